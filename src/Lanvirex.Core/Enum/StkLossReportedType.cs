namespace Lanvirex.Core.Enum;

/// <summary>
/// 损溢报损类型
/// </summary>
public enum StkLossReportedType
{
    /// <summary>
    /// 挑选报损
    /// </summary>
    [Description("挑选报损")]
    挑选报损 = 1,

    /// <summary>
    /// 入库报损
    /// </summary>
    [Description("入库报损")]
    入库报损 = 2,

    /// <summary>
    /// 加工报废
    /// </summary>
    [Description("加工报废")]
    加工报废 = 3,

    /// <summary>
    /// 抽检
    /// </summary>
    [Description("抽检")]
    抽检 = 4,

    /// <summary>
    /// 样品
    /// </summary>
    [Description("样品")]
    样品 = 5,

    /// <summary>
    /// 试吃
    /// </summary>
    [Description("试吃")]
    试吃 = 6
}
