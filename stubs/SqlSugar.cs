// SqlSugar（SqlSugarCore）的替身：只含 Lanvirex.Core 及其宿主启动用到的特性、实体信息、建表、插入与查询（含导航属性的加载），数据库操作交给 Microsoft.Data.Sqlite（SQLite）。
using System.Collections;
using System.Globalization;
using System.Reflection;
using Microsoft.Data.Sqlite;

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
    /// CodeFirst 大文本类型（各数据库的候选类型）
    /// </summary>
    public const string CodeFirst_BigString = "varcharmax,longtext,text,clob";
}

/// <summary>
/// 数据库类型（默认 MySql；本替身只连接 Sqlite）
/// </summary>
public enum DbType
{
    MySql,
    /// <summary>
    /// This stub's DbType lists only MySql and Sqlite, whereas SqlSugar's enum covers many more
    /// databases.
    /// </summary>
    Sqlite
}

/// <summary>
/// 连接配置
/// </summary>
public class ConnectionConfig
{
    public DbType DbType { get; set; }

    public string ConnectionString { get; set; }
}

/// <summary>
/// 实体信息
/// </summary>
public class EntityInfo
{
    public string DbTableName { get; set; }

    public List<EntityColumnInfo> Columns { get; set; }
}

/// <summary>
/// 实体列信息（导航属性为忽略列）
/// </summary>
public class EntityColumnInfo
{
    public PropertyInfo PropertyInfo { get; set; }

    public string PropertyName { get; set; }

    public Type UnderType { get; set; }

    public Navigate Navigat { get; set; }

    public bool IsPrimarykey { get; set; }

    public bool IsIgnore { get; set; }

    public int Length { get; set; }

    public string DataType { get; set; }

    public string DefaultValue { get; set; }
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
            DbTableName = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name,
            Columns = type.GetProperties().Select(p =>
            {
                var column = p.GetCustomAttribute<SugarColumn>() ?? new SugarColumn();
                var navigate = p.GetCustomAttribute<Navigate>();
                return new EntityColumnInfo
                {
                    PropertyInfo = p,
                    PropertyName = p.Name,
                    UnderType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType,
                    Navigat = navigate,
                    IsPrimarykey = column.IsPrimaryKey,
                    IsIgnore = column.IsIgnore || navigate != null,
                    Length = column.Length,
                    DataType = column.ColumnDataType,
                    DefaultValue = column.DefaultValue
                };
            }).ToList()
        };
    }
}

/// <summary>
/// 数据库客户端（SQLite，由 Microsoft.Data.Sqlite 承担数据库操作）
/// </summary>
public class SqlSugarClient : IDisposable
{
    private readonly SqliteConnection _connection;

    public SqlSugarClient(ConnectionConfig config)
    {
        // Any DbType but Sqlite throws NotSupportedException here; SqlSugar itself connects to
        // MySql and the other databases it lists.
        if (config.DbType != DbType.Sqlite) throw new NotSupportedException($"DbType.{config.DbType}");
        _connection = new SqliteConnection(config.ConnectionString);
        _connection.Open();
        CodeFirst = new CodeFirstProvider(this);
    }

    public EntityMaintenance EntityMaintenance { get; } = new();

    public CodeFirstProvider CodeFirst { get; }

    public ISugarQueryable<T> Queryable<T>() => new QueryableProvider<T>(this);

    public InsertableProvider<T> Insertable<T>(T insertObj) => Insertable(new List<T> { insertObj });

    public InsertableProvider<T> Insertable<T>(List<T> insertObjs) => new(this, insertObjs);

    public void Dispose() => _connection.Dispose();

    internal int ExecuteCommand(string sql, IEnumerable<object> parameters = null)
    {
        using var command = CreateCommand(sql, parameters);
        return command.ExecuteNonQuery();
    }

