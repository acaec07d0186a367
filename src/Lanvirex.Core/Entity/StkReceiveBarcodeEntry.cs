/*
 * Maps one barcode scanned during goods receipt, recording its container, material, batch,
 * quantity and the receipt line it belongs to through RelEntryId and RelEntrySeq. The fields match
 * the outbound and transfer barcode rows one for one.
 */
using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 收货单条码明细
/// </summary>
[SugarTable(null, "收货单条码明细")]
public class StkReceiveBarcodeEntry : EntryEntityBase
{
    [SugarColumn(ColumnDescription = "条码档案Id")]
    public long BarcodeId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(BarcodeId))]
    [CustomSerializeFields(false, ["Id", nameof(BdBarcode.Barcode), nameof(BdBarcode.Status)])]
    public BdBarcode? Barcode { get; set; }

    [SugarColumn(ColumnDescription = "容器Id")]
    public long? ContainerId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(ContainerId))]
    [CustomSerializeFields(false, ["Id", nameof(BdContainer.Number)])]
    public BdContainer? Container { get; set; }

    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
    [MaterialSerializeFields]
    public BdMaterial? Material { get; set; }

    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string? BatchNo { get; set; }

    /// <summary>
    /// Resolved by BatchNo and MaterialId together. After an include, BatchFile stays null when no
    /// batch file matches both values.
    /// </summary>
    [Navigate(NavigateType.Dynamic, "[{m:\"BatchNo\",c:\"BatchNo\"},{m:\"MaterialId\",c:\"MaterialId\"}]")]
    [CustomSerializeFields(false, propNames: [nameof(BdBatchFile.Id), nameof(BdBatchFile.BatchNo)])]
    public BdBatchFile? BatchFile { get; set; }

    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    /// <summary>
    /// Ties this barcode to a receipt line by id. RelEntrySeq beside it records that line's
    /// sequence but is not used for navigation here.
    /// </summary>
    [SugarColumn(ColumnDescription = "关联明细Id")]
    public long RelEntryId { get; set; }

    [SugarColumn(ColumnDescription = "关联明细序号")]
    public int RelEntrySeq { get; set; }
}
