/*
 * One material that limits the scope of a stock count; each row names one material by its Id.
 */
using SqlSugar;
using Admin.NET.Core;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 库存盘点单-物料范围
/// </summary>
[SugarTable(null, "库存盘点物料范围")]
public class StkStockCountMaterialEntry : EntryEntityBase
{
    /// <summary>
    /// 物料Id
    /// </summary>
    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    /// <summary>
    /// Loaded by MaterialId only when a query includes it.
    /// </summary>
    [MaterialSerializeFields]
    [Navigate(NavigateType.OneToOne, nameof(MaterialId))] public BdMaterial Material { get; set; }
}
