/*
 * Unit of a shelf-life period, stored as 0 for day, 1 for month and 2 for year.
 */
namespace Lanvirex.Core.Enum;

/// <summary>
/// 保质期（单位）
/// </summary>
public enum ExpUnit
{
    [Description("日")]
    Day = 0,

    [Description("月")]
    Month = 1,

    [Description("年")]
    Year = 2
}
