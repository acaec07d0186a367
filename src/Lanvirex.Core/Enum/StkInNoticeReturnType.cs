namespace Lanvirex.Core.Enum;

/// <summary>
/// 通知返回类型
/// </summary>
public enum StkInNoticeReturnType
{
    /// <summary>
    /// 退回不入库
    /// </summary>
    [Description("退回不入库")]
    退回不入库 = 0,

    /// <summary>
    /// 退回入库
    /// </summary>
    [Description("退回入库")]
    退回入库 = 1
}
