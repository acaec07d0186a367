/*
 * Maps one line of an ownership transfer: a quantity of one material, batch and auxiliary property
 * value at a fixed area and location, passing from SrcOwnerId to DestOwnerId. Both owner ids point
 * into the same owner table through separate navigations. BarcodeEntries gathers the scanned
 * barcodes whose RelEntryId names this line.
 */
using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 货权转移明细
/// </summary>
[SugarTable(null, "货权转移明细")]
public class StkOwnerTransferEntry : EsEntryEntityBase
{
    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
    [MaterialSerializeFields]
    public BdMaterial? Material { get; set; }

    /// <summary>
    /// Area and location are non-nullable here, so each transfer line stores a concrete position
    /// id, or 0 if left unset.
    /// </summary>
    [SugarColumn(ColumnDescription = "库区Id")]
    public long WhAreaId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(WhAreaId))]
    [CustomSerializeFields()]
    public BdWhArea? WhArea { get; set; }

    [SugarColumn(ColumnDescription = "库位Id")]
    public long WhLocId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(WhLocId))]
    [CustomSerializeFields()]
    public BdWhLoc? WhLoc { get; set; }

    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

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

    /// <summary>
    /// Source and destination owners use two separate OneToOne navigations into BdOwner, each keyed
    /// by its own column, so they load independently.
    /// </summary>
    [SugarColumn(ColumnDescription = "原货主Id")]
    public long SrcOwnerId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(SrcOwnerId))]
    [CustomSerializeFields()]
    public BdOwner? SrcOwner { get; set; }

    [SugarColumn(ColumnDescription = "目标货主Id")]
    public long DestOwnerId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(DestOwnerId))]
    [CustomSerializeFields()]
    public BdOwner? DestOwner { get; set; }

    [SugarColumn(ColumnDescription = "辅助属性值Id")]
    public long? AuxPropValueId { get; set; }

    [Navigate(NavigateType.OneToOne, nameof(AuxPropValueId))]
    [CustomSerializeFields(true, ["StorageValue"])]
    public BdAuxPropValue? AuxPropValue { get; set; }

    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string? BatchNo { get; set; }

    [Navigate(NavigateType.Dynamic, "[{m:\"BatchNo\",c:\"BatchNo\"},{m:\"MaterialId\",c:\"MaterialId\"}]")]
    [CustomSerializeFields(false, propNames: [nameof(BdBatchFile.Id), nameof(BdBatchFile.BatchNo)])]
    public BdBatchFile? BatchFile { get; set; }

    [SugarColumn(ColumnDescription = "生产日期")]
    public DateTime? ProduceDate { get; set; }

    [SugarColumn(ColumnDescription = "有效期至")]
    public DateTime? ExpiryDate { get; set; }

    [SugarColumn(ColumnDescription = "明细备注", Length = 255)]
    public string? EntryMemo { get; set; }

    /// <summary>
    /// Filled only when included in the query, with barcode rows whose RelEntryId equals this
    /// line's primary key.
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkOwnerTransferBarcodeEntry.RelEntryId))]
    public List<StkOwnerTransferBarcodeEntry>? BarcodeEntries { get; set; }
}
