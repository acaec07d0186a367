/*
 * Maps the ownership transfer header: date, type, warehouse and push flag, with no business status
 * column. Its lines come through Entries, which SqlSugar matches by each StkOwnerTransferEntry's
 * Id against this bill's primary key.
 */
using Admin.NET.Core;
using Lanvirex.Core.Enum;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 货权转移
/// </summary>
[SugarTable(null, "货权转移")]
public class StkOwnerTransfer : EsBillEntityBase
{
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    [SugarColumn(ColumnDescription = "单据类型", Length = 80)]
    public string? BillType { get; set; }

    [SugarColumn(ColumnDescription = "仓库Id")]
    public long WarehouseId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(WarehouseId))]
    [CustomSerializeFields()]
    public BdWarehouse? Warehouse { get; set; }

    [SugarColumn(ColumnDescription = "推送标记")]
    public PushFlag PushFlag { get; set; }

    [Navigate(NavigateType.OneToMany, nameof(EntityBase.Id))]
    public List<StkOwnerTransferEntry>? Entries { get; set; }
}
