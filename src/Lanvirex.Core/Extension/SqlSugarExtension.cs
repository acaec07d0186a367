/*
 * Tells a SqlSugar query to load an entity's navigation properties by walking its navigation
 * columns. It walks recursively through one-to-many children, to at most five levels of nested
 * path. Each level calls the query's IncludesByNameString overload that takes the current path
 * plus one property name.
 */
using SqlSugar;
using System.Reflection;

namespace Lanvirex.Core.Extension;

/// <summary>
/// SqlSugar 拓展
/// </summary>
public static class SqlSugarExtension
{
    /// <summary>
    /// 最大连接参数量
    /// </summary>
    private const int MaxParamCount = 5;

    /// <summary>
    /// 包含导航字段（有导航字段则包含，无则排除）
    /// </summary>
    /// <typeparam name="TEntity">实体类型</typeparam>
    /// <param name="query"><see cref="ISugarQueryable{TEntity}"/> 可查询接口</param>
    /// <param name="onlyIncludeOneToMany">仅包含一对多关系</param>
    /// <returns><see cref="ISugarQueryable{TEntity}"/> 可查询接口</returns>
    public static ISugarQueryable<TEntity> IncludeNavCol<TEntity>(this ISugarQueryable<TEntity> query, bool onlyIncludeOneToMany = false)
         where TEntity : class
    {
        var entityInfo = query.Context.EntityMaintenance.GetEntityInfo(typeof(TEntity));

        // The list holds the property-name path from the root entity down to the current level,
        // and starts empty at the root.
        InnerIncludeNavCol(query, entityInfo, new List<string>(), onlyIncludeOneToMany);
        return query;
    }

    private static ISugarQueryable<TEntity> InnerIncludeNavCol<TEntity>(ISugarQueryable<TEntity> query, EntityInfo entityInfo, List<string> parentColNames, bool onlyIncludeOneToMany)
    {
        // The path length plus one gives both the nesting depth and the argument count of the
        // overload to call. For example, a root column needs 1 argument and a child of "Items"
        // needs 2.
        var paramCount = parentColNames.Count + 1;
        // A path longer than five names has no matching overload, so recursion stops there.
        if (paramCount > MaxParamCount) return query;//超出最大参数

        var includesMethod = query.GetType().GetMethods().First(u => u.Name == "IncludesByNameString" && u.GetParameters().Length == paramCount);
        var navcols = entityInfo.Columns.Where(u => null != u.Navigat).ToList();
        var oneToOne = navcols.Where(u => u.Navigat.GetNavigateType() == NavigateType.OneToOne).ToList();
        var oneToMany = navcols.Where(u => u.Navigat.GetNavigateType() == NavigateType.OneToMany).ToList();
        if (!onlyIncludeOneToMany)
        {
            foreach (var item in oneToOne)
            {
                var pars = new object?[paramCount];
                // Each argument array holds the parent path names first and this column's property
                // name last.
                parentColNames.ToArray().CopyTo(pars, 0);
                pars[paramCount - 1] = item.PropertyName;
                includesMethod.Invoke(query, pars);
            }
        }

        foreach (var item in oneToMany)
        {
            var pars = new object?[paramCount];
            parentColNames.ToArray().CopyTo(pars, 0);
            pars[paramCount - 1] = item.PropertyName;

            includesMethod.Invoke(query, pars);

            // One-to-many properties are generic collections, and the first generic argument is
            // the child entity type whose columns are walked next.
            var propEntityInfo = query.Context.EntityMaintenance.GetEntityInfo(item.UnderType.GenericTypeArguments[0]);

            // The name is pushed before recursing and removed afterwards, so sibling columns reuse
            // the same parent path. One-to-one columns are included but never recursed into.
            parentColNames.Add(item.PropertyName);
            InnerIncludeNavCol(query, propEntityInfo, parentColNames, onlyIncludeOneToMany);
            parentColNames.Remove(item.PropertyName);
        }
        return query;
    }
}
