using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity.Pda
{
    /// <summary>
    /// Pda端Wms配置文件
    /// </summary>
    [SugarTable(null, "Pda端Wms配置文件")]
    [SugarIndex("index_{table}_K", nameof(Key), OrderByType.Asc, IsUnique = false)]
    public class PdaLocalBillConfig : EntityTenant
    {
        /// <summary>
        /// 单据Key
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "单据Key")]
        public string Key { get; set; }

        /// <summary>
        /// 单据配置参数
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "单据配置参数")]
        public string BillParams { get; set; }

        /// <summary>
        /// 单据显示架构存储
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "单据显示架构")]
        public string BillSchema { get; set; }

        /// <summary>
        /// 单据转换映射
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "单据转换映射")]
        public string LinkParam { get; set; }
    }
}
