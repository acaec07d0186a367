using Lanvirex.Core.Enum;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 批号档案
/// </summary>
[SugarTable(null, "批号档案")]
[SugarIndex("index_{table}_TBM", nameof(TenantId), OrderByType.Asc, nameof(BatchNo), OrderByType.Asc, nameof(MaterialId), OrderByType.Asc, false, IsUnique = true)]
public class BdBatchFile : EntityTenant
{
    /// <summary>
    /// 批号
    /// </summary>
    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string BatchNo { get; set; }

    /// <summary>
    /// 物料Id
    /// </summary>
    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    /// <summary>
    /// 物料
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
    [MaterialSerializeFields]
    public BdMaterial Material { get; set; }

    /// <summary>
    /// 生产日期
    /// </summary>
    [SugarColumn(ColumnDescription = "生产日期")]
    public DateTime? ProduceDate { get; set; }

    /// <summary>
    /// 有效期至
    /// </summary>
    [SugarColumn(ColumnDescription = "有效期至")]
    public DateTime? ExpiryDate { get; set; }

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
    /// 备注
    /// </summary>
    [SugarColumn(ColumnDescription = "备注")]
    public string Memo { get; set; }

    /// <summary>
    /// 批号状态
    /// </summary>
    [SugarColumn(ColumnDescription = "批号状态")]
    public BdBatchStatus BatchStatus { get; set; }

    /// <summary>
    /// 入库日期
    /// </summary>
    [SugarColumn(ColumnDescription = "入库日期")]
    public DateTime? InStockDate { get; set; }

    /// <summary>
    /// 批号跟踪明细列表
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Id))]
    public List<BdBatchFileTraceEntry> TraceEntries { get; set; }
}

/// <summary>
/// 批号档案跟踪明细
/// </summary>
[SugarTable(null, "批号档案跟踪明细")]
[SugarIndex("index_{table}_BKBI", nameof(BillKey), OrderByType.Asc, nameof(BillId), OrderByType.Asc)] // 主要用途是为了根据单据重新构建批号跟踪明细，故需要建立此索引
public class BdBatchFileTraceEntry : EntryEntityBase
{
    /// <summary>
    /// 批号状态
    /// </summary>
    [SugarColumn(ColumnDescription = "批号状态")]
    public BdBatchStatus BatchStatus { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    /// <summary>
    /// 单位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "单位Id")]
    public long UnitId { get; set; }

    /// <summary>
    /// 单位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(UnitId))]
    [CustomSerializeFields(true)]
    public BdUnit Unit { get; set; }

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
    /// 单据标识
    /// </summary>
    [SugarColumn(ColumnDescription = "单据标识", Length = 200)]
    public string BillKey { get; set; }

    /// <summary>
    /// 单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "单据编号", Length = 80)]
    public string BillNo { get; set; }

    /// <summary>
    /// 单据日期
    /// </summary>
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime? BillDate { get; set; }

    /// <summary>
    /// 单据类型
    /// </summary>
    [SugarColumn(ColumnDescription = "单据类型", Length = 80)]
    public string BillType { get; set; }

    /// <summary>
    /// 单据分录序号
    /// </summary>
    [SugarColumn(ColumnDescription = "单据分录序号")]
    public int? BillEntrySeq { get; set; }

    /// <summary>
    /// 单据主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "单据主键Id")]
    public long? BillId { get; set; }

    /// <summary>
    /// 单据分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "单据分录主键Id")]
    public long? BillEntryId { get; set; }

    /// <summary>
    /// 订单单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "订单单据编号", Length = 80)]
    public string OrderBillNo { get; set; }

    /// <summary>
    /// 明细创建时间
    /// </summary>
    [SugarColumn(ColumnDescription = "明细创建时间")]
    public DateTime EntryCreateTime { get; set; }
}
