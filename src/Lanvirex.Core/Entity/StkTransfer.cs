/*
 * Database entity for a stock transfer bill header. It holds the bill date, bill type, warehouse
 * Id and push flag. Its detail rows sit in Entries, matched on each StkTransferEntry's Id column
 * against this bill's key.
 */
using SqlSugar;
using Lanvirex.Core.Enum;
using Admin.NET.Core;
using System;
using System.Collections.Generic;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 调拨单
/// </summary>
[SugarTable(null, "库存调拨单")]
public class StkTransfer : EsBillEntityBase
{
    /// <summary>
    /// 单据日期
    /// </summary>
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    /// <summary>
    /// 单据类型
    /// </summary>
    [SugarColumn(ColumnDescription = "单据类型", Length = 80)]
    public string BillType { get; set; }

    /// <summary>
    /// 仓库Id
    /// </summary>
    [SugarColumn(ColumnDescription = "仓库Id")]
    public long WarehouseId { get; set; }

    /// <summary>
    /// Loaded from BdWarehouse by WarehouseId only when a query includes it; otherwise it is null.
    /// </summary>
    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WarehouseId))] public BdWarehouse Warehouse { get; set; }

    /// <summary>
    /// 推送标记
    /// </summary>
    [SugarColumn(ColumnDescription = "推送标记")]
    public PushFlag PushFlag { get; set; }

    /// <summary>
    /// 调拨单-明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkTransferEntry.Id))] public List<StkTransferEntry> Entries { get; set; }
}
