using Lanvirex.Core.Enum;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 辅助属性类型
/// </summary>
[SugarTable(null, "辅助属性类型")]
public partial class BdAuxPropType : EsBdEntityBase
{
    /// <summary>
    /// 输入方式
    /// </summary>
    [SugarColumn(ColumnDescription = "输入方式", DefaultValue = "0")]
    public BdAuxPropTypeInputType InputType { get; set; }
}
