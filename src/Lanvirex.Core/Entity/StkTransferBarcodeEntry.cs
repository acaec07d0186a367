using SqlSugar;
using Admin.NET.Core;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 调拨单-条码明细
/// </summary>
[SugarTable(null, "库存调拨单条码明细")]
public class StkTransferBarcodeEntry : EntryEntityBase
{
    /// <summary>
    /// 条码档案Id
    /// </summary>
    [SugarColumn(ColumnDescription = "条码档案Id")]
    public long BarcodeId { get; set; }

    [CustomSerializeFields(false, "Id", "Barcode", "Status")]
    [Navigate(NavigateType.OneToOne, nameof(BarcodeId))] public BdBarcode Barcode { get; set; }

    /// <summary>
    /// 容器Id
    /// </summary>
    [SugarColumn(ColumnDescription = "容器Id")]
    public long? ContainerId { get; set; }

    [CustomSerializeFields(false, "Id", "Number")]
    [Navigate(NavigateType.OneToOne, nameof(ContainerId))] public BdContainer Container { get; set; }

    /// <summary>
    /// 物料Id
    /// </summary>
    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    [MaterialSerializeFields]
    [Navigate(NavigateType.OneToOne, nameof(MaterialId))] public BdMaterial Material { get; set; }

    /// <summary>
    /// 批号
    /// </summary>
    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string BatchNo { get; set; }

    [CustomSerializeFields(false, "Id", "BatchNo")]
    [Navigate(NavigateType.Dynamic, $@"[{{m:""{nameof(BatchNo)}"",c:""{nameof(BdBatchFile.BatchNo)}""}},{{m:""{nameof(MaterialId)}"",c:""{nameof(BdBatchFile.MaterialId)}""}}]")]
    public BdBatchFile BatchFile { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    /// <summary>
    /// 关联明细Id
    /// </summary>
    [SugarColumn(ColumnDescription = "关联明细Id")]
    public long RelEntryId { get; set; }

    /// <summary>
    /// 关联明细序号
    /// </summary>
    [SugarColumn(ColumnDescription = "关联明细序号")]
    public int RelEntrySeq { get; set; }
}
