/*
 * Maps the goods-receipt bill header: date, type, status, warehouse, an optional department,
 * supplier and customer, and a push flag. Its detail lines come through Entries, which SqlSugar
 * fills only when included, using the StkReceiveEntry rows whose Id equals this bill's primary
 * key.
 */
using Admin.NET.Core;
using Lanvirex.Core.Enum;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 收货单
/// </summary>
[SugarTable(null, "收货单")]
public class StkReceive : EsBillEntityBase
{
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    [SugarColumn(ColumnDescription = "单据类型", Length = 80)]
    public string? BillType { get; set; }

    /// <summary>
    /// Typed as StkReceiveStatus, which is separate from the status enum the outbound bill uses.
    /// </summary>
    [SugarColumn(ColumnDescription = "业务状态")]
    public StkReceiveStatus Status { get; set; }

    [SugarColumn(ColumnDescription = "仓库Id")]
    public long WarehouseId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(WarehouseId))]
    [CustomSerializeFields()]
    public BdWarehouse? Warehouse { get; set; }

    [SugarColumn(ColumnDescription = "部门Id")]
    public long? DepartmentId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
    [CustomSerializeFields()]
    public BdDepartment? Department { get; set; }

    /// <summary>
    /// Supplier and customer ids are both nullable, so a receipt can be saved without either.
    /// </summary>
    [SugarColumn(ColumnDescription = "供应商Id")]
    public long? SupplierId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(SupplierId))]
    [CustomSerializeFields()]
    public BdSupplier? Supplier { get; set; }

    [SugarColumn(ColumnDescription = "客户Id")]
    public long? CustomerId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(CustomerId))]
    [CustomSerializeFields()]
    public BdCustomer? Customer { get; set; }

    [SugarColumn(ColumnDescription = "推送标记")]
    public PushFlag PushFlag { get; set; }

    [Navigate(NavigateType.OneToMany, nameof(EntityBase.Id))]
    public List<StkReceiveEntry>? Entries { get; set; }
}
