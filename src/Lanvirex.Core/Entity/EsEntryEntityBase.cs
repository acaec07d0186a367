namespace Lanvirex.Core.Entity;

/// <summary>
/// 外部系统分录基础类
/// </summary>
public abstract class EsEntryEntityBase : EntryEntityBase
{
    /// <summary>
    /// 外部系统分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "外部系统分录主键Id", Length = 50)]
    public string EsEntryId { get; set; }
}
