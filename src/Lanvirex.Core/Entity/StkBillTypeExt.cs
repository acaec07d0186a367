using Admin.NET.Core;
using Furion.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 仓储单据类型扩展设置
/// </summary>
[SugarTable(null, "仓储单据类型扩展设置")]
public class StkBillTypeExt : EntityTenantId
{
    /// <summary>
    /// 设置 JSON 数据
    /// </summary>
    [SugarColumn(ColumnDescription = "设置 JSON 数据", ColumnDataType = "varcharmax,longtext,text,clob")]
    public string SettingJson { get; set; }
}
