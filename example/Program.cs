/*
 * Opens or creates the SQLite file named by the first argument (lanvirex.db by default), creates
 * the tables, seeds data, and prints each count.
 */
using Lanvirex.Example;
using SqlSugar;

var file = args.Length > 0 ? args[0] : "lanvirex.db";
using var db = new SqlSugarClient(new ConnectionConfig { DbType = DbType.Sqlite, ConnectionString = $"Data Source={file}" });

Console.WriteLine($"{file}: {SqlSugarSetup.InitTables(db)} 张表");
foreach (var (seedType, count) in SqlSugarSetup.InitSeedData(db))
    Console.WriteLine($"{seedType}: 新增 {count} 行");
