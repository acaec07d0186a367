/*
 * Defines the SqlSugar row for one line of an outbound notice: a material with its stock position,
 * a set of quantity tallies, packing measures, pricing and a link back to the source document.
 * Each link is stored as a scalar Id column paired with a navigation property, and SqlSugar fills
 * that property only when a query includes it. Two non-unique indexes serve lookups, one on source
 * bill key then source bill id and one on source bill number, so many lines may share these
 * values.
 */
using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 出库通知单明细
/// </summary>
[SugarTable(null, "出库通知单明细")]
[SugarIndex("index_{table}_SBSI", nameof(StkOutNoticeEntry.SrcBillKey), OrderByType.Asc, nameof(StkOutNoticeEntry.SrcBillId), OrderByType.Asc, false)]
[SugarIndex("index_{table}_SB", nameof(StkOutNoticeEntry.SrcBillNo), OrderByType.Asc, false)]
public class StkOutNoticeEntry : EsEntryEntityBase
{
    /// <summary>
    /// Status of this single line, kept apart from any header-level state.
    /// </summary>
    [SugarColumn(ColumnDescription = "明细业务状态")]
    public Enum.StkOutNoticeEntryStatus EntryStatus { get; set; }

    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
    [MaterialSerializeFields]
    public BdMaterial? Material { get; set; }

    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string? BatchNo { get; set; }

    /// <summary>
    /// Resolved by matching BatchNo and MaterialId together against the batch file table. The same
    /// batch number under two materials therefore loads two different batch files, and changing
    /// either column changes which record comes back.
    /// </summary>
    [Navigate(NavigateType.Dynamic, "[{m:\"BatchNo\",c:\"BatchNo\"},{m:\"MaterialId\",c:\"MaterialId\"}]")]
    [CustomSerializeFields(false, propNames: [nameof(BdBatchFile.Id), nameof(BdBatchFile.BatchNo)])]
    public BdBatchFile? BatchFile { get; set; }

    [SugarColumn(ColumnDescription = "生产日期")]
    public DateTime? ProduceDate { get; set; }

    [SugarColumn(ColumnDescription = "有效期至")]
    public DateTime? ExpiryDate { get; set; }

    /// <summary>
    /// Area and location are nullable, so a notice line can be saved before a stock position is
    /// chosen.
    /// </summary>
    [SugarColumn(ColumnDescription = "库区Id")]
    public long? WhAreaId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(WhAreaId))]
    [CustomSerializeFields()]
    public BdWhArea? WhArea { get; set; }

    [SugarColumn(ColumnDescription = "库位Id")]
    public long? WhLocId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(WhLocId))]
    [CustomSerializeFields()]
    public BdWhLoc? WhLoc { get; set; }

    /// <summary>
    /// OriginalQty, Qty, AllocateQty, OutQty and RemainOutQty are independent plain columns.
    /// Nothing in this type keeps them consistent, so any code that changes one must update the
    /// related tallies itself.
    /// </summary>
    [SugarColumn(ColumnDescription = "原数量")]
    public decimal OriginalQty { get; set; }

    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    [SugarColumn(ColumnDescription = "分配数量")]
    public decimal AllocateQty { get; set; }

    [SugarColumn(ColumnDescription = "已出库数量")]
    public decimal OutQty { get; set; }

    [SugarColumn(ColumnDescription = "剩余出库数量")]
    public decimal RemainOutQty { get; set; }

    /// <summary>
    /// DefaultValue gives the database column a default of 0, so rows written without this column
    /// read back as zero.
    /// </summary>
    [SugarColumn(ColumnDescription = "退货数量", DefaultValue = "0")]
    public decimal ReturnQty { get; set; }

    [SugarColumn(ColumnDescription = "单位Id")]
    public long UnitId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(UnitId))]
    [CustomSerializeFields()]
    public BdUnit? Unit { get; set; }

    [SugarColumn(ColumnDescription = "容器Id")]
    public long? ContainerId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(ContainerId))]
    [CustomSerializeFields(false, ["Id", nameof(BdContainer.Number)])]
    public BdContainer? Container { get; set; }

    [SugarColumn(ColumnDescription = "货主Id")]
    public long OwnerId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(OwnerId))]
    [CustomSerializeFields()]
    public BdOwner? Owner { get; set; }

    [SugarColumn(ColumnDescription = "辅助属性值Id")]
    public long? AuxPropValueId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(AuxPropValueId))]
    [CustomSerializeFields(true, ["StorageValue"])]
    public BdAuxPropValue? AuxPropValue { get; set; }

    [SugarColumn(ColumnDescription = "毛重")]
    public decimal GrossWeight { get; set; }

    [SugarColumn(ColumnDescription = "包装体积")]
    public decimal PackingVolume { get; set; }

    [SugarColumn(ColumnDescription = "箱数")]
    public decimal PackingQty { get; set; }

    [SugarColumn(ColumnDescription = "服务费单价")]
    public decimal Price { get; set; }

    [SugarColumn(ColumnDescription = "总金额")]
    public decimal TotalPrice { get; set; }

    /// <summary>
    /// Leading column of the composite index with SrcBillId, so filters on SrcBillKey alone, or on
    /// SrcBillKey with SrcBillId, can use that index.
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据标识", Length = 200)]
    public string? SrcBillKey { get; set; }

    /// <summary>
    /// Indexed on its own without uniqueness, so several lines may carry the same source bill
    /// number.
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据编号", Length = 80)]
    public string? SrcBillNo { get; set; }

    [SugarColumn(ColumnDescription = "来源单据分录序号")]
    public int? SrcBillEntrySeq { get; set; }

    [SugarColumn(ColumnDescription = "来源单据Id")]
    public long? SrcBillId { get; set; }

    [SugarColumn(ColumnDescription = "来源单据分录Id")]
    public long? SrcBillEntryId { get; set; }

    [SugarColumn(ColumnDescription = "明细备注", Length = 255)]
    public string? EntryMemo { get; set; }

    /// <summary>
    /// Count of quantity already made into barcodes. It is only stored here, with no check against
    /// Qty.
    /// </summary>
    [SugarColumn(ColumnDescription = "已制作条码数量")]
    public decimal MadeQty { get; set; }

    [SugarColumn(ColumnDescription = "关闭原因", Length = 512)]
    public string CloseReason { get; set; }
}
