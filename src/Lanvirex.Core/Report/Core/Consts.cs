namespace Lanvirex.Core;

/// <summary>
/// 报表模板常量
/// </summary>
public static class ReportTemplateConst
{
    /// <summary>
    /// 最大递归层数
    /// </summary>
    public const int NestedCheckMaxLevel = 3;
}
