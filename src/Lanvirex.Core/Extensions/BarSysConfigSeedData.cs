/*
 * Seeds the tax_rate system setting with the string value "0", which its remark says keeps tax out
 * of calculation.
 */
namespace Admin.NET.Core;

/// <summary>
/// 条码-系统参数配置表种子数据
/// </summary>
[IgnoreUpdateSeed]
public class BarSysConfigSeedData : ISqlSugarEntitySeedData<SysConfig>
{
    public IEnumerable<SysConfig> HasData()
    {
        return new[]{
             new SysConfig{Id=1350000002002, Name="税率", Code="tax_rate", Value="0",SysFlag=YesNoEnum.Y,Remark="0:表示不参与计算",OrderNo=100,GroupCode="Default", CreateTime=DateTime.Parse("2026-02-10 00:00:00") },
            };
    }
}
