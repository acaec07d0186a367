// Admin.NET.Core（宿主框架）的替身：只含 Lanvirex.Core 用到的实体基类、系统实体、枚举、种子数据接口与特性。
namespace Admin.NET.Core;

/// <summary>
/// 主键Id实体基类
/// </summary>
public abstract class EntityBaseId
{
    /// <summary>
    /// 雪花Id
    /// </summary>
    [SugarColumn(ColumnDescription = "主键Id", IsPrimaryKey = true, IsIdentity = false)]
    public virtual long Id { get; set; }
}

/// <summary>
/// 框架实体基类
/// </summary>
public abstract class EntityBase : EntityBaseId
{
    /// <summary>
    /// 创建时间
    /// </summary>
    [SugarColumn(ColumnDescription = "创建时间")]
    public virtual DateTime CreateTime { get; set; }
}

/// <summary>
/// 租户实体基类
/// </summary>
public abstract class EntityTenant : EntityBase
{
    /// <summary>
    /// 租户Id
    /// </summary>
    [SugarColumn(ColumnDescription = "租户Id")]
    public virtual long? TenantId { get; set; }
}

/// <summary>
/// 租户Id实体基类
/// </summary>
public abstract class EntityTenantId : EntityBaseId
{
    /// <summary>
    /// 租户Id
    /// </summary>
    [SugarColumn(ColumnDescription = "租户Id")]
    public virtual long? TenantId { get; set; }
}

/// <summary>
/// 系统参数配置表
/// </summary>
[SugarTable(null, "系统参数配置表")]
[SysTable]
public class SysConfig : EntityBase
{
    [SugarColumn(ColumnDescription = "名称", Length = 64)]
    public string Name { get; set; }

    [SugarColumn(ColumnDescription = "编码", Length = 64)]
    public string Code { get; set; }

    [SugarColumn(ColumnDescription = "属性值", Length = 256)]
    public string Value { get; set; }

    [SugarColumn(ColumnDescription = "是否是内置参数")]
    public YesNoEnum SysFlag { get; set; }

    [SugarColumn(ColumnDescription = "分组编码", Length = 64)]
    public string GroupCode { get; set; }

    [SugarColumn(ColumnDescription = "排序")]
    public int OrderNo { get; set; }

    [SugarColumn(ColumnDescription = "备注", Length = 256)]
    public string Remark { get; set; }
}

/// <summary>
/// 系统菜单表
/// </summary>
[SugarTable(null, "系统菜单表")]
[SysTable]
public class SysMenu : EntityBase
{
    /// <summary>
    /// SysMenu in this stub has only these nine declared columns. Admin.NET's SysMenu also maps
    /// further columns, such as redirect, hidden and status flags, so a table built from this stub
    /// is narrower.
    /// </summary>
    [SugarColumn(ColumnDescription = "父Id")]
    public long Pid { get; set; }

    [SugarColumn(ColumnDescription = "菜单类型")]
    public MenuTypeEnum Type { get; set; }

    [SugarColumn(ColumnDescription = "路由名称", Length = 64)]
    public string Name { get; set; }

    [SugarColumn(ColumnDescription = "路由地址", Length = 128)]
    public string Path { get; set; }

    [SugarColumn(ColumnDescription = "组件路径", Length = 128)]
    public string Component { get; set; }

    [SugarColumn(ColumnDescription = "权限标识", Length = 128)]
    public string Permission { get; set; }

    [SugarColumn(ColumnDescription = "菜单名称", Length = 64)]
    public string Title { get; set; }

    [SugarColumn(ColumnDescription = "图标", Length = 128)]
    public string Icon { get; set; }

    [SugarColumn(ColumnDescription = "排序")]
    public int OrderNo { get; set; }
}

/// <summary>
/// 系统文件表
/// </summary>
[SugarTable(null, "系统文件表")]
[SysTable]
public class SysFile : EntityTenant
{
}

/// <summary>
/// 系统用户表
/// </summary>
[SugarTable(null, "系统用户表")]
[SysTable]
public class SysUser : EntityTenant
{
}

/// <summary>
/// 系统租户表
/// </summary>
[SugarTable(null, "系统租户表")]
[SysTable]
public class SysTenant : EntityBase
{
}

/// <summary>
/// 是否枚举
/// </summary>
public enum YesNoEnum
{
    Y = 1,
    N = 2
}

/// <summary>
/// 系统菜单类型枚举
/// </summary>
public enum MenuTypeEnum
{
    Dir = 1,
    Menu = 2,
    Btn = 3
}

/// <summary>
/// 实体种子数据接口
/// </summary>
public interface ISqlSugarEntitySeedData<TEntity> where TEntity : class, new()
{
    IEnumerable<TEntity> HasData();
}

/// <summary>
/// 忽略更新种子数据特性
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class IgnoreUpdateSeedAttribute : Attribute
{
}

/// <summary>
/// 系统表特性
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SysTableAttribute : Attribute
{
}

/// <summary>
/// 日志表特性
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class LogTableAttribute : Attribute
{
}

/// <summary>
/// 枚举拓展主题样式
/// </summary>
[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
public class ThemeAttribute : Attribute
{
    public string Theme { get; }

    public ThemeAttribute(string theme)
    {
        Theme = theme;
    }
}

/// <summary>
/// 字符串值首字母小写的 JSON 转换器
/// </summary>
public class CamelCaseValueConverter : JsonConverter
{
    public override bool CanConvert(Type objectType) => objectType == typeof(string);

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => reader.Value;

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        var text = (string)value;
        writer.WriteValue(string.IsNullOrEmpty(text) ? text : char.ToLowerInvariant(text[0]) + text[1..]);
    }
}
