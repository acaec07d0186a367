/*
 * Seeds three default system settings for the PDA side: the APK download URL and the PDA server
 * URL, both empty by default, and the idle timeout.
 */
namespace Admin.NET.Core;

/// <summary>
/// Lanvirex.Erp系统参数配置表
/// </summary>
[IgnoreUpdateSeed]
public class LanvirexSysConfigSeedData : ISqlSugarEntitySeedData<SysConfig>
{
    public IEnumerable<SysConfig> HasData()
    {
        // The idle timeout is in seconds and 0 means no limit. The ids sit in the 1350000001xxx
        // range, apart from the tax_rate seed's 1350000002xxx.
        return new[]
        {
             new SysConfig{Id=1350000001001, Name="Apk 下载地址", Code="lanvirex_apk_url", Value="",SysFlag=YesNoEnum.Y,Remark="配置后可在登录界面显示地址的二维码",OrderNo=100,GroupCode="Default",CreateTime=DateTime.Parse("2022-02-10 00:00:00") },
             new SysConfig{Id=1350000001002, Name="Pda 服务器地址", Code="lanvirex_pda_server_url", Value="",SysFlag=YesNoEnum.Y,Remark="配置后可在登录界面显示地址的二维码",OrderNo=101,GroupCode="Default",CreateTime=DateTime.Parse("2022-02-10 00:00:00") },
             new SysConfig{Id=1350000001003, Name="Pda闲置超时时间", Code="lanvirex_pda_idle_timeout", Value="0",SysFlag=YesNoEnum.Y,Remark="闲置超时时间（秒），超时强制退出，0 表示不限制",OrderNo=240,GroupCode="Default",CreateTime=DateTime.Parse("2024-12-20 00:00:00") },
        };
    }
}
