namespace Lanvirex.Core.Entity;

/// <summary>
/// 分录基础类
/// </summary>
public abstract class EntryEntityBase
{
    /// <summary>
    /// 分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "分录主键Id",IsPrimaryKey = true,IsIdentity = false)]
    public virtual long EntryId { get; set; }

    /// <summary>
    /// 主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 序号
    /// </summary>
    [SugarColumn(ColumnDescription = "序号")]
    public virtual int Seq { get; set; }
}
