using Lanvirex.Core.Enum;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 条码档案日志
/// </summary>
[SugarTable(null, "条码档案日志")]
[SugarIndex("index_{table}_B", nameof(Barcode), OrderByType.Asc, false)]
public class BdBarcodeLog : EntityTenant
{
    /// <summary>
    /// 操作事务Id
    /// </summary>
    [SugarColumn(ColumnDescription = "操作事务Id")]
    public long? OpTranId { get; set; }

    /// <summary>
    /// 条码档案Id
    /// </summary>
    [SugarColumn(ColumnDescription = "条码档案Id")]
    public long BarcodeId { get; set; }

    /// <summary>
    /// 条码
    /// </summary>
    [SugarColumn(ColumnDescription = "条码", Length = 200)]
    public string Barcode { get; set; }

    /// <summary>
    /// 条码原数量
    /// </summary>
    [SugarColumn(ColumnDescription = "条码原数量")]
    public decimal OriginQty { get; set; }

    /// <summary>
    /// 操作数量
    /// </summary>
    [SugarColumn(ColumnDescription = "操作数量")]
    public decimal OpQty { get; set; }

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
    /// 原状态
    /// </summary>
    [SugarColumn(ColumnDescription = "原状态")]
    public BdBarcodeStatus OriginStatus { get; set; }

    /// <summary>
    /// 当前状态
    /// </summary>
    [SugarColumn(ColumnDescription = "当前状态")]
    public BdBarcodeStatus CurStatus { get; set; }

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
    /// 批号
    /// </summary>
    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string BatchNo { get; set; }

    /// <summary>
    /// 批号档案
    /// </summary>
    [Navigate(NavigateType.Dynamic, $"[{{m:\"{nameof(BatchNo)}\",c:\"{nameof(BatchNo)}\"}},{{m:\"{nameof(MaterialId)}\",c:\"{nameof(MaterialId)}\"}}]")]
    [CustomSerializeFields(false, nameof(BdBatchFile.Id), nameof(BatchNo))]
    public BdBatchFile BatchFile { get; set; }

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
    /// 关联单据标识
    /// </summary>
    [SugarColumn(ColumnDescription = "关联单据标识", Length = 200)]
    public string RelBillKey { get; set; }

    /// <summary>
    /// 关联单据Id
    /// </summary>
    [SugarColumn(ColumnDescription = "关联单据Id")]
    public long? RelBillId { get; set; }

    /// <summary>
    /// 关联单据分录Id
    /// </summary>
    [SugarColumn(ColumnDescription = "关联单据分录Id")]
    public long? RelBillEntryId { get; set; }

    /// <summary>
    /// 关联单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "关联单据编号", Length = 80)]
    public string RelBillNo { get; set; }

    /// <summary>
    /// 关联单据类型
    /// </summary>
    [SugarColumn(ColumnDescription = "关联单据类型", Length = 80)]
    public string RelBillType { get; set; }

    /// <summary>
    /// 关联单据分录行号
    /// </summary>
    [SugarColumn(ColumnDescription = "关联单据分录行号")]
    public int? RelBillEntrySeq { get; set; }

    /// <summary>
    /// 来源库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源库区Id")]
    public long? SrcWhAreaId { get; set; }

    /// <summary>
    /// 来源库区
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(SrcWhAreaId))]
    [CustomSerializeFields(true)]
    public BdWhArea SrcWhArea { get; set; }

    /// <summary>
    /// 来源库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源库位Id")]
    public long? SrcWhLocId { get; set; }

    /// <summary>
    /// 来源库位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(SrcWhLocId))]
    [CustomSerializeFields(true)]
    public BdWhLoc SrcWhLoc { get; set; }

    /// <summary>
    /// 目标库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "目标库区Id")]
    public long? DestWhAreaId { get; set; }

    /// <summary>
    /// 目标库区
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DestWhAreaId))]
    [CustomSerializeFields(true)]
    public BdWhArea DestWhArea { get; set; }

    /// <summary>
    /// 目标库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "目标库位Id")]
    public long? DestWhLocId { get; set; }

    /// <summary>
    /// 目标库位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DestWhLocId))]
    [CustomSerializeFields(true)]
    public BdWhLoc DestWhLoc { get; set; }

    /// <summary>
    /// 原条码档案数据Json
    /// </summary>
    [SugarColumn(ColumnDescription = "原条码档案数据Json", ColumnDataType = "varcharmax,longtext,text,clob")]
    public string OriginBarcodeJson { get; set; }

    /// <summary>
    /// 来源货主Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源货主Id")]
    public long? SrcOwnerId { get; set; }

    /// <summary>
    /// 目标货主Id
    /// </summary>
    [SugarColumn(ColumnDescription = "目标货主Id")]
    public long? DestOwnerId { get; set; }
}
