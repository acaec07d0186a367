/*
 * Maps the inbound notice header to a SqlSugar table. Scalar columns hold the date, type, status,
 * warehouse, department, supplier, customer, order number, push flag, return type and the linked
 * outbound bill number and id. Each id column backs a navigation property that SqlSugar fills only
 * when a query asks for it through Includes, and navigation properties are not stored as columns
 * themselves. The notice's lines are StkInNoticeEntry rows reached through Entries.
 */
using Admin.NET.Core;
using Lanvirex.Core.Enum;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// Passing null as the table name makes SqlSugar name the table after the class; the second
    /// argument is only the table's description text.
    /// </summary>
    [SugarTable(null, "入库通知单")]
    public class StkInNotice : EsBillEntityBase
    {
        /// <summary>
        /// Non-nullable, so a notice created without setting it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [SugarColumn(ColumnDescription = "单据日期")]
        public DateTime Date { get; set; }

        /// <summary>
        /// The bill type is free text capped at 80 characters, not an enum, so the mapping does not
        /// restrict it to a fixed set of values.
        /// </summary>
        [SugarColumn(ColumnDescription = "单据类型", Length = 80)]
        public string BillType { get; set; }

        ///<summary>
        /// 业务状态
        ///</summary>
        [SugarColumn(ColumnDescription = "业务状态")]
        public StkInNoticeStatus Status { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        [SugarColumn(ColumnDescription = "仓库Id")]
        public long WarehouseId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(WarehouseId))]
        [CustomSerializeFields(true)]
        public BdWarehouse Warehouse { get; set; }

        /// <summary>
        /// 部门Id
        /// </summary>
        [SugarColumn(ColumnDescription = "部门Id")]
        public long? DepartmentId { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
        [CustomSerializeFields(true)]
        public BdDepartment Department { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        [SugarColumn(ColumnDescription = "供应商Id")]
        public long? SupplierId { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(SupplierId))]
        [CustomSerializeFields(true)]
        public BdSupplier Supplier { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        [SugarColumn(ColumnDescription = "客户Id")]
        public long? CustomerId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(CustomerId))]
        [CustomSerializeFields(true)]
        public BdCustomer Customer { get; set; }

        ///<summary>
        /// 订单单据编号
        ///</summary>
        [SugarColumn(ColumnDescription = "订单单据编号", Length = 80)]
        public string OrderBillNo { get; set; }

        ///<summary>
        /// 推送标记
        ///</summary>
        [SugarColumn(ColumnDescription = "推送标记")]
        public PushFlag PushFlag { get; set; } = 0;

        /// <summary>
        /// SqlSugar loads the entries whose Id property equals this notice's primary key. The list
        /// stays null unless the query includes it, so code reading Entries must load it or check
        /// for null first.
        /// </summary>
        [Navigate(NavigateType.OneToMany, "Id")]
        public List<StkInNoticeEntry> Entries { get; set; }

        ///<summary>
        /// 退回类型
        ///</summary>
        [SugarColumn(ColumnDescription = "退回类型")]
        public StkInNoticeReturnType? InNoticeReturnType { get; set; }

        /// <summary>
        /// 出库单单据编号
        /// </summary>
        [SugarColumn(ColumnDescription = "出库单单据编号", Length = 80)]
        public string OutStockBillNo { get; set; }

        /// <summary>
        /// 出库单单据Id
        /// </summary>
        [SugarColumn(ColumnDescription = "出库单单据Id")]
        public long? OutStockId { get; set; }
    }
}
