using SqlSugar;
using Lanvirex.Core.Enum;
using Admin.NET.Core;
using System;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 任务-明细
/// </summary>
[SugarTable(null, "库存任务明细")]
[SugarIndex("index_{table}_L", nameof(RelLockInvId), OrderByType.Asc)]
public class StkTaskEntry : EntryEntityBase
{
    /// <summary>
    /// 明细业务状态
    /// </summary>
    [SugarColumn(ColumnDescription = "明细业务状态")]
    public StkTaskEntryStatus EntryStatus { get; set; }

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
    /// 来源库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源库区Id")]
    public long? SrcWhAreaId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(SrcWhAreaId))] public BdWhArea SrcWhArea { get; set; }

    /// <summary>
    /// 来源库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源库位Id")]
    public long? SrcWhLocId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(SrcWhLocId))] public BdWhLoc SrcWhLoc { get; set; }

    /// <summary>
    /// 来源容器Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源容器Id")]
    public long? SrcContainerId { get; set; }

    [CustomSerializeFields(false, "Id", "Number")]
    [Navigate(NavigateType.OneToOne, nameof(SrcContainerId))] public BdContainer SrcContainer { get; set; }

    /// <summary>
    /// 目标库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "目标库区Id")]
    public long? DestWhAreaId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(DestWhAreaId))] public BdWhArea DestWhArea { get; set; }

    /// <summary>
    /// 目标库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "目标库位Id")]
    public long? DestWhLocId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(DestWhLocId))] public BdWhLoc DestWhLoc { get; set; }

    /// <summary>
    /// 目标容器Id
    /// </summary>
    [SugarColumn(ColumnDescription = "目标容器Id")]
    public long? DestContainerId { get; set; }

    [CustomSerializeFields(false, "Id", "Number")]
    [Navigate(NavigateType.OneToOne, nameof(DestContainerId))] public BdContainer DestContainer { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    /// <summary>
    /// 已执行数量
    /// </summary>
    [SugarColumn(ColumnDescription = "已执行数量")]
    public decimal ExecQty { get; set; }

    /// <summary>
    /// 剩余执行数量
    /// </summary>
    [SugarColumn(ColumnDescription = "剩余执行数量")]
    public decimal RemainExecQty { get; set; }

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
    /// 毛重
    /// </summary>
    [SugarColumn(ColumnDescription = "毛重")]
    public decimal GrossWeight { get; set; }

    /// <summary>
    /// 包装体积
    /// </summary>
    [SugarColumn(ColumnDescription = "包装体积")]
    public decimal PackingVolume { get; set; }

    /// <summary>
    /// 箱数
    /// </summary>
    [SugarColumn(ColumnDescription = "箱数")]
    public int PackingQty { get; set; }

    /// <summary>
    /// 来源单据分录序号
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据分录序号")]
    public int SrcBillEntrySeq { get; set; }

    /// <summary>
    /// 来源单据分录Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据分录Id")]
    public long SrcBillEntryId { get; set; }

    /// <summary>
    /// 是否允许更换库位
    /// </summary>
    [SugarColumn(ColumnDescription = "是否允许更换库位")]
    public bool IsAllowLocReplace { get; set; }

    /// <summary>
    /// 是否允许更换批号
    /// </summary>
    [SugarColumn(ColumnDescription = "是否允许更换批号")]
    public bool IsAllowBatchNoReplace { get; set; }

    /// <summary>
    /// 关联锁定的库存Id
    /// </summary>
    [SugarColumn(ColumnDescription = "关联锁定的库存Id")]
    public long? RelLockInvId { get; set; }

    /// <summary>
    /// 关联预入库的库存Id
    /// </summary>
    [SugarColumn(ColumnDescription = "关联预入库的库存Id")]
    public long? RelPreInInvId { get; set; }

    /// <summary>
    /// 手动关闭时间
    /// </summary>
    [SugarColumn(ColumnDescription = "手动关闭时间")]
    public DateTime? ManualCloseTime { get; set; }

    /// <summary>
    /// 手动关闭操作人Id
    /// </summary>
    [SugarColumn(ColumnDescription = "手动关闭操作人Id")]
    public long? ManualCloseUserId { get; set; }

    /// <summary>
    /// 手动关闭操作人姓名
    /// </summary>
    [SugarColumn(ColumnDescription = "手动关闭操作人姓名", Length = 50)]
    public string ManualCloseUserName { get; set; }

    /// <summary>
    /// 明细备注
    /// </summary>
    [SugarColumn(ColumnDescription = "明细备注", Length = 255)]
    public string EntryMemo { get; set; }

    /// <summary>
    /// 使用的分配规则编码
    /// </summary>
    [SugarColumn(ColumnDescription = "使用的分配规则编码", Length = 80)]
    public string UsedRuleNumber { get; set; }

    /// <summary>
    /// 使用的分配规则名称
    /// </summary>
    [SugarColumn(ColumnDescription = "使用的分配规则名称", Length = 255)]
    public string UsedRuleName { get; set; }
}
