namespace Lanvirex.Core.Entity;

/// <summary>
/// 职员
/// </summary>
[SugarTable(null, "职员")]
public class BdEmployee : EsBdEntityBase
{
    /// <summary>
    /// 所属部门Id
    /// </summary>
    [SugarColumn(ColumnDescription = "所属部门Id")]
    public long DepartmentId { get; set; }

    /// <summary>
    /// 所属部门
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
    [CustomSerializeFields(true)]
    public BdDepartment Department { get; set; }

    /// <summary>
    /// 绑定用户Id
    /// </summary>
    [SugarColumn(ColumnDescription = "绑定用户Id")]
    public long? BindUserId { get; set; }

    /// <summary>
    /// 绑定用户姓名
    /// </summary>
    [SugarColumn(ColumnDescription = "绑定用户姓名", Length = 64)]
    public string BindUserName { get; set; }
}
