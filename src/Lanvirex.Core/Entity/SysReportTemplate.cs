using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 报表模板
    /// </summary>
    [SugarTable(null, "报表模板")]
    [SugarIndex("index_{table}_F", nameof(FuncKey), OrderByType.Asc, IsUnique = false)]
    public class SysReportTemplate : EntityTenant
    {
        /// <summary>
        /// 模板编码
        /// </summary>
        [SugarColumn(Length = 80, ColumnDescription = "编码")]
        public string Number { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        [SugarColumn(Length = 255, ColumnDescription = "名称")]
        public string Name { get; set; }

        /// <summary>
        /// 功能点Key
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "功能点Key")]
        public string FuncKey { get; set; }

        /// <summary>
        /// 模板json数据
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "模板 Json")]
        public string Json { get; set; }
    }
}
