using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 辅助属性
/// </summary>
[SugarTable(null, "辅助属性")]
public partial class BdAuxProp : EsBdEntityBase
{
    /// <summary>
    /// 辅助属性类型Id
    /// </summary>
    [SugarColumn(ColumnDescription = "辅助属性类型Id")]
    public long AuxPropTypeId { get; set; }

    /// <summary>
    /// 辅助属性类型
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(AuxPropTypeId))]
    [CustomSerializeFields(true, new string[] { })]
    public BdAuxPropType AuxPropType { get; set; }
}
