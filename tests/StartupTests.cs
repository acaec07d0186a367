using Admin.NET.Core;
using Lanvirex.Example;
using Microsoft.Data.Sqlite;
using SqlSugar;
using Xunit;

namespace Lanvirex.Core.Tests;

public class StartupTests : IDisposable
{
    private readonly string _connectionString = $"Data Source={Path.Combine(Path.GetTempPath(), $"lanvirex-{Guid.NewGuid():N}.db")};Pooling=False";
    private readonly SqlSugarClient _db;

    public StartupTests()
    {
        _db = new SqlSugarClient(new ConnectionConfig { ConnectionString = _connectionString });
        SqlSugarSetup.InitTables(_db);
    }

    public void Dispose()
    {
        _db.Dispose();
        File.Delete(new SqliteConnectionStringBuilder(_connectionString).DataSource);
    }

    private List<string> Query(string sql)
    {
        using var connection = new SqliteConnection(_connectionString);
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        using var reader = command.ExecuteReader();
        var values = new List<string>();
        while (reader.Read()) values.Add(Convert.ToString(reader.GetValue(0)));
        return values;
    }

    [Fact]
    public void InitTables_MakesEntityTablesWithKeysAndIndexes()
    {
        Assert.Equal(124, Query("SELECT name FROM sqlite_master WHERE type = 'table'").Count);

        var columns = Query("SELECT name FROM pragma_table_info('StkInventory')");
        Assert.Contains("MaterialId", columns);
        Assert.DoesNotContain("Material", columns);
        Assert.DoesNotContain("RelTasks", Query("SELECT name FROM pragma_table_info('StkOutNotice')"));
        Assert.Equal(["CodeRuleId", "ByValue", "TenantId"], Query("SELECT name FROM pragma_table_info('SysCodeRuleSerial') WHERE pk > 0 ORDER BY pk"));

        Assert.Equal(["MaterialId", "BatchNo"], Query("SELECT name FROM pragma_index_info('index_StkInventory_MB')"));
        Assert.Equal(["0", "1"], Query("SELECT \"unique\" FROM pragma_index_list('BdBarcode') WHERE name IN ('index_BdBarcode_B', 'index_BdBarcode_BT') ORDER BY name"));
        Assert.Single(Query("SELECT name FROM sqlite_master WHERE name = 'index_StkTransfer_EB'"));
    }

    [Fact]
    public void InitSeedData_AddsMissingRowsAndKeepsRowsThere()
    {
        Assert.Equal([1, 3, 14], SqlSugarSetup.InitSeedData(_db).Values);
        Query("UPDATE SysConfig SET Value = '13' WHERE Code = 'tax_rate'; DELETE FROM SysMenu WHERE Id = 1340000020000");

        Assert.Equal([0, 0, 1], SqlSugarSetup.InitSeedData(_db).Values);
        var configs = _db.Queryable<SysConfig>().ToList();
        Assert.Equal(4, configs.Count);
        var taxRate = Assert.Single(configs, u => u.Code == "tax_rate");
        Assert.Equal(("13", YesNoEnum.Y, new DateTime(2026, 2, 10)), (taxRate.Value, taxRate.SysFlag, taxRate.CreateTime));
        Assert.Equal(14, _db.Queryable<SysMenu>().ToList().Count);
    }
}
