/*
 * Supplies the fixed set of menu rows for the SysMenu table: one directory, several pages and
 * their action buttons, arranged as a tree through parent ids. HasData builds a new array on every
 * call and reads no shared state. A row whose Pid equals another row's Id becomes that row's
 * child. For example, Id 1340000010001 has Pid 1340000010000, so it sits under the code-rule
 * directory.
 */
using Admin.NET.Core;
using Furion.DependencyInjection;
using System;
using System.Collections.Generic;

namespace Lanvirex.Core.SeedData
{
    /// <summary>
    /// Because this attribute is on the class, edits to rows here are meant only for first-time
    /// table setup, so changing a row will not update data that is already seeded.
    /// </summary>
    [IgnoreUpdateSeed] //这句话不能删除，如果创建表的意思,默认初始化数据，不需要更新
    public class LanvirexSysMenuSeedData : ISqlSugarEntitySeedData<SysMenu>
    {
        /// <summary>
        /// Returns every seed row as one literal array, so the Ids are hard-coded and stay the same
        /// from run to run. A new entry needs an Id that no other menu row uses, and its Pid must
        /// point to the intended parent.
        /// </summary>
        public IEnumerable<SysMenu> HasData()
        {
            // Rows of type Dir and Menu carry a Path, a Name and a Component, while Btn rows carry
            // only a Permission string. Each permission pairs the page's resource with an action,
            // such as "sysFileLog/delete" under the log-file menu 1340030010001. OrderNo ranks
            // siblings. The two code-rule menus both use 160, so that value alone does not order
            // them.
            return new[]
            {
            //系统管理
            new SysMenu { Id=1340000010000, Pid = 1310000000101, Title="编码规则", Path="/system/codeRule",Name = "codeRule", Component ="Layout",Icon="ele-Document",Type =MenuTypeEnum.Dir, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"),OrderNo=2900 },

            new SysMenu { Id=1340000010001, Pid=1340000010000,Title="系统编码规则",Path="/system/codeRule/sys",Name = "sysCodeRule",Icon="ele-Document",
            Component ="/business/sys/sysCodeRule/index",Type= MenuTypeEnum.Menu, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=160},

            new SysMenu { Id=1340000010002, Pid=1340000010000,Title="条码编码规则",Path="/system/codeRule/bar",Name = "sysCodeRuleBarcode",Icon="ele-Document",
            Component ="/business/sys/sysCodeRule/barcodeIndex",Type= MenuTypeEnum.Menu, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=160},

            new SysMenu { Id=1340000020000, Pid = 1310000000101, Title="授权信息", Path="/system/license",Name = "sysLicense", Component ="/business/sys/sysLicense/index", Icon="ele-CollectionTag",Type =MenuTypeEnum.Menu, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"),OrderNo=3000 },

    //第三方登录
    new SysMenu { Id = 1340010020000, Pid = 1310000000301, Title="第三方登录身份", Path="/platform/sysThirdAccess", Name="sysThirdAccess", Component="/business/sys/sysThirdAccess/index", Icon="ele-Postcard",Type=MenuTypeEnum.Menu, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=220 },

            //ERP调用云平台日志
            new SysMenu { Id=1340020010001, Pid=1310000000501,Title="Cloud 接口日志",Path="/system/log/erpCloudApiCallLog",Name = "erpCloudApiCallLog",
            Component ="/business/erp/erpCloudApiCallLog/index", Icon="ele-Document",
            Type= MenuTypeEnum.Menu, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=150},
            new SysMenu { Id=1340020010101, Pid=1340020010001,Title="查询",Permission = "erpCloudApiCallLog/page",
            Type= MenuTypeEnum.Btn, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=100 },
            new SysMenu { Id=1340020010201, Pid=1340020010001,Title="清空",Permission = "erpCloudApiCallLog/clear",
            Type= MenuTypeEnum.Btn, CreateTime=Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=100 },

    //日志查看
    new SysMenu { Id = 1340030010001,Pid=1310000000501, Title="日志文件", Path="/system/log/sysFileLog",Name = "sysFileLog", Component="/business/sys/sysFileLog/index",Icon="ele-Document",
    Type = MenuTypeEnum.Menu, CreateTime= Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo = 140},
    new SysMenu { Id = 1340030010101, Pid=1340030010001, Title="查询", Permission="sysFileLog/page",
    Type = MenuTypeEnum.Btn, CreateTime= Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=100 },
    new SysMenu { Id = 1340030010201, Pid=1340030010001, Title="删除", Permission="sysFileLog/delete",
    Type = MenuTypeEnum.Btn, CreateTime= Convert.ToDateTime("2022-02-10 00:00:00"), OrderNo=100 },

    //PDA保存单据日志
   new SysMenu { Id = 1340040010001, Pid=1310000000501, Title="Pda保存单据日志", Path="/system/log/pdaSaveBillParamLog",Name="pdaSaveBillParamLog", Component="/business/pdaSave/pdaSaveBillParamLog/index",Icon="ele-Document",
  Type = MenuTypeEnum.Menu, CreateTime= Convert.ToDateTime("2025-04-25 00:00:00"), OrderNo = 150},
   new SysMenu { Id = 1340040010101, Pid=1340040010001, Title="查询", Permission="pdaSaveBillParamLog/page",
   Type = MenuTypeEnum.Btn, CreateTime= Convert.ToDateTime("2025-04-25 00:00:00"), OrderNo=100 },
   new SysMenu { Id = 1340040010201, Pid=1340040010001, Title="清空", Permission="pdaSaveBillParamLog/clear",
   Type = MenuTypeEnum.Btn, CreateTime= Convert.ToDateTime("2025-04-25 00:00:00"), OrderNo=100 },

            };
        }
    }
}
