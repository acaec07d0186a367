using Admin.NET.Core;
using SqlSugar;
using System.Collections.Generic;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 第三方系统登录身份表
    /// </summary>
    [SugarTable(null, "第三方系统登录身份表")]
    [SysTable]
    public class SysThirdAccess : EntityBase
    {
        /// <summary>
        /// 应用标识
        /// </summary>
        [SugarColumn(Length = 128, ColumnDescription = "应用标识")]
        public string AppKey { get; set; }

        /// <summary>
        /// 应用密钥
        /// </summary>
        [SugarColumn(Length = 256, ColumnDescription = "应用密钥")]
        public string AppSecret { get; set; }

        /// <summary>
        /// 绑定租户Id
        /// </summary>
        [SugarColumn(ColumnDescription = "绑定租户Id")]
        public long BindTenantId { get; set; }

        /// <summary>
        /// 授权租户
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(BindTenantId))]
        public SysTenant BindTenant { get; set; }

        /// <summary>
        /// 第三方系统登录身份表明细
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(SysThirdAccessEntry.Id))]
        public List<SysThirdAccessEntry> Entries { get; set; }
    }

    /// <summary>
    /// 第三方系统登录身份表明细
    /// </summary>
    [SugarTable(null, "第三方系统登录身份表明细")]
    [SysTable]
    public class SysThirdAccessEntry : EntryEntityBase
    {
        /// <summary>
        /// 第三方系统账号
        /// </summary>
        [SugarColumn(Length = 128, ColumnDescription = "第三方系统用户账号")]
        public string ThirdUserAccount { get; set; }

        /// <summary>
        /// 绑定的用户Id
        /// </summary>
        [SugarColumn(ColumnDescription = "绑定用户Id")]
        public long BindUserId { get; set; }

        /// <summary>
        /// 绑定用户
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(BindUserId))]
        public SysUser BindUser { get; set; }


    }
}
