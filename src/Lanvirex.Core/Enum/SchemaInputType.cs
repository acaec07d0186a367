namespace Lanvirex.Core.Enum;

/// <summary>
/// 搜索表单输入框类型枚举
/// </summary>
[SuppressSniffer]
public enum SchemaInputType
{
    /// <summary>
    /// 输入框
    /// </summary>
    [Description("input")]
    Input = 0,

    /// <summary>
    /// 日期选择器
    /// </summary>
    [Description("date")]
    Date = 1,

    /// <summary>
    /// 日期范围选择器
    /// </summary>
    [Description("daterange")]
    DateRange = 2,

    /// <summary>
    /// 下拉选择器
    /// </summary>
    [Description("select")]
    Select = 3,

    /// <summary>
    /// 级联选择器
    /// </summary>
    [Description("cascader")]
    Cascader = 4
}
