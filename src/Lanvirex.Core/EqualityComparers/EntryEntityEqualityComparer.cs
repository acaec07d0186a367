/*
 * Compares entry entities by the pair EntryId and Id, and hashes that same pair so equal entries
 * share a hash code. Two nulls are equal and one null is unequal; a lazily created shared comparer
 * is exposed through Instance.
 */
using Lanvirex.Core.Entity;

namespace Lanvirex.Core.EqualityComparers;

/// <summary>
/// 由主键组成的实体相等性比较器
/// </summary>
/// <typeparam name="T"></typeparam>
public class EntryEntityEqualityComparer<T> : EqualityComparer<T> where T : EntryEntityBase
{
    private static EntryEntityEqualityComparer<T>? _instance;

    /// <inheritdoc />
    public override bool Equals(T? x, T? y)
    {
        if (x is null && y is null)
            return true;

        if (x is null || y is null)
            return false;

        // When both EntryId values are 0 the entries are never equal, even if Id matches or x and
        // y are the same object.
        if (x.EntryId == 0 && y.EntryId == 0)
            return false;

        return x.EntryId == y.EntryId && x.Id == y.Id;
    } 

    /// <inheritdoc />
    public override int GetHashCode(T obj)
    {
        // An entry with EntryId 5 and Id 12 hashes the string "5_12", so any two entries that
        // Equals accepts hash alike.
        return $"{obj.EntryId}_{obj.Id}".GetHashCode();
    }

    /// <summary>
    /// 比较器实例
    /// </summary>
    public static EntryEntityEqualityComparer<T> Instance => _instance ?? (_instance = new ());
}
