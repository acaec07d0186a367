using Admin.NET.Core;
using Furion.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 仓储分配规则库位排序明细实体
/// </summary>
[SugarTable(null, "仓储分配规则库位排序明细")]
public class StkAllocateRuleWhLocOrderEntry : EntryEntityBase
{
    /// <summary>
    /// 字段名
    /// </summary>
    [SugarColumn(ColumnDescription = "字段名", Length = 100)]
    public string FieldName { get; set; }

    /// <summary>
    /// 排序类型
    /// </summary>
    [SugarColumn(ColumnDescription = "排序类型")]
    public string SortType { get; set; }
}
