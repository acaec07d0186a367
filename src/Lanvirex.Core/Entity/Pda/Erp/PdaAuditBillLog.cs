using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity.Pda.Erp
{
    /// <summary>
    /// Pda审核单据日志
    /// </summary>
    [SugarTable(null, "Pda审核单据日志")]
    [SugarIndex("index_{table}_T", nameof(TranId), OrderByType.Asc, IsUnique = false)]
    public class PdaAuditBillLog : EntityTenant
    {
        /// <summary>
        /// PDA审核事务ID
        /// </summary>
        [SugarColumn(ColumnDescription = "Pda审核事务Id")]
        public long TranId { get; set; }

        /// <summary>
        /// 目标单KEY
        /// </summary>
        [SugarColumn(Length = 50, ColumnDescription = "目标单Key")]
        public string TargetKey { get; set; }

        /// <summary>
        /// 审核单据内码
        /// </summary>
        [SugarColumn(Length = 500, ColumnDescription = "审核单据内码")]
        public string AuditBillId { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        [SugarColumn(ColumnDataType = StaticConfig.CodeFirst_BigString, ColumnDescription = "返回结果")]
        public string Result { get; set; }

        /// <summary>
        /// 附加信息1
        /// </summary>
        [SugarColumn(Length = 255, ColumnDescription = "附加信息1")]
        public string Extra1 { get; set; }

        /// <summary>
        /// 附加信息2
        /// </summary>
        [SugarColumn(Length = 255, ColumnDescription = "附加信息2")]
        public string Extra2 { get; set; }

        /// <summary>
        /// 附加信息3
        /// </summary>
        [SugarColumn(Length = 255, ColumnDescription = "附加信息3")]
        public string Extra3 { get; set; }
    }
}
