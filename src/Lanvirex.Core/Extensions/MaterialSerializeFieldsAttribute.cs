/*
 * Fixes the arguments of the base CustomSerializeFieldsAttribute to true plus six Material member
 * names, for use on properties or fields.
 */
namespace Admin.NET.Core;

/// <summary>
/// Material类序列化字段
/// </summary>
[SuppressSniffer]
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class MaterialSerializeFieldsAttribute : CustomSerializeFieldsAttribute
{
    /// <summary>
    /// The names are plain strings rather than nameof, so the compiler does not check them against
    /// Material.
    /// </summary>
    public MaterialSerializeFieldsAttribute() : base(true,
        "IsBatchManage",
        "ExpPeriod",
        "ExpUnit",
        "AuxPropTypeNumbers",
        "Price",
        "StdPackingQty"
    )
    {
    }
}
