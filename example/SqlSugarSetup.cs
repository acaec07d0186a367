/*
 * Creates database tables and inserts seed rows at host startup through SqlSugar. InitTables scans
 * two assemblies for non-abstract types marked [SugarTable] and builds their tables. InitSeedData
 * finds each type in one assembly that implements ISqlSugarEntitySeedData<T>, creates an instance,
 * and runs the generic InsertSeedData for that entity through reflection. InsertSeedData queries
 * the entity's table, so tables need to exist before seeding.
 */
using System.Reflection;
using Admin.NET.Core;
using Lanvirex.Core.Entity;
using SqlSugar;

namespace Lanvirex.Example;

/// <summary>
/// 宿主启动时的数据库初始化：建表与种子数据
/// </summary>
public static class SqlSugarSetup
{
    /// <summary>
    /// 为 Lanvirex.Core 与 Admin.NET.Core 中每个 [SugarTable] 实体建表，返回表数
    /// </summary>
    public static int InitTables(SqlSugarClient db)
    {
        var entityTypes = new[] { typeof(BdMaterial).Assembly, typeof(SysConfig).Assembly }
            .SelectMany(u => u.GetTypes())
            .Where(u => !u.IsAbstract && u.GetCustomAttribute<SugarTable>() != null)
            .ToArray();
        db.CodeFirst.InitTables(entityTypes);
        return entityTypes.Length;
    }

    /// <summary>
    /// 执行 Lanvirex.Core 中每个种子数据类：只插入表中还没有的行，已有的行保持原样；返回各类插入的行数
    /// </summary>
    public static Dictionary<string, int> InitSeedData(SqlSugarClient db)
    {
        var insertSeedData = typeof(SqlSugarSetup).GetMethod(nameof(InsertSeedData), BindingFlags.NonPublic | BindingFlags.Static);
        // Each result key is a seed class's simple name, in name order. ToDictionary throws if two
        // seed classes share a name. A class implementing the interface for several entities seeds
        // only the first one found.
        return typeof(BdMaterial).Assembly.GetTypes()
            .Select(u => (SeedType: u, EntityType: u.GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ISqlSugarEntitySeedData<>))?.GenericTypeArguments[0]))
            .Where(u => u.EntityType != null)
            .OrderBy(u => u.SeedType.Name)
            .ToDictionary(u => u.SeedType.Name,
                u => (int)insertSeedData.MakeGenericMethod(u.EntityType).Invoke(null, [db, Activator.CreateInstance(u.SeedType)]));
    }

    private static int InsertSeedData<TEntity>(SqlSugarClient db, ISqlSugarEntitySeedData<TEntity> seedData) where TEntity : EntityBaseId, new()
    {
        // All existing Ids are read into memory, and seed rows are then matched only by Id, never
        // updated. For example, seeds 1, 2 and 3 against an existing row 2 insert rows 1 and 3 and
        // return 2.
        var ids = db.Queryable<TEntity>().ToList().Select(u => u.Id).ToHashSet();
        return db.Insertable(seedData.HasData().Where(u => !ids.Contains(u.Id)).ToList()).ExecuteCommand();
    }
}
