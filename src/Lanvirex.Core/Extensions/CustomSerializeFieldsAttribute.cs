/*
 * Marks a property or field so its value serializes as only the named members, with Id, Number and
 * Name included by default.
 */
namespace Admin.NET.Core;

/// <summary>
/// 导航属性序列化字段
/// </summary>
[SuppressSniffer]
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class CustomSerializeFieldsAttribute : Attribute
{
    /// <summary>
    /// 是否包含默认字段（Id、Number、Name）
    /// </summary>
    public bool IncludeDefaultFields { get; }

    /// <summary>
    /// 序列化字段名称
    /// </summary>
    public string[] PropNames { get; }

    /// <summary>
    /// With no arguments, only the default fields are kept.
    /// </summary>
    public CustomSerializeFieldsAttribute(bool includeDefaultFields = true, params string[] propNames)
    {
        IncludeDefaultFields = includeDefaultFields;
        PropNames = propNames;
    }
}
