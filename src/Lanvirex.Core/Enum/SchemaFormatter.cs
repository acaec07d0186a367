namespace Lanvirex.Core.Enum;

/// <summary>
/// 格式化函数枚举
/// </summary>
[SuppressSniffer]
public enum SchemaFormatter
{
    /// <summary>
    /// 无
    /// </summary>
    [Description("")]
    None = 0,

    /// <summary>
    /// 布尔值格式化
    /// </summary>
    [Description("formatBoolean")]
    FormatBoolean = 1,

    /// <summary>
    /// 布尔值格式化(tick)
    /// </summary>
    [Description("formatBooleanTick")]
    FormatBooleanTick = 2,

    /// <summary>
    /// 日期格式化
    /// </summary>
    [Description("formatDate")]
    FormatDate = 3,

    /// <summary>
    /// 时间格式化
    /// </summary>
    [Description("formatTime")]
    FormatTime = 4,

    /// <summary>
    /// 金额格式化
    /// </summary>
    [Description("formatAmount")]
    FormatAmount = 5,

    /// <summary>
    /// 银行卡格式化
    /// </summary>
    [Description("formatBankcard")]
    FormatBankcard = 6,

    /// <summary>
    /// 保留指定位小数点
    /// </summary>
    [Description("formatFixedNumber")]
    FormatFixedNumber = 7,

    /// <summary>
    /// 截取指定位小数点
    /// </summary>
    [Description("formatCutNumber")]
    FormatCutNumber = 8
}
