using SqlSugar;
using Lanvirex.Core.Enum;
using Admin.NET.Core;
using System.Collections.Generic;
using System;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 收货单-明细
/// </summary>
[SugarTable(null, "收货单明细"), SugarIndex("index_{table}_SBSI", "SrcBillKey", OrderByType.Asc, "SrcBillId", OrderByType.Asc), SugarIndex("index_{table}_SB", "SrcBillNo", OrderByType.Asc)]
public class StkReceiveEntry : EsEntryEntityBase
{
    /// <summary>
    /// 明细业务状态
    /// </summary>
    [SugarColumn(ColumnDescription = "明细业务状态")]
    public StkReceiveEntryStatus EntryStatus { get; set; }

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
    /// 数量
    /// </summary>
    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    /// <summary>
    /// 已入库数量
    /// </summary>
    [SugarColumn(ColumnDescription = "已入库数量")]
    public decimal InQty { get; set; }

    /// <summary>
    /// 剩余入库数量
    /// </summary>
    [SugarColumn(ColumnDescription = "剩余入库数量")]
    public decimal RemainInQty { get; set; }

    /// <summary>
    /// 检验数量
    /// </summary>
    [SugarColumn(ColumnDescription = "检验数量")]
    public decimal CheckQty { get; set; }
    
    /// <summary>
    /// 合格数量
    /// </summary>
    [SugarColumn(ColumnDescription = "合格数量")]
    public decimal ReceiveQty { get; set; }

    /// <summary>
    /// 判退数量
    /// </summary>
    [SugarColumn(ColumnDescription = "判退数量")]
    public decimal RefuseQty { get; set; }

    /// <summary>
    /// 已退货数量
    /// </summary>
    [SugarColumn(ColumnDescription = "已退货数量")]
    public decimal ReturnQty { get; set; }

    /// <summary>
    /// 单位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "单位Id")]
    public long UnitId { get; set; }

    [CustomSerializeFields(true)]
    [Navigate(NavigateType.OneToOne, nameof(UnitId))] public BdUnit Unit { get; set; }

    /// <summary>
    /// 容器Id
    /// </summary>
    [SugarColumn(ColumnDescription = "容器Id")]
    public long? ContainerId { get; set; }

    [CustomSerializeFields(false, "Id", "Number")]
    [Navigate(NavigateType.OneToOne, nameof(ContainerId))] public BdContainer Container { get; set; }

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
    /// 含税单价
    /// </summary>
    [SugarColumn(ColumnDescription = "含税单价")]
    public decimal Price { get; set; }

    /// <summary>
    /// 含税金额
    /// </summary>
    [SugarColumn(ColumnDescription = "含税金额")]
    public decimal TotalPrice { get; set; }

    /// <summary>
    /// 来源单据标识
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据标识", Length = 200)]
    public string SrcBillKey { get; set; }

    /// <summary>
    /// 来源单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据编号", Length = 80)]
    public string SrcBillNo { get; set; }

    /// <summary>
    /// 来源单据分录序号
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据分录序号")]
    public int? SrcBillEntrySeq { get; set; }

    /// <summary>
    /// 来源单据Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据Id")]
    public long? SrcBillId { get; set; }

    /// <summary>
    /// 来源单据分录Id
    /// </summary>
    [SugarColumn(ColumnDescription = "来源单据分录Id")]
    public long? SrcBillEntryId { get; set; }

    /// <summary>
    /// 通知单号
    /// </summary>
    [SugarColumn(ColumnDescription = "通知单号", Length = 80)]
    public string NoticeBillNo { get; set; }

    /// <summary>
    /// 通知单外部单号
    /// </summary>
    [SugarColumn(ColumnDescription = "通知单外部单号", Length = 80)]
    public string NoticeEsBillNo { get; set; }

    /// <summary>
    /// 明细备注
    /// </summary>
    [SugarColumn(ColumnDescription = "明细备注", Length = 255)]
    public string EntryMemo { get; set; }

    /// <summary>
    /// 已制作条码数量
    /// </summary>
    [SugarColumn(ColumnDescription = "已制作条码数量")]
    public decimal MadeQty { get; set; }

    /// <summary>
    /// 收货单-条码明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(StkReceiveBarcodeEntry.RelEntryId))]
    public List<StkReceiveBarcodeEntry> BarcodeEntries { get; set; }
}
