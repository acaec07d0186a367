/*
 * Tenant-scoped log row for one barcode scanned during a stock count. It ties a transaction Id to
 * the count, to the count detail row and to the barcode. It stores the barcode text beside its Id,
 * along with the warehouse area and location where the barcode was counted and the quantity
 * counted for it.
 */
using SqlSugar;
using Admin.NET.Core;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 库存盘点条码日志
/// </summary>
[SugarTable(null, "库存盘点条码日志")]
public class StkStockCountBarcodeLog : EntityTenant
{
    /// <summary>
    /// 事务Id
    /// </summary>
    [SugarColumn(ColumnDescription = "事务Id")]
    public long TranId { get; set; }

    /// <summary>
    /// 盘点Id
    /// </summary>
    [SugarColumn(ColumnDescription = "盘点Id")]
    public long StockCountId { get; set; }

    /// <summary>
    /// 盘点明细Id
    /// </summary>
    [SugarColumn(ColumnDescription = "盘点明细Id")]
    public long StockCountEntryId { get; set; }

    /// <summary>
    /// 条码Id
    /// </summary>
    [SugarColumn(ColumnDescription = "条码Id")]
    public long BarcodeId { get; set; }

    /// <summary>
    /// 条码
    /// </summary>
    [SugarColumn(ColumnDescription = "条码", Length = 200)]
    public string Barcode { get; set; }

    /// <summary>
    /// 库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库区Id")]
    public long WhAreaId { get; set; }

    /// <summary>
    /// Loaded from BdWhArea by WhAreaId only when a query includes it; otherwise it is null.
    /// </summary>
    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WhAreaId))] public BdWhArea WhArea { get; set; }

    /// <summary>
    /// 库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库位Id")]
    public long WhLocId { get; set; }

    /// <summary>
    /// Follows the same loading rule as WhArea, keyed by WhLocId against BdWhLoc.
    /// </summary>
    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WhLocId))] public BdWhLoc WhLoc { get; set; }

    /// <summary>
    /// 条码盘点数量
    /// </summary>
    [SugarColumn(ColumnDescription = "条码盘点数量")]
    public decimal Qty { get; set; }
}
