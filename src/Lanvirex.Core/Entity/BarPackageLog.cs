using Admin.NET.Core;
using Lanvirex.Core.Enum;
using SqlSugar;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 装箱日志
/// </summary>
[SugarTable(null, "装箱日志"), SugarIndex("index_{table}_P", nameof(PackageBarcode), OrderByType.Asc)]
public partial class BarPackageLog : EntityTenant
{
    /// <summary>
    /// 操作事务Id
    /// </summary>
    [SugarColumn(ColumnDescription = "操作事务Id")]
    public long OpTranId { get; set; }

    /// <summary>
    /// 箱码Id
    /// </summary>
    [SugarColumn(ColumnDescription = "箱码Id")]
    public long PackageId { get; set; }

    /// <summary>
    /// 箱码
    /// </summary>
    [SugarColumn(ColumnDescription = "箱码", Length = 200)]
    public string PackageBarcode { get; set; } = default!;

    /// <summary>
    /// 条码档案Id
    /// </summary>
    [SugarColumn(ColumnDescription = "条码档案Id")]
    public long BarcodeId { get; set; }

    /// <summary>
    /// 条码档案
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(BarcodeId))]
    public BarBarcode BarcodeEntity { get; set; } = default!;

    /// <summary>
    /// 条码
    /// </summary>
    [SugarColumn(ColumnDescription = "条码", Length = 200)]
    public string Barcode { get; set; } = default!;

    /// <summary>
    /// 日志类型
    /// </summary>
    [SugarColumn(ColumnDescription = "日志类型")]
    public PackageLogType LogType { get; set; }
}
