using System.Linq.Expressions;
using System.Reflection;

namespace Lanvirex.Core.Extension;

/// <summary>
/// Linq for object by reflection
/// </summary>
public static class ObjectLinq
{
    /// <summary>
    ///  Produces the <c>set difference</c> of two sequences by using the default equality comparer to compare values.
    /// </summary>
    /// <param name="firstList">An <see cref="IEnumerable{T}"/> whose elements that are not also in <paramref name="secondList"/> will be returned.</param>
    /// <param name="secondList">An <see cref="IEnumerable{T}"/> whose elements that also occur in the first sequence will cause those elements to be removed from the returned sequence.</param>
    /// <param name="genericType">Except项类型</param>
    /// <param name="equalityComparer">一个 <see cref="IEqualityComparer{T}"/> equalityComparer比较器实例</param>
    /// <returns>返回<see cref="List{T}"/>集合</returns>
    public static object Except(object firstList, object secondList, Type genericType, object? equalityComparer)
    {
        // The filter picks the Except overload with an IEqualityComparer, which has one type
        // argument and three parameters. A null comparer falls back to default equality. The
        // result is a deferred sequence, not a List; pass it to ToList to materialise it.
        return typeof(Enumerable).GetMethods().First(m =>
            m.Name == "Except" &&
            m.IsGenericMethod &&
            m.GetGenericArguments().Length == 1 &&
            m.GetParameters().Length == 3)
            .MakeGenericMethod(genericType)
            .Invoke(null, new[] { firstList, secondList, equalityComparer })!;
    }

    /// <summary>
    /// Produces the set intersection of two sequences by calling <see cref="Enumerable"/>.Intersect through reflection.
    /// genericType is the element type of the sequences.
    /// </summary>
    /// <param name="firstList">集合对象</param>
    /// <param name="secondList">集合对象</param>
    /// <param name="genericType">list类型</param>
    /// <param name="equalityComparer">comparer对象</param>
    /// <returns></returns>
    public static object Intersect(object firstList, object secondList, Type genericType, object? equalityComparer)
    {
        // This uses the same overload selection as Except: three parameters, including the
        // comparer. The result is also deferred.
        return typeof(Enumerable).GetMethods().First(m =>
          m.Name == "Intersect" &&
          m.IsGenericMethod &&
          m.GetGenericArguments().Length == 1 &&
          m.GetParameters().Length == 3)
          .MakeGenericMethod(genericType)
          .Invoke(null, new[] { firstList, secondList, equalityComparer })!;
    }

    /// <summary>
    /// orderby
    /// </summary>
    /// <param name="list">集合对象</param>
    /// <param name="genericType">集合泛型参数数据类型</param>
    /// <param name="orderByPropName">排序方法参数属性名称</param>
    /// <param name="propType">属性类型</param>
    /// <returns></returns>
    public static object OrderBy(object list, Type genericType, string orderByPropName, Type propType)
    {
        // This is the comparer-less OrderBy with type arguments (element, key). propType must
        // equal the property's declared type, or Invoke fails to convert the compiled delegate.
        var orderByMethod = typeof(Enumerable).GetMethods()
            .First(m =>
                m.Name == "OrderBy" &&
                m.IsGenericMethod &&
                m.GetGenericArguments().Length == 2 &&
                m.GetParameters().Length == 2)
          .MakeGenericMethod(genericType, propType);

        var parameter = Expression.Parameter(genericType, "u");
        // orderByPropName must name a property of genericType, or Expression.Property throws
        // ArgumentException.
        var propExpression = Expression.Property(parameter, orderByPropName);

        // Enumerable.OrderBy takes a Func, not an expression tree, so the lambda is compiled
        // first.
        return orderByMethod.Invoke(null, new object[] { list, Expression.Lambda(propExpression, parameter).Compile() })!;
    }
    /// <summary>
    /// to list转换
    /// </summary>
    /// <param name="list">集合对象</param>
    /// <param name="genericType">集合泛型参数数据类型</param>
    /// <returns></returns>
    public static object? ToList(object list, Type genericType)
    {
        // GetMethod by name relies on Enumerable.ToList having a single overload.
        return typeof(Enumerable).GetMethod(nameof(Enumerable.ToList))!
            .MakeGenericMethod(new Type[] { genericType }).Invoke(null, new object[] { list! });
    }
}
