using SqlSugar;
using Admin.NET.Core;
using System;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 库存盘点单-明细
/// </summary>
[SugarTable(null, "库存盘点明细")]
public class StkStockCountEntry : EsEntryEntityBase
{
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
    /// 库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库区Id")]
    public long WhAreaId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WhAreaId))] public BdWhArea WhArea { get; set; }

    /// <summary>
    /// 库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库位Id")]
    public long WhLocId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(WhLocId))] public BdWhLoc WhLoc { get; set; }

    /// <summary>
    /// 容器Id
    /// </summary>
    [SugarColumn(ColumnDescription = "容器Id")]
    public long? ContainerId { get; set; }

    [CustomSerializeFields(false, "Id", "Number")]
    [Navigate(NavigateType.OneToOne, nameof(ContainerId))] public BdContainer Container { get; set; }

    /// <summary>
    /// 账存数量
    /// </summary>
    [SugarColumn(ColumnDescription = "账存数量")]
    public decimal AcctQty { get; set; }

    /// <summary>
    /// 盘点数量
    /// </summary>
    [SugarColumn(ColumnDescription = "盘点数量")]
    public decimal CountQty { get; set; }

    /// <summary>
    /// 盘盈数量
    /// </summary>
    [SugarColumn(ColumnDescription = "盘盈数量")]
    public decimal GainQty { get; set; }

    /// <summary>
    /// 盘亏数量
    /// </summary>
    [SugarColumn(ColumnDescription = "盘亏数量")]
    public decimal LossQty { get; set; }

    /// <summary>
    /// 单位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "单位Id")]
    public long UnitId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(UnitId))] public BdUnit Unit { get; set; }

    /// <summary>
    /// 货主Id
    /// </summary>
    [SugarColumn(ColumnDescription = "货主Id")]
    public long OwnerId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(OwnerId))] public BdOwner Owner { get; set; }

    /// <summary>
    /// 辅助属性值Id
    /// </summary>
    [SugarColumn(ColumnDescription = "辅助属性值Id")]
    public long? AuxPropValueId { get; set; }

    [CustomSerializeFields(true, "StorageValue")]
    [Navigate(NavigateType.OneToOne, nameof(AuxPropValueId))] public BdAuxPropValue AuxPropValue { get; set; }

    /// <summary>
    /// 是否通过系统生成
    /// </summary>
    [SugarColumn(ColumnDescription = "是否通过系统生成")]
    public bool IsSystem { get; set; }

    /// <summary>
    /// 明细备注
    /// </summary>
    [SugarColumn(ColumnDescription = "明细备注", Length = 255)]
    public string EntryMemo { get; set; }
}
