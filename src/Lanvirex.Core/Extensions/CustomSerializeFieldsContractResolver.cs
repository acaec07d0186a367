/*
 * Trims the JSON of marked navigation properties. For each member carrying
 * CustomSerializeFieldsAttribute, CreateProperty attaches a converter holding the allowed member
 * names. That converter writes the value as an object containing only those members. It reads
 * their order and values from the serializer's own contract.
 */
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace Admin.NET.Core;

/// <summary>
/// 导航属性序列化字段解析器：带 <see cref="CustomSerializeFieldsAttribute"/> 的属性只输出其值的指定字段
/// </summary>
[SuppressSniffer]
public class CustomSerializeFieldsContractResolver : DefaultContractResolver
{
    /// <summary>
    /// 默认字段
    /// </summary>
    private static readonly string[] DefaultFields = { "Id", "Number", "Name" };

    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        var property = base.CreateProperty(member, memberSerialization);
        var attribute = member.GetCustomAttribute<CustomSerializeFieldsAttribute>(true);
        if (attribute != null)
            property.Converter = new SerializeFieldsConverter((attribute.IncludeDefaultFields ? DefaultFields : []).Concat(attribute.PropNames).ToHashSet());
        return property;
    }

    /// <summary>
    /// 只写出指定字段的转换器，值的类型没有的字段跳过
    /// </summary>
    private class SerializeFieldsConverter(HashSet<string> fields) : JsonConverter
    {
        /// <summary>
        /// Because CanRead is false, Json.NET reads these properties normally and never calls
        /// ReadJson.
        /// </summary>
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            => throw new NotSupportedException();

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var contract = (JsonObjectContract)serializer.ContractResolver.ResolveContract(value.GetType());
            writer.WriteStartObject();
            // Names are matched against CLR member names, not JSON names. Output follows the
            // contract's order, and listed names the type lacks are skipped.
            foreach (var property in contract.Properties.Where(u => fields.Contains(u.UnderlyingName)))
            {
                writer.WritePropertyName(property.PropertyName);
                // Each value goes back through the same serializer, so nested marked properties
                // are trimmed too.
                serializer.Serialize(writer, property.ValueProvider.GetValue(value));
            }
            writer.WriteEndObject();
        }
    }
}
