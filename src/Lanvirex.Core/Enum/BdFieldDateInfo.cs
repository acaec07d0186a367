namespace Lanvirex.Core.Enum;

/// <summary>
/// 字段有效期信息枚举
/// </summary>
[SuppressSniffer]
public enum BdFieldDateInfo
{
    /// <summary>
    /// No validity-date role.
    /// </summary>
    None = 0,
    /// <summary>
    /// Field holds the start of the validity period.
    /// </summary>
    IsBegin = 1,
    /// <summary>
    /// Field holds the end of the validity period.
    /// </summary>
    IsEnd = 2,
}

/// <summary>
/// 库区类型
/// </summary>
public enum BdWhAreaType
{
    /// <summary>
    /// 存储区
    /// </summary>
    [Description("存储区")]
    [Theme("primary")]
    Storage = 0,

    /// <summary>
    /// 暂存区
    /// </summary>
    [Description("暂存区")]
    [Theme("warning")]
    Temp = 1,

    /// <summary>
    /// 集货区
    /// </summary>
    [Description("集货区")]
    [Theme("info")]
    Consolidation = 2
}
