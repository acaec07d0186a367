/*
 * Database entity for a warehouse task header built from a source document. It keeps the task
 * type, status, date and warehouse, plus the source document's type, key, number and Id. Its
 * detail rows are held in Entries. SqlSugar completes the two index names with the table name. The
 * indexes serve lookups by source key plus source Id, and by source number alone.
 */
using SqlSugar;
using Lanvirex.Core.Enum;
using Admin.NET.Core;
using System;
using System.Collections.Generic;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 任务
/// </summary>
[SugarTable(null, "库存任务"), SugarIndex("index_{table}_SBSI", "SrcBillKey", OrderByType.Asc, "SrcBillId", OrderByType.Asc), SugarIndex("index_{table}_SB", "SrcBillNo", OrderByType.Asc)]
public class StkTask : BillEntityBase
{
    /// <summary>
    /// 单据日期
    /// </summary>
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    /// <summary>
    /// 任务类型
    /// </summary>
    [SugarColumn(ColumnDescription = "任务类型", Length = 80)]
    public StkTaskType TaskType { get; set; }

    /// <summary>
    /// 业务状态
    /// </summary>
    [SugarColumn(ColumnDescription = "业务状态")]
    public StkTaskStatus Status { get; set; }

    /// <summary>
    /// 来源单据类型
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据类型", Length = 80)]
    public string SrcBillType { get; set; }

    /// <summary>
    /// 来源单据标识
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据标识", Length = 200)]
    public string SrcBillKey { get; set; }

    /// <summary>
    /// 来源单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据编号", Length = 80)]
    public string SrcBillNo { get; set; }

    /// <summary>
    /// 来源单据Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据Id")]
    public long SrcBillId { get; set; }

    /// <summary>
    /// 仓库Id
    /// </summary>
    [SugarColumn(ColumnDescription = "仓库Id")]
    public long WarehouseId { get; set; }

    /// <summary>
    /// Holds the BdWarehouse matching WarehouseId only when the query includes it. The Entries
    /// collection below is matched on each StkTaskEntry's Id column against this task's key.
    /// </summary>
    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WarehouseId))] public BdWarehouse Warehouse { get; set; }

    /// <summary>
    /// 任务-明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkTaskEntry.Id))] public List<StkTaskEntry> Entries { get; set; }
}
