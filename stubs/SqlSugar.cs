// SqlSugar（SqlSugarCore）的替身：只含 Lanvirex.Core 用到的特性、实体信息与查询成员。
using System.Reflection;

namespace SqlSugar;

/// <summary>
/// 表特性
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SugarTable : Attribute
{
    public string TableName { get; set; }

    public string TableDescription { get; set; }

    public SugarTable(string tableName, string tableDescription)
    {
        TableName = tableName;
        TableDescription = tableDescription;
    }
}

/// <summary>
/// 列特性
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SugarColumn : Attribute
{
    public string ColumnDescription { get; set; }

    public bool IsPrimaryKey { get; set; }

    public bool IsIdentity { get; set; }

    public int Length { get; set; }

    public string ColumnDataType { get; set; }

    public string DefaultValue { get; set; }

    public bool IsIgnore { get; set; }
}

/// <summary>
/// 索引特性
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class SugarIndexAttribute : Attribute
{
    public string IndexName { get; set; }

    public Dictionary<string, OrderByType> IndexFields { get; set; } = new();

    public bool IsUnique { get; set; }

    public SugarIndexAttribute(string indexName, string fieldName, OrderByType sortType, bool isUnique = false)
        : this(indexName, isUnique, (fieldName, sortType))
    {
    }

    public SugarIndexAttribute(string indexName, string fieldName1, OrderByType sortType1, string fieldName2, OrderByType sortType2, bool isUnique = false)
        : this(indexName, isUnique, (fieldName1, sortType1), (fieldName2, sortType2))
    {
    }

    public SugarIndexAttribute(string indexName, string fieldName1, OrderByType sortType1, string fieldName2, OrderByType sortType2, string fieldName3, OrderByType sortType3, bool isUnique = false)
        : this(indexName, isUnique, (fieldName1, sortType1), (fieldName2, sortType2), (fieldName3, sortType3))
    {
    }

    public SugarIndexAttribute(string indexName, string fieldName1, OrderByType sortType1, string fieldName2, OrderByType sortType2, string fieldName3, OrderByType sortType3, string fieldName4, OrderByType sortType4, bool isUnique = false)
        : this(indexName, isUnique, (fieldName1, sortType1), (fieldName2, sortType2), (fieldName3, sortType3), (fieldName4, sortType4))
    {
    }

    private SugarIndexAttribute(string indexName, bool isUnique, params (string Field, OrderByType Sort)[] fields)
    {
        IndexName = indexName;
        IsUnique = isUnique;
        foreach (var (field, sort) in fields) IndexFields[field] = sort;
    }
}

/// <summary>
/// 排序方式
/// </summary>
public enum OrderByType
{
    Asc = 0,
    Desc = 1
}

/// <summary>
/// 导航类型
/// </summary>
public enum NavigateType
{
    OneToOne = 1,
    OneToMany = 2,
    Dynamic = 4
}

/// <summary>
/// 导航特性
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class Navigate : Attribute
{
    private readonly NavigateType _navigateType;
    private readonly string _name;

    public Navigate(NavigateType navigatType, string name)
    {
        _navigateType = navigatType;
        _name = name;
    }

    public NavigateType GetNavigateType() => _navigateType;

    public string GetName() => _name;
}

/// <summary>
/// 静态配置
/// </summary>
public static class StaticConfig
{
    /// <summary>
    /// CodeFirst 大文本类型
    /// </summary>
    public const string CodeFirst_BigString = "varcharmax";
}

/// <summary>
/// 实体信息
/// </summary>
public class EntityInfo
{
    public Type Type { get; set; }

    public string DbTableName { get; set; }

    public List<EntityColumnInfo> Columns { get; set; }
}

/// <summary>
/// 实体列信息
/// </summary>
public class EntityColumnInfo
{
    public PropertyInfo PropertyInfo { get; set; }

    public string PropertyName { get; set; }

    public Type UnderType { get; set; }

    public Navigate Navigat { get; set; }

    public SugarColumn Column { get; set; }
}

/// <summary>
/// 实体维护：由类型的公共属性及其特性得出实体信息
/// </summary>
public class EntityMaintenance
{
    public EntityInfo GetEntityInfo(Type type)
    {
        return new EntityInfo
        {
            Type = type,
            DbTableName = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name,
            Columns = type.GetProperties().Select(p => new EntityColumnInfo
            {
                PropertyInfo = p,
                PropertyName = p.Name,
                UnderType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType,
                Navigat = p.GetCustomAttribute<Navigate>(),
                Column = p.GetCustomAttribute<SugarColumn>()
            }).ToList()
        };
    }
}

/// <summary>
/// 数据库客户端
/// </summary>
public class SqlSugarClient
{
    public EntityMaintenance EntityMaintenance { get; } = new();
}

/// <summary>
/// 可查询接口
/// </summary>
public interface ISugarQueryable<T>
{
    SqlSugarClient Context { get; }
}
