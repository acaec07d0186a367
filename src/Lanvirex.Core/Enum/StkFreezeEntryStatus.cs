namespace Lanvirex.Core.Enum;

/// <summary>
/// 冻结行状态
/// </summary>

public enum StkFreezeEntryStatus
{
    /// <summary>
    /// 已冻结
    /// </summary>
    [Description("已冻结")]
    [Theme("info")]
    Freeze = 0,

    /// <summary>
    /// 部分解冻
    /// </summary>
    [Description("部分解冻")]
    [Theme("warning")]
    PartUnFreeze = 1,

    /// <summary>
    /// 已解冻
    /// </summary>
    [Description("已解冻")]
    [Theme("success")]
    UnFreeze = 9999
}
