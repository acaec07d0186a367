namespace Lanvirex.Core.Enum;

/// <summary>
/// 库存冻结明细日志类型
/// </summary>
public enum StkInvFreezeLogType
{
    /// <summary>
    /// 库存冻结
    /// </summary>
    [Description("库存冻结")]
    [Theme("primary")]
    Freeze = 1,

    /// <summary>
    /// 库存解冻
    /// </summary>
    [Description("库存解冻")]
    [Theme("success")]
    UnFreeze = 2
}
