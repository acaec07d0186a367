namespace Lanvirex.Core.Enum;

/// <summary>
/// 节点可编辑类型
/// </summary>
[SuppressSniffer]
public enum SchemaEditInputType
{
    /// <summary>
    /// 输入框
    /// </summary>
    [Description("input")]
    Input = 0,

    /// <summary>
    /// 录入型选择器
    /// </summary>
    [Description("lookup")]
    Lookup = 1,

    /// <summary>
    /// 布尔
    /// </summary>
    [Description("bool")]
    Bool = 2,

    /// <summary>
    /// 日期
    /// </summary>
    [Description("date")]
    Date = 3,

    /// <summary>
    /// Select组件
    /// </summary>
    [Description("select")]
    Select = 4,

    /// <summary>
    /// 数字输入框
    /// </summary>
    [Description("number")]
    Number = 5,

    /// <summary>
    /// 多选
    /// </summary>
    [Description("multiSelect")]
    MultiSelect = 6
}
