/*
 * Maps a transfer notice and its entry rows to SqlSugar tables. The header stores the date, bill
 * type, business and allocation status, warehouse and push flag, and its Entries are loaded
 * through a one-to-many navigation that matches each entry's Id column against the header's
 * primary key. RelTasks is marked IsIgnore, so it is never read from or written to the database
 * and holds only tasks attached in memory. Each entry records one material line to move: batch and
 * dates, source and destination area, location and container, quantities, unit, owner, auxiliary
 * property, packing figures and links back to a source bill. Those source-bill links are indexed
 * on SrcBillKey with SrcBillId, and on SrcBillNo alone, for lookups from the source side.
 */
using Admin.NET.Core;
using Lanvirex.Core.Enum;
using SqlSugar;
using System;
using System.Collections.Generic;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 调拨通知单
    /// </summary>
    [SugarTable(null, "调拨通知单")]
    public class StkTransferNotice : EsBillEntityBase
    {
        /// <summary>
        /// 单据日期
        /// </summary>
        [SugarColumn(ColumnDescription = "单据日期")]
        public DateTime Date { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [SugarColumn(Length = 80, ColumnDescription = "单据类型")]
        public string BillType { get; set; }

        /// <summary>
        /// 业务状态
        /// </summary>
        [SugarColumn(ColumnDescription = "业务状态")]
        public StkTransferNoticeStatus Status { get; set; }

        /// <summary>
        /// 分配状态
        /// </summary>
        [SugarColumn(ColumnDescription = "分配状态")]
        public StkTransferNoticeAllocateStatus AllocateStatus { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [SugarColumn(ColumnDescription = "仓库Id")]
        public long WarehouseId { get; set; }
        /// <summary>
        /// Only WarehouseId is stored. This navigation is filled by matching it to a BdWarehouse
        /// key, and only when a query includes the navigation; otherwise it stays null.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(WarehouseId))]
        [CustomSerializeFields(true)]
        public BdWarehouse Warehouse { get; set; }

        /// <summary>
        /// 推送标记
        /// </summary>
        [SugarColumn(ColumnDescription = "推送标记")]
        public PushFlag PushFlag { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(StkTransferNoticeEntry.Id))]
        public List<StkTransferNoticeEntry> Entries { get; set; }

        /// <summary>
        /// 关联任务
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public List<StkTask> RelTasks { get; set; }
    }

    /// <summary>
    /// 调拨通知单明细
    /// </summary>
    [SugarTable(null, "调拨通知单明细")]
    [SugarIndex("index_{table}_SBSI", nameof(SrcBillKey), OrderByType.Asc, nameof(SrcBillId), OrderByType.Asc, IsUnique = false)]
    [SugarIndex("index_{table}_SB", nameof(SrcBillNo), OrderByType.Asc, IsUnique = false)]
    public class StkTransferNoticeEntry : EsEntryEntityBase
    {
        /// <summary>
        /// 明细业务状态
        /// </summary>
        [SugarColumn(ColumnDescription = "明细业务状态")]
        public StkTransferNoticeEntryStatus EntryStatus { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        [SugarColumn(ColumnDescription = "物料Id")]
        public long MaterialId { get; set; }
        /// <summary>
        /// Filled from MaterialId when included in a query. Its serialized shape is governed by
        /// MaterialSerializeFields rather than by the CustomSerializeFields attribute used on the
        /// other navigations.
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
        ///  批号实体
        /// </summary>
        [Navigate(NavigateType.Dynamic, "[{m:\"BatchNo\",c:\"BatchNo\"},{m:\"MaterialId\",c:\"MaterialId\"}]")]
        [CustomSerializeFields(false, nameof(BdBatchFile.Id), nameof(BdBatchFile.BatchNo))]
        public BdBatchFile BatchFile { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        [SugarColumn(ColumnDescription = "生产日期")]
        public DateTime? ProduceDate { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        [SugarColumn(ColumnDescription = "有效期至")]
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// 调出库区
        /// </summary>
        [SugarColumn(ColumnDescription = "调出库区Id")]
        public long? SrcWhAreaId { get; set; }
        /// <summary>
        /// SrcWhAreaId is nullable, so an entry may name no source area; in that case there is no
        /// key to match and this navigation stays null even when included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(SrcWhAreaId))]
        [CustomSerializeFields(true)]
        public BdWhArea SrcWhArea { get; set; }

        /// <summary>
        /// 调出库位
        /// </summary>
        [SugarColumn(ColumnDescription = "调出库位Id")]
        public long? SrcWhLocId { get; set; }
        /// <summary>
        /// Source location is likewise optional. It is stored only as SrcWhLocId, and nothing in
        /// this entity ties it to SrcWhAreaId.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(SrcWhLocId))]
        [CustomSerializeFields(true)]
        public BdWhLoc SrcWhLoc { get; set; }

        /// <summary>
        /// 调出容器
        /// </summary>
        [SugarColumn(ColumnDescription = "调出容器Id")]
        public long? SrcContainerId { get; set; }
        /// <summary>
        /// Passes false plus the Id and Number member names to the serialization attribute, unlike
        /// the area and location navigations, which pass true alone.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(SrcContainerId))]
        [CustomSerializeFields(false, nameof(BdContainer.Id), nameof(BdContainer.Number))]
        public BdContainer SrcContainer { get; set; }

        /// <summary>
        /// 调入库区
        /// </summary>
        [SugarColumn(ColumnDescription = "调入库区Id")]
        public long? DestWhAreaId { get; set; }
        /// <summary>
        /// The destination side mirrors the source side field for field. An entry can set
        /// destination ids independently of source ids, and any of them may be null.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DestWhAreaId))]
        [CustomSerializeFields(true)]
        public BdWhArea DestWhArea { get; set; }

        /// <summary>
        /// 调入库位
        /// </summary>
        [SugarColumn(ColumnDescription = "调入库位Id")]
        public long? DestWhLocId { get; set; }
        /// <summary>
        /// Destination location comes only from DestWhLocId; a null id leaves this navigation
        /// empty.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DestWhLocId))]
        [CustomSerializeFields(true)]
        public BdWhLoc DestWhLoc { get; set; }

        /// <summary>
        /// 调入容器
        /// </summary>
        [SugarColumn(ColumnDescription = "调入容器Id")]
        public long? DestContainerId { get; set; }
        /// <summary>
        /// Uses the same serialization arguments as SrcContainer: false with the Id and Number
        /// member names.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DestContainerId))]
        [CustomSerializeFields(false, nameof(BdContainer.Id), nameof(BdContainer.Number))]
        public BdContainer DestContainer { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [SugarColumn(ColumnDescription = "数量")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 分配数量
        /// </summary>
        [SugarColumn(ColumnDescription = "分配数量")]
        public decimal AllocateQty { get; set; }

        /// <summary>
        /// 已调拨数量
        /// </summary>
        [SugarColumn(ColumnDescription = "已调拨数量")]
        public decimal TransferQty { get; set; }

        /// <summary>
        /// 剩余调拨数量
        /// </summary>
        [SugarColumn(ColumnDescription = "剩余调拨数量")]
        public decimal RemainTransferQty { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(ColumnDescription = "单位Id")]
        public long UnitId { get; set; }
        /// <summary>
        /// UnitId is a non-nullable long, so every entry row carries a unit key even though the
        /// Unit object itself is loaded only on request.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(UnitId))]
        [CustomSerializeFields(true)]
        public BdUnit Unit { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        [SugarColumn(ColumnDescription = "货主Id")]
        public long OwnerId { get; set; }
        /// <summary>
        /// OwnerId is also required at the column level, so each entry row stores an owner key; the
        /// BdOwner object is resolved through this navigation only when included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OwnerId))]
        [CustomSerializeFields(true)]
        public BdOwner Owner { get; set; }

        /// <summary>
        /// 物料辅助属性
        /// </summary>
        [SugarColumn(ColumnDescription = "辅助属性值Id")]
        public long? AuxPropValueId { get; set; }
        /// <summary>
        /// The auxiliary property is optional through the nullable AuxPropValueId. The
        /// serialization attribute receives true together with the StorageValue member name.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(AuxPropValueId))]
        [CustomSerializeFields(true, nameof(BdAuxPropValue.StorageValue))]
        public BdAuxPropValue AuxPropValue { get; set; }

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
        public decimal PackingQty { get; set; }

        /// <summary>
        /// 来源单据标识
        /// </summary>
        [SugarColumn(Length = 200, ColumnDescription = "来源单据标识")]
        public string SrcBillKey { get; set; }

        /// <summary>
        /// 来源单据编号
        /// </summary>
        [SugarColumn(Length = 80, ColumnDescription = "来源单据编号")]
        public string SrcBillNo { get; set; }

        /// <summary>
        /// 来源单据分录序号
        /// </summary>
        [SugarColumn(ColumnDescription = "来源单据分录序号")]
        public int? SrcBillEntrySeq { get; set; }

        /// <summary>
        /// 来源单据ID
        /// </summary>
        [SugarColumn(ColumnDescription = "来源单据Id")]
        public long? SrcBillId { get; set; }

        /// <summary>
        /// 来源单据分录ID
        /// </summary>
        [SugarColumn(ColumnDescription = "来源单据分录Id")]
        public long? SrcBillEntryId { get; set; }

        /// <summary>
        /// 明细备注
        /// </summary>
        [SugarColumn(Length = 255, ColumnDescription = "明细备注")]
        public string EntryMemo { get; set; }
    }
}
