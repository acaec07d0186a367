using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity.Stk
{
    /// <summary>
    /// 库存调整单附件明细
    /// </summary>
    [SugarTable(null, "库存调整单附件明细")]
    public class StkAdjustmentFiles : EntryEntityBase
    {
         /// <summary>
        /// 文件Id
        /// </summary>
        [SugarColumn(ColumnDescription = "文件Id")]
        public long FileId { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(FileId))]
        public SysFile File { get; set; }
    }
}
