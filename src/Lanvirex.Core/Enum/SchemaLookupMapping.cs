namespace Lanvirex.Core.Enum;

/// <summary>
/// 规则查询映射
/// </summary>
[SuppressSniffer]
public class SchemaLookupMapping
{
    /// <summary>
    /// 来源字段
    /// </summary>
    [JsonConverter(typeof(CamelCaseValueConverter))]
    public string SourceFieldName { get; set; }

    /// <summary>
    /// 目标字段
    /// </summary>
    [JsonConverter(typeof(CamelCaseValueConverter))]
    public string TargetFieldName { get; set; }
}
