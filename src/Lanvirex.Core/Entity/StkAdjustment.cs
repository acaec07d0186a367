using Admin.NET.Core;
using Lanvirex.Core.Entity.Stk;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 库存调整单
/// </summary>
[SugarTable(null, "库存调整单")]
public class StkAdjustment : EsBillEntityBase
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
    /// 仓库
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(WarehouseId))]
    [CustomSerializeFields]
    public BdWarehouse Warehouse { get; set; }
    /// <summary>
    /// 部门
    /// </summary>
    [SugarColumn(ColumnDescription = "部门Id")]
    public long? DepartmentId { get; set; }

    /// <summary>
    /// 部门
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
    [CustomSerializeFields]
    public BdDepartment Department { get; set; }
   

    /// <summary>
    /// 推送标记
    /// </summary>
    [SugarColumn(ColumnDescription = "推送标记")]
    public PushFlag PushFlag { get; set; }

    /// <summary>
    /// 分录导航
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkAdjustmentEntry.Id))]
    public List<StkAdjustmentEntry> Entries { get; set; }
    
    /// <summary>
    /// 附件分录导航
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkAdjustmentFiles.Id))]
    public List<StkAdjustmentFiles> Files { get; set; }

    /// <summary>
    /// 报损类型
    /// </summary>
    [SugarColumn(ColumnDescription = "报损类型")]
    public StkLossReportedType? LossReportedType { get; set; }
}
