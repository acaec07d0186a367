using Lanvirex.Core.Entity.Stk;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 出库通知单
/// </summary>
[SugarTable(null, "出库通知单")]
public class StkOutNotice : EsBillEntityBase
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
    /// 业务状态
    /// </summary>
    [SugarColumn(ColumnDescription = "业务状态")]
    public StkOutNoticeStatus Status { get; set; }

    /// <summary>
    /// 分配状态
    /// </summary>
    [SugarColumn(ColumnDescription = "分配状态")]
    public StkOutNoticeAllocateStatus AllocateStatus { get; set; }

    /// <summary>
    /// 仓库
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
    /// 仓库
    /// </summary>
    [SugarColumn(ColumnDescription = "仓库Id")]
    public long? ToWarehouseId { get; set; }

    /// <summary>
    /// 仓库
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(ToWarehouseId))]
    [CustomSerializeFields(true)]
    public BdWarehouse ToWarehouse { get; set; }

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

    /// <summary>
    /// 订单单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "订单单据编号", Length = 80)]
    public string OrderBillNo { get; set; }

    /// <summary>
    /// 推送标记
    /// </summary>
    [SugarColumn(ColumnDescription = "推送标记")]
    public PushFlag PushFlag { get; set; }

    /// <summary>
    /// 分录
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Id))]
    public List<StkOutNoticeEntry> Entries { get; set; }

    /// <summary>
    /// 相关任务
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public List<StkTask> RelTasks { get; set; }

    /// <summary>
    /// 服务费合计(含税)
    /// </summary>
    [SugarColumn(ColumnDescription = "服务费合计(含税)")]
    public decimal ServiceFeeTotal { get; set; }

    /// <summary>
    /// 服务费合计(不含税)
    /// </summary>
    [SugarColumn(ColumnDescription = "服务费合计(不含税)")]
    public decimal ServiceFeeTotalEx { get; set; }

    /// <summary>
    /// 运输费
    /// </summary>
    [SugarColumn(ColumnDescription = "运输费")]
    public decimal? TransportFee { get; set; }

    /// <summary>
    /// 附件
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Id))]
    public List<StkOutNoticeFiles> Files { get; set; }
}
