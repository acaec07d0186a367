namespace Lanvirex.Core.Enum;

/// <summary>
/// 节点可编辑元素Type类型
/// </summary>
[SuppressSniffer]
public enum SchemaElType
{
    /// <summary>
    /// Input
    /// </summary>
    [Description("ElInput")]
    ElInput = 0,

    /// <summary>
    /// Select
    /// </summary>
    [Description("ElSelect")]
    ElSelect = 1,

    /// <summary>
    /// InputNumber
    /// </summary>
    [Description("ElInputNumber")]
    ElInputNumber = 2,

    /// <summary>
    /// DateTime
    /// </summary>
    [Description("ElDatePicker")]
    ElDatePicker = 3
}
