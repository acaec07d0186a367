/*
 * Maps one line of an inbound notice: the material, batch, dates, area and location, owner, unit
 * and auxiliary property value it covers, with id columns stored and the matching records exposed
 * as navigation properties. Beside the planned Qty, it keeps separate running totals for received,
 * put-away and returned quantity, and two remaining quantities. None of these is derived in this
 * class, so code that changes one must set the related ones itself. For example, Qty 100 with
 * ReceiveQty 40 shows RemainReceiveQty 60 only if 60 was written. Source-bill fields tie the line
 * back to the document it came from.
 */
using Admin.NET.Core;
using Lanvirex.Core.Enum;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// Two non-unique indexes serve lookups from the source side: one on source bill key plus
    /// source bill id, and one on source bill number alone. SqlSugar replaces {table} with the
    /// table name, and the trailing false lets many lines share the same source values. The
    /// BatchFile navigation joins on BatchNo and MaterialId together, so batch B1 of material 5 and
    /// batch B1 of material 7 resolve to different batch records.
    /// </summary>
    [SugarTable(null, "入库通知单明细")]
    [SugarIndex("index_{table}_SBSI", nameof(SrcBillKey), OrderByType.Asc, nameof(SrcBillId), OrderByType.Asc, false)]
    [SugarIndex("index_{table}_SB", nameof(SrcBillNo), OrderByType.Asc, false)]
    public class StkInNoticeEntry : EsEntryEntityBase
    {
        ///<summary>
        /// 明细业务状态
        ///</summary>
        [SugarColumn(ColumnDescription = "明细业务状态")]
        public StkInNoticeEntryStatus EntryStatus { get; set; }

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
        ///批号
        /// </summary>
        [SugarColumn(ColumnDescription = "批号", Length = 100)]
        public string BatchNo { get; set; }

        /// <summary>
        /// 批号档案
        /// </summary>
        [Navigate(NavigateType.Dynamic, "[{m:\"BatchNo\",c:\"BatchNo\"},{m:\"MaterialId\",c:\"MaterialId\"}]")]
        [CustomSerializeFields(false, "Id", nameof(BatchNo))]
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
        public long? WhAreaId { get; set; }

        /// <summary>
        /// 库区
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(WhAreaId))]
        [CustomSerializeFields(true)]
        public BdWhArea WhArea { get; set; }

        /// <summary>
        /// 库位Id
        /// </summary>
        [SugarColumn(ColumnDescription = "库位Id")]
        public long? WhLocId { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(WhLocId))]
        [CustomSerializeFields(true)]
        public BdWhLoc WhLoc { get; set; }

        ///<summary>
        /// 数量
        ///</summary>
        [SugarColumn(ColumnDescription = "数量")]
        public decimal Qty { get; set; }

        ///<summary>
        /// 已收货数量
        ///</summary>
        [SugarColumn(ColumnDescription = "已收货数量")]
        public decimal ReceiveQty { get; set; }

        ///<summary>
        /// 剩余收货数量
        ///</summary>
        [SugarColumn(ColumnDescription = "剩余收货数量")]
        public decimal RemainReceiveQty { get; set; }

        ///<summary>
        /// 已入库数量
        ///</summary>
        [SugarColumn(ColumnDescription = "已入库数量")]
        public decimal InQty { get; set; }

        ///<summary>
        /// 剩余入库数量
        ///</summary>
        [SugarColumn(ColumnDescription = "剩余入库数量")]
        public decimal RemainInQty { get; set; }

        ///<summary>
        /// 已退货数量
        ///</summary>
        [SugarColumn(ColumnDescription = "已退货数量")]
        public decimal ReturnQty { get; set; }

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
        /// 货主Id
        /// </summary>
        [SugarColumn(ColumnDescription = "货主Id")]
        public long OwnerId { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OwnerId))]
        [CustomSerializeFields(true)]
        public BdOwner Owner { get; set; }

        ///<summary>
        /// 辅助属性值Id
        ///</summary>
        [SugarColumn(ColumnDescription = "辅助属性值Id")]
        public long? AuxPropValueId { get; set; }

        /// <summary>
        /// 辅助属性值
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(AuxPropValueId))]
        [CustomSerializeFields(true, "StorageValue")]
        public BdAuxPropValue AuxPropValue { get; set; }

        ///<summary>
        /// 毛重
        ///</summary>
        [SugarColumn(ColumnDescription = "毛重")]
        public decimal GrossWeight { get; set; }

        ///<summary>
        /// 包装体积
        ///</summary>
        [SugarColumn(ColumnDescription = "包装体积")]
        public decimal PackingVolume { get; set; }

        ///<summary>
        /// 箱数
        ///</summary>
        [SugarColumn(ColumnDescription = "箱数")]
        public decimal PackingQty { get; set; }

        ///<summary>
        /// 含税单价
        ///</summary>
        [SugarColumn(ColumnDescription = "含税单价")]
        public decimal Price { get; set; }

        ///<summary>
        /// 含税金额
        ///</summary>
        [SugarColumn(ColumnDescription = "含税金额")]
        public decimal TotalPrice { get; set; }

        ///<summary>
        /// 来源单据标识
        ///</summary>
        [SugarColumn(ColumnDescription = "来源单据标识", Length = 200)]
        public string SrcBillKey { get; set; }

        ///<summary>
        /// 来源单据编号
        ///</summary>
        [SugarColumn(ColumnDescription = "来源单据编号", Length = 80)]
        public string SrcBillNo { get; set; }

        ///<summary>
        /// 来源单据分录序号
        ///</summary>
        [SugarColumn(ColumnDescription = "来源单据分录序号")]
        public int? SrcBillEntrySeq { get; set; }

        ///<summary>
        /// 来源单据Id
        ///</summary>
        [SugarColumn(ColumnDescription = "来源单据Id")]
        public long? SrcBillId { get; set; }

        ///<summary>
        /// 来源单据分录Id
        ///</summary>
        [SugarColumn(ColumnDescription = "来源单据分录Id")]
        public long? SrcBillEntryId { get; set; }

        ///<summary>
        /// 明细备注
        ///</summary>
        [SugarColumn(ColumnDescription = "明细备注", Length = 255)]
        public string EntryMemo { get; set; }

        ///<summary>
        /// 已制作条码数量
        ///</summary>
        [SugarColumn(ColumnDescription = "已制作条码数量")]
        public decimal MadeQty { get; set; }
    }
}
