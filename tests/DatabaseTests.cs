/*
 * Exercises the SQLite setup end to end. Each test gets a fresh temporary database file, with
 * tables created in the constructor and the file deleted on dispose. The tests check the example
 * program's seeding, the tables, keys and indexes InitTables builds, and that reseeding restores
 * only missing rows while keeping edited ones. They also check that IncludeNavCol loads
 * navigations through one-to-many lists, with a flag limiting it to those lists.
 */
using Admin.NET.Core;
using Lanvirex.Core.Entity;
using Lanvirex.Core.Extension;
using Lanvirex.Example;
using Microsoft.Data.Sqlite;
using SqlSugar;
using Xunit;

namespace Lanvirex.Core.Tests;

public class DatabaseTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own file. Pooling=False keeps no
    /// pooled connection holding the file open when Dispose deletes it.
    /// </summary>
    private readonly string _connectionString = $"Data Source={Path.Combine(Path.GetTempPath(), $"lanvirex-{Guid.NewGuid():N}.db")};Pooling=False";
    private readonly SqlSugarClient _db;

    public DatabaseTests()
    {
        _db = new SqlSugarClient(new ConnectionConfig { DbType = DbType.Sqlite, ConnectionString = _connectionString });
        // Tables already exist before every test, so running the program on this same file depends
        // on table creation tolerating existing tables.
        SqlSugarSetup.InitTables(_db);
    }

    public void Dispose()
    {
        _db.Dispose();
        File.Delete(new SqliteConnectionStringBuilder(_connectionString).DataSource);
    }

    private List<string> Query(string sql)
    {
        // Uses a connection apart from _db, opened per call, so raw SQL checks and edits hit the
        // file directly. Statements that return no rows give an empty list.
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
    public void Program_SeedsTheGivenFile()
    {
        var file = new SqliteConnectionStringBuilder(_connectionString).DataSource;
        // Runs the example's top-level entry point with the file as args[0]. The array is wrapped
        // once more because Invoke takes the list of parameters.
        typeof(SqlSugarSetup).Assembly.EntryPoint.Invoke(null, [new[] { file }]);

        Assert.Equal(14, Query("SELECT Id FROM SysMenu").Count);
    }

    [Fact]
    public void InitTables_MakesEntityTablesWithKeysAndIndexes()
    {
        // Counts every table in the file, so adding or dropping an entity type in the created set
        // changes this number.
        Assert.Equal(124, Query("SELECT name FROM sqlite_master WHERE type = 'table'").Count);

        var columns = Query("SELECT name FROM pragma_table_info('StkInventory')");
        Assert.Contains("MaterialId", columns);
        Assert.DoesNotContain("Material", columns);
        Assert.DoesNotContain("RelTasks", Query("SELECT name FROM pragma_table_info('StkOutNotice')"));
        Assert.DoesNotContain("BatchFile", Query("SELECT name FROM pragma_table_info('StkOwnerTransferEntry')"));
        // pk gives each column's position in the primary key, so this checks the key's column
        // order, not just its members.
        Assert.Equal(["CodeRuleId", "ByValue", "TenantId"], Query("SELECT name FROM pragma_table_info('SysCodeRuleSerial') WHERE pk > 0 ORDER BY pk"));

        Assert.Equal(["MaterialId", "BatchNo"], Query("SELECT name FROM pragma_index_info('index_StkInventory_MB')"));
        // Ordered by name, index_BdBarcode_B comes before index_BdBarcode_BT, so B must be
        // non-unique (0) and BT unique (1).
        Assert.Equal(["0", "1"], Query("SELECT \"unique\" FROM pragma_index_list('BdBarcode') WHERE name IN ('index_BdBarcode_B', 'index_BdBarcode_BT') ORDER BY name"));
        Assert.Single(Query("SELECT name FROM sqlite_master WHERE name = 'index_StkTransfer_EB'"));
    }

    [Fact]
    public void InitSeedData_AddsMissingRowsAndKeepsRowsThere()
    {
        Assert.Equal([1, 3, 14], SqlSugarSetup.InitSeedData(_db).Values);
        // Edits one seeded config and deletes one seeded menu directly in the file, so the second
        // seeding can be checked against both.
        Query("UPDATE SysConfig SET Value = '13' WHERE Code = 'tax_rate'; DELETE FROM SysMenu WHERE Id = 1340000020000");

        // The second run restores only the deleted menu and leaves the edited config row alone.
        Assert.Equal([0, 0, 1], SqlSugarSetup.InitSeedData(_db).Values);
        var configs = _db.Queryable<SysConfig>().ToList();
        Assert.Equal(4, configs.Count);
        var taxRate = Assert.Single(configs, u => u.Code == "tax_rate");
        // The edited Value survives, while SysFlag and CreateTime still hold their seeded values.
        Assert.Equal(("13", YesNoEnum.Y, new DateTime(2026, 2, 10)), (taxRate.Value, taxRate.SysFlag, taxRate.CreateTime));
        Assert.Equal(14, _db.Queryable<SysMenu>().ToList().Count);
    }

    [Fact]
    public void IncludeNavCol_LoadsNavigationsThroughOneToMany()
    {
        _db.Insertable(new BdWarehouse { Id = 1, Number = "WH01" }).ExecuteCommand();
        _db.Insertable(new List<BdMaterial> { new() { Id = 11, Number = "M11", Price = 2.5m }, new() { Id = 12, Number = "M12" } }).ExecuteCommand();
        _db.Insertable(new List<BdBarcode> { new() { Id = 21, Barcode = "B21" }, new() { Id = 22, Barcode = "B22" } }).ExecuteCommand();
        _db.Insertable(new List<StkTransfer> { new() { Id = 100, WarehouseId = 1, BillNo = "DB100" }, new() { Id = 200, WarehouseId = 1 } }).ExecuteCommand();
        _db.Insertable(new List<StkTransferEntry>
        {
            new() { EntryId = 1001, Id = 100, Seq = 1, MaterialId = 11, Qty = 3, SrcContainerId = 99 },
            new() { EntryId = 1002, Id = 100, Seq = 2, MaterialId = 12, Qty = 1.25m }
        }).ExecuteCommand();
        _db.Insertable(new List<StkTransferBarcodeEntry>
        {
            new() { EntryId = 2001, Id = 100, RelEntryId = 1001, BarcodeId = 21 },
            new() { EntryId = 2002, Id = 100, RelEntryId = 1001, BarcodeId = 22 },
            new() { EntryId = 2003, Id = 100, RelEntryId = 1002, BarcodeId = 21 }
        }).ExecuteCommand();

        var transfers = _db.Queryable<StkTransfer>().IncludeNavCol().ToList();
        var transfer = transfers.Single(u => u.Id == 100);
        Assert.Equal("WH01", transfer.Warehouse.Number);
        // Transfer 200 has no entries and still gets an empty list rather than null.
        Assert.Empty(transfers.Single(u => u.Id == 200).Entries);
        Assert.Equal([1001, 1002], transfer.Entries.Select(u => u.EntryId));
        var entry = transfer.Entries[0];
        Assert.Equal((11L, 2.5m, 3m), (entry.Material.Id, entry.Material.Price, entry.Qty));
        Assert.Null(entry.SrcContainer);
        Assert.Equal(["B21", "B22"], entry.BarcodeEntries.Select(u => u.Barcode.Barcode));
        Assert.Equal("B21", Assert.Single(transfer.Entries[1].BarcodeEntries).Barcode.Barcode);

        // With true, the test expects only one-to-many lists to be loaded: all three barcode
        // entries arrive, while Warehouse, Material and Barcode stay null.
        var oneToMany = _db.Queryable<StkTransfer>().IncludeNavCol(true).ToList().Single(u => u.Id == 100);
        Assert.Null(oneToMany.Warehouse);
        Assert.All(oneToMany.Entries, u => Assert.Null(u.Material));
        Assert.Equal(3, oneToMany.Entries.Sum(u => u.BarcodeEntries.Count));
        Assert.All(oneToMany.Entries.SelectMany(u => u.BarcodeEntries), u => Assert.Null(u.Barcode));
    }
}
