namespace Lanvirex.Core.Entity;

/// <summary>
/// 外部系统基础单据
/// </summary>
[SugarIndex("index_{table}_EB", nameof(EsBillNo), OrderByType.Asc)]
public abstract class EsBillEntityBase: BillEntityBase
{
    /// <summary>
    /// 源单单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "源单单据编号", Length = 80)]
    public string EsBillNo { get; set; }
    /// <summary>
    /// 外部系统主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "外部系统主键Id", Length = 50)]
    public string EsId { get; set; }

}
