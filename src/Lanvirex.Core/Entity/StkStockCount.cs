/*
 * Database entity for a stock count header. SqlSugar stores it in a table named after the class,
 * with the given text as the table description. It records the counted warehouse, the count status
 * and a push flag. It also holds three child collections: the warehouse areas and materials that
 * bound the count, and the count detail rows. SqlSugar fills these navigation members only when a
 * query includes them, and matches each collection on the child's Id column against this bill's
 * key.
 */
using SqlSugar;
using Lanvirex.Core.Enum;
using Admin.NET.Core;
using System.Collections.Generic;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 库存盘点单
/// </summary>
[SugarTable(null, "库存盘点")]
public class StkStockCount : EsBillEntityBase
{
    /// <summary>
    /// 盘点名称
    /// </summary>
    [SugarColumn(ColumnDescription = "盘点名称", Length = 255)]
    public string Name { get; set; }

    /// <summary>
    /// 单据类型
    /// </summary>
    [SugarColumn(ColumnDescription = "单据类型", Length = 80)]
    public string BillType { get; set; }

    /// <summary>
    /// 盘点状态
    /// </summary>
    [SugarColumn(ColumnDescription = "盘点状态")]
    public StkStockCountStatus StockCountStatus { get; set; }

    /// <summary>
    /// 仓库Id
    /// </summary>
    [SugarColumn(ColumnDescription = "仓库Id")]
    public long WarehouseId { get; set; }

    /// <summary>
    /// Holds the BdWarehouse whose key equals WarehouseId, but only when the query includes it.
    /// Otherwise it stays null, so code that reads it must load it first.
    /// </summary>
    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WarehouseId))] public BdWarehouse Warehouse { get; set; }

    /// <summary>
    /// 推送标记
    /// </summary>
    [SugarColumn(ColumnDescription = "推送标记")]
    public PushFlag PushFlag { get; set; }

    /// <summary>
    /// 库存盘点库区范围
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkStockCountWhAreaEntry.Id))] public List<StkStockCountWhAreaEntry> WhAreaEntries { get; set; }

    /// <summary>
    /// 库存盘点物料范围
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkStockCountMaterialEntry.Id))] public List<StkStockCountMaterialEntry> MaterialEntries { get; set; }

    /// <summary>
    /// 库存盘点明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkStockCountEntry.Id))] public List<StkStockCountEntry> Entries { get; set; }
}
