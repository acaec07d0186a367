/*
 * One warehouse area that limits the scope of a stock count; each row names one area by its Id.
 */
using SqlSugar;
using Admin.NET.Core;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 库存盘点单-库区范围
/// </summary>
[SugarTable(null, "库存盘点库区范围")]
public class StkStockCountWhAreaEntry : EntryEntityBase
{
    /// <summary>
    /// 库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库区Id")]
    public long WhAreaId { get; set; }

    /// <summary>
    /// Loaded by WhAreaId only when a query includes it.
    /// </summary>
    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WhAreaId))] public BdWhArea WhArea { get; set; }
}
