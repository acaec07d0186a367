/*
 * Maps a stock balance row: how much of a material, batch, owner and auxiliary value sits at one
 * warehouse, area and location, optionally in a container, in one unit. Warehouse, area and
 * location are non-nullable longs, so an unset one reads 0 rather than null. Qty, LockQty,
 * AvailableQty, PreInQty and FreezeQty are independent stored columns. Nothing here derives
 * AvailableQty from the others, so code that writes one of them must keep the rest consistent.
 * InStockDays is also a stored integer, not computed from ProduceDate or any date in this class.
 */
using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// Two non-unique indexes back lookups by material and by material plus batch. Because they are
    /// not unique, one material and batch can have many rows, for instance at different locations
    /// or for different owners. FreezeQty is the only column given a database default of 0. The
    /// BatchFile navigation joins on BatchNo and MaterialId together, and every navigation here is
    /// filled only when a query includes it.
    /// </summary>
    [SugarTable(null, "库位库存")]
    [SugarIndex("index_{table}_M", nameof(MaterialId), OrderByType.Asc, false)]
    [SugarIndex("index_{table}_MB", nameof(MaterialId), OrderByType.Asc, nameof(BatchNo), OrderByType.Asc, false)]

    public class StkInventory : EntityTenant
    {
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

        /// <summary>
        /// 仓库Id
        /// </summary>
        [SugarColumn(ColumnDescription = "仓库Id")]
        public long WarehouseId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(WarehouseId))]
        [CustomSerializeFields(true)]
        public BdWarehouse Warehouse { get; set; }

        /// <summary>
        /// 库区Id
        /// </summary>
        [SugarColumn(ColumnDescription = "库区Id")]
        public long WhAreaId { get; set; }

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
        public long WhLocId { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(WhLocId))]
        [CustomSerializeFields(true)]
        public BdWhLoc WhLoc { get; set; }

        /// <summary>
        /// 容器Id
        /// </summary>
        [SugarColumn(ColumnDescription = "容器Id")]
        public long? ContainerId { get; set; }

        /// <summary>
        /// 容器
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(ContainerId))]
        [CustomSerializeFields(false,"Id", "Number")]
        public BdContainer Container { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        [SugarColumn(ColumnDescription = "库存数量")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 锁定数量
        /// </summary>
        [SugarColumn(ColumnDescription = "锁定数量")]
        public decimal LockQty { get; set; }

        /// <summary>
        /// 可用数量
        /// </summary>
        [SugarColumn(ColumnDescription = "可用数量")]
        public decimal AvailableQty { get; set; }

        /// <summary>
        /// 预入库数量
        /// </summary>
        [SugarColumn(ColumnDescription = "预入库数量")]
        public decimal PreInQty { get; set; }

        /// <summary>
        /// 冻结数量
        /// </summary>
        [SugarColumn(ColumnDescription = "冻结数量", DefaultValue ="0")]
        public decimal FreezeQty { get; set; }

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
        /// 在库天数
        /// </summary>
        [SugarColumn(ColumnDescription = "在库天数")]
        public int InStockDays { get; set; }

    }
}
