using Admin.NET.Core;
using SqlSugar;
using System.Collections.Generic;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 编码规则
    /// </summary>
    [SugarTable(null, "编码规则")]
    public class SysCodeRule : BdEntityBase
    {
        /// <summary>
        /// 实体名称
        /// </summary>
        [SugarColumn(Length = 50, ColumnDescription = "实体名称")]
        public string EntityName { get; set; }

        /// <summary>
        /// 编码规则
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(SysCodeRuleEntry.Id))]
        public List<SysCodeRuleEntry> Entries { get; set; }
    }

    /// <summary>
    /// 编码规则明细
    /// </summary>
    [SugarTable(null, "编码规则明细")]
    public class SysCodeRuleEntry : EntryEntityBase
    {
        /// <summary>
        /// 类型
        /// </summary>
        [SugarColumn(ColumnDescription = "类型")]
        public Lanvirex.Core.Enum.ElementType ElementType { get; set; }

        /// <summary>
        /// 元素来源名称
        /// </summary>
        [SugarColumn(Length = 50, ColumnDescription = "元素来源名称")]
        public string ElementName { get; set; }

        /// <summary>
        /// 元素来源属性
        /// </summary>
        [SugarColumn(Length = 100, ColumnDescription = "元素来源属性")]
        public string ElementProperty { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        [SugarColumn(ColumnDescription = "长度")]
        public int Length { get; set; }

        /// <summary>
        /// 格式化
        /// </summary>
        [SugarColumn(Length = 50, ColumnDescription = "格式化")]
        public string Format { get; set; }

        /// <summary>
        /// 常量值
        /// </summary>
        [SugarColumn(Length = 50, ColumnDescription = "常量值")]
        public string ConstValue { get; set; }

        /// <summary>
        /// 起始值
        /// </summary>
        [SugarColumn(ColumnDescription = "起始值")]
        public int Seed { get; set; }

        /// <summary>
        /// 步长
        /// </summary>
        [SugarColumn(ColumnDescription = "步长")]
        public int Increment { get; set; }

        /// <summary>
        /// 替代符：当实际编码值与编码规则要求的长度不相符时，可用该字段指定的值替补
        /// </summary>
        [SugarColumn(Length = 10, ColumnDescription = "替代符")]
        public string ReChar { get; set; }

        /// <summary>
        /// 补位符：若生成的编码长度小于规定长度时，用来补足规定位数的字符，例如“0” 
        /// </summary>
        [SugarColumn(Length = 10, ColumnDescription = "补位符")]
        public string AddChar { get; set; }

        /// <summary>
        /// 右侧截断（True右侧截断 False不截断）
        /// </summary>
        [SugarColumn(ColumnDescription = "右侧截断（True右侧截断 False不截断）")]
        public bool CutStyle { get; set; }

        /// <summary>
        /// 右侧填充（True右侧填充 False左侧填充）
        /// </summary>
        [SugarColumn(ColumnDescription = "右侧填充（True右侧填充 False左侧填充）")]
        public bool AddStyle { get; set; }

        /// <summary>
        /// 分组依据
        /// </summary>
        [SugarColumn(ColumnDescription = "分组依据")]
        public bool CodeOnlyBy { get; set; }

        /// <summary>
        /// 参与编码
        /// </summary>
        [SugarColumn(ColumnDescription = "参与编码")]
        public bool CodeElement { get; set; }
    }

    /// <summary>
    /// 编码规则流水
    /// </summary>
    [SugarTable(null, "编码规则流水")]
    public class SysCodeRuleSerial
    {
        /// <summary>
        /// 编码规则ID
        /// </summary>
        [SugarColumn(ColumnDescription = "编码规则Id", IsPrimaryKey = true)]
        public long CodeRuleId { get; set; }

        /// <summary>
        /// 分组依据
        /// </summary>
        [SugarColumn(Length = 500, ColumnDescription = "分组依据", IsPrimaryKey = true)]
        public string ByValue { get; set; }

        /// <summary>
        /// 当前流水号
        /// </summary>
        [SugarColumn(ColumnDescription = "当前流水号")]
        public int CurNumber { get; set; }

        /// <summary>
        /// 租户ID
        /// </summary>
        [SugarColumn(ColumnDescription = "租户Id", IsPrimaryKey = true)]
        public long TenantId { get; set; }
    }
}
