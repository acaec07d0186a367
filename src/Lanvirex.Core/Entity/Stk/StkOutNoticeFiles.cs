using Admin.NET.Core;
using SqlSugar;

namespace Lanvirex.Core.Entity.Stk
{
    /// <summary>
    /// 出库通知单附件明细
    /// </summary>
    [SugarTable(null, "出库通知单附件明细")]
    public class StkOutNoticeFiles : EntryEntityBase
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