    /// <summary>
    /// 查询类型的行，可按一列的取值范围筛选
    /// </summary>
    internal List<object> Query(Type type, string whereColumn = null, ICollection<object> values = null)
    {
        var entityInfo = EntityMaintenance.GetEntityInfo(type);
        var columns = entityInfo.Columns.Where(u => !u.IsIgnore).ToList();
        var sql = $"SELECT {string.Join(", ", columns.Select(u => $"\"{u.PropertyName}\""))} FROM \"{entityInfo.DbTableName}\"";
        if (whereColumn != null)
            sql += $" WHERE \"{whereColumn}\" IN ({string.Join(", ", values.Select((_, i) => $"@p{i}"))})";

        using var command = CreateCommand(sql, values);
        using var reader = command.ExecuteReader();
        var rows = new List<object>();
        while (reader.Read())
        {
            var row = Activator.CreateInstance(type);
            for (var i = 0; i < columns.Count; i++)
            {
                if (reader.IsDBNull(i)) continue;
                var value = reader.GetValue(i);
                var underType = columns[i].UnderType;
                columns[i].PropertyInfo.SetValue(row, underType.IsEnum
                    ? Enum.ToObject(underType, value)
                    : Convert.ChangeType(value, underType, CultureInfo.InvariantCulture));
            }
            rows.Add(row);
        }
        return rows;
    }

    private SqliteCommand CreateCommand(string sql, IEnumerable<object> parameters)
    {
        var command = _connection.CreateCommand();
        command.CommandText = sql;
        var i = 0;
        foreach (var value in parameters ?? [])
            command.Parameters.AddWithValue($"@p{i++}", value ?? DBNull.Value);
        return command;
    }
}

/// <summary>
/// CodeFirst：由实体建表
/// </summary>
public class CodeFirstProvider
{
    private readonly SqlSugarClient _context;

    internal CodeFirstProvider(SqlSugarClient context) => _context = context;

    /// <summary>
    /// 为每个类型建表及其索引，已有的表保持原样
    /// </summary>
    public void InitTables(params Type[] entityTypes)
    {
        foreach (var type in entityTypes)
        {
            var entityInfo = _context.EntityMaintenance.GetEntityInfo(type);
            var table = entityInfo.DbTableName;
            var columns = entityInfo.Columns.Where(u => !u.IsIgnore).ToList();
            var definitions = columns.Select(u => $"\"{u.PropertyName}\" {GetDbType(u)}{(u.DefaultValue == null ? "" : $" DEFAULT '{u.DefaultValue}'")}").ToList();
            var keys = columns.Where(u => u.IsPrimarykey).Select(u => $"\"{u.PropertyName}\"").ToList();
            if (keys.Count > 0) definitions.Add($"PRIMARY KEY ({string.Join(", ", keys)})");
            // An existing table is left exactly as it is here. SqlSugar's InitTables also adds the
            // columns an entity has gained to a table that already exists.
            _context.ExecuteCommand($"CREATE TABLE IF NOT EXISTS \"{table}\" ({string.Join(", ", definitions)})");

            foreach (var index in type.GetCustomAttributes<SugarIndexAttribute>(true))
            {
                var fields = index.IndexFields.Select(u => $"\"{u.Key}\" {(u.Value == OrderByType.Desc ? "DESC" : "ASC")}");
                _context.ExecuteCommand($"CREATE {(index.IsUnique ? "UNIQUE " : "")}INDEX IF NOT EXISTS \"{index.IndexName.Replace("{table}", table)}\" ON \"{table}\" ({string.Join(", ", fields)})");
            }
        }
    }

    private static string GetDbType(EntityColumnInfo column)
    {
        if (column.DataType != null)
            return column.DataType.Split(',').FirstOrDefault(u => u == "text") ?? column.DataType;

        var type = column.UnderType;
        if (type == typeof(string)) return column.Length > 0 ? $"varchar({column.Length})" : "text";
        if (type == typeof(decimal)) return "decimal";
        if (type == typeof(DateTime)) return "datetime";
        if (type == typeof(byte[])) return "blob";
        if (type == typeof(double) || type == typeof(float)) return "real";
        return "integer";
    }
}

/// <summary>
/// 插入
/// </summary>
public class InsertableProvider<T>
{
    private readonly SqlSugarClient _context;
    private readonly List<T> _insertObjs;

    internal InsertableProvider(SqlSugarClient context, List<T> insertObjs)
    {
        _context = context;
        _insertObjs = insertObjs;
    }

    /// <summary>
    /// 执行插入，返回插入的行数
    /// </summary>
    public int ExecuteCommand()
    {
        var entityInfo = _context.EntityMaintenance.GetEntityInfo(typeof(T));
        var columns = entityInfo.Columns.Where(u => !u.IsIgnore).ToList();
        // Every mapped column, primary key included, goes into the insert here, and identity
        // columns are not left out as SqlSugar leaves them out. Each row runs as its own INSERT,
        // and the per-row counts are summed.
        var sql = $"INSERT INTO \"{entityInfo.DbTableName}\" ({string.Join(", ", columns.Select(u => $"\"{u.PropertyName}\""))}) VALUES ({string.Join(", ", columns.Select((_, i) => $"@p{i}"))})";
        return _insertObjs.Sum(row => _context.ExecuteCommand(sql, columns.Select(u => u.PropertyInfo.GetValue(row))));
    }
}

