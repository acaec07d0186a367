namespace Lanvirex.Core.Enum;

/// <summary>
/// 单据状态
/// </summary>
public enum DocumentStatus
{
    /// <summary>
    /// 创建
    /// </summary>
    [Description("创建")]
    [Theme("info")]
    Create = 0,

    /// <summary>
    /// 审核
    /// </summary>
    [Description("已审核")]
    [Theme("primary")]
    Approve = 1
}
