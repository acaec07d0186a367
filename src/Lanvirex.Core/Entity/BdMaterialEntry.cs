namespace Lanvirex.Core.Entity;

/// <summary>
/// 物料明细表
/// </summary>
[SugarTable(null, "物料明细表")]
public class BdMaterialEntry : EntryEntityBase
{
    /// <summary>
    /// 客户Id
    /// </summary>
    [SugarColumn(ColumnDescription = "客户Id")]
    public long? CustomerId { get; set; }

    /// <summary>
    /// 客户档案表
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(CustomerId))]
    [CustomSerializeFields]
    public BdCustomer Customer { get; set; }

    /// <summary>
    /// 服务费单价
    /// </summary>
    [SugarColumn(ColumnDescription = "服务费单价", DefaultValue = "0")]
    public decimal Price { get; set; }
}