/// <summary>
/// 可查询接口
/// </summary>
public interface ISugarQueryable<T>
{
    SqlSugarClient Context { get; }

    List<T> ToList();
}

/// <summary>
/// 查询：可包含导航属性
/// </summary>
public class QueryableProvider<T> : ISugarQueryable<T>
{
    private readonly List<string[]> _includes = new();

    internal QueryableProvider(SqlSugarClient context) => Context = context;

    public SqlSugarClient Context { get; }

    public ISugarQueryable<T> IncludesByNameString(string navMemberName)
        => Include(navMemberName);

    public ISugarQueryable<T> IncludesByNameString(string navMemberName, string thenNavMemberName2)
        => Include(navMemberName, thenNavMemberName2);

    public ISugarQueryable<T> IncludesByNameString(string navMemberName, string thenNavMemberName2, string thenNavMemberName3)
        => Include(navMemberName, thenNavMemberName2, thenNavMemberName3);

    public ISugarQueryable<T> IncludesByNameString(string navMemberName, string thenNavMemberName2, string thenNavMemberName3, string thenNavMemberName4)
        => Include(navMemberName, thenNavMemberName2, thenNavMemberName3, thenNavMemberName4);

    public ISugarQueryable<T> IncludesByNameString(string navMemberName, string thenNavMemberName2, string thenNavMemberName3, string thenNavMemberName4, string thenNavMemberName5)
        => Include(navMemberName, thenNavMemberName2, thenNavMemberName3, thenNavMemberName4, thenNavMemberName5);

    private ISugarQueryable<T> Include(params string[] navMemberNames)
    {
        _includes.Add(navMemberNames);
        return this;
    }

    /// <summary>
    /// 查询所有行，并按包含的路径逐级加载导航属性
    /// </summary>
    public List<T> ToList()
    {
        // Here ToList reads the whole table with no filter, paging or ordering, unlike SqlSugar's
        // queryable, which applies them in SQL.
        var list = Context.Query(typeof(T));
        foreach (var path in _includes)
        {
            var (rows, type) = (list, typeof(T));
            foreach (var navMemberName in path)
                (rows, type) = LoadNavigation(rows, type, navMemberName);
        }
        return list.Cast<T>().ToList();
    }

    /// <summary>
    /// 为还未加载的行加载一个导航属性，返回导航到的对象及其类型
    /// </summary>
    private (List<object> Rows, Type Type) LoadNavigation(List<object> rows, Type type, string navMemberName)
    {
        var entityInfo = Context.EntityMaintenance.GetEntityInfo(type);
        var nav = entityInfo.Columns.First(u => u.PropertyName == navMemberName);
        var pending = rows.Where(u => nav.PropertyInfo.GetValue(u) == null).ToList();

        if (nav.Navigat.GetNavigateType() == NavigateType.OneToOne)
        {
            var foreignKey = type.GetProperty(nav.Navigat.GetName());
            var targetKey = Context.EntityMaintenance.GetEntityInfo(nav.UnderType).Columns.First(u => u.IsPrimarykey).PropertyInfo;
            var targets = Context.Query(nav.UnderType, targetKey.Name, pending.Select(foreignKey.GetValue).Where(u => u != null).Distinct().ToList());
            foreach (var row in pending)
                nav.PropertyInfo.SetValue(row, targets.FirstOrDefault(u => Equals(targetKey.GetValue(u), foreignKey.GetValue(row))));
            return (rows.Select(nav.PropertyInfo.GetValue).Where(u => u != null).ToList(), nav.UnderType);
        }

        // Any navigation type other than OneToOne, Dynamic included, is read as one-to-many here,
        // so the property must be a generic list whose element has the named key. SqlSugar
        // resolves Dynamic through its map of column pairs instead.
        var childType = nav.UnderType.GenericTypeArguments[0];
        var childKey = childType.GetProperty(nav.Navigat.GetName());
        var key = entityInfo.Columns.First(u => u.IsPrimarykey).PropertyInfo;
        var children = Context.Query(childType, childKey.Name, pending.Select(key.GetValue).Distinct().ToList());
        foreach (var row in pending)
        {
            var list = (IList)Activator.CreateInstance(nav.UnderType);
            foreach (var child in children.Where(u => Equals(childKey.GetValue(u), key.GetValue(row))))
                list.Add(child);
            nav.PropertyInfo.SetValue(row, list);
        }
        return (rows.SelectMany(u => ((IList)nav.PropertyInfo.GetValue(u)).Cast<object>()).ToList(), childType);
    }
}
