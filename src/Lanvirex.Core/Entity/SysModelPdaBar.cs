using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 模型配置
    /// </summary>
    [SugarTable(null, "模型配置")]
    [SugarIndex("index_{table}_M", nameof(ModelKey), OrderByType.Asc, IsUnique = false)]
    public class SysModelPdaBar : EntityBase
    {
        /// <summary>
        /// 模型Key
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "模型Key")]
        public string ModelKey { get; set; }

        /// <summary>
        /// 模型名称
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "模型名称")]
        public string ModelName { get; set; }

        /// <summary>
        /// 模型内容
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "模型内容")]
        public string ModelContent { get; set; }
    }

    /// <summary>
    /// 模型配置
    /// </summary>
    [SugarTable(null, "模型配置")]
    [SugarIndex("index_{table}_M", nameof(ModelKey), OrderByType.Asc, IsUnique = false)]
    public class SysModelPdaBarHistory : EntityBase
    {
        /// <summary>
        /// 模型Key
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "模型Key")]
        public string ModelKey { get; set; }

        /// <summary>
        /// 模型名称
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "模型名称")]
        public string ModelName { get; set; }

        /// <summary>
        /// 模型内容
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "模型内容")]
        public string ModelContent { get; set; }
    }

    /// <summary>
    /// 用户模型配置
    /// </summary>
    [SugarTable(null, "用户模型配置")]
    [SugarIndex("index_{table}_M", nameof(ModelKey), OrderByType.Asc, IsUnique = false)]
    public class SysModelPdaBarUc : EntityBase
    {
        /// <summary>
        /// 模型Key
        /// </summary>
        [SugarColumn( Length = 100, ColumnDescription = "模型Key")]
        public string ModelKey { get; set; }

        /// <summary>
        /// 模型内容
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "模型内容")]
        public string ModelContent { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [SugarColumn(ColumnDescription = "用户Id")]
        public long UserId { get; set; }

        /// <summary>
        /// 根据其它字符串做组合，可多平台共用 
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "其它组合Key")]
        public string OtherKey { get; set; }
    }
}
