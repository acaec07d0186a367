/*
 * Reads one attribute of a given type from a field or from a type, returning null when none is
 * applied. The two overloads differ only in the member they read from.
 */
using System.Reflection;

namespace Lanvirex.Core.Extension;

/// <summary>
/// 反射(Reflection)拓展
/// </summary>
public static class ReflectionExtension
{
    /// <summary>
    /// 获取特性值
    /// </summary>
    /// <typeparam name="T">特性</typeparam>
    /// <param name="field">特性属性</param>
    /// <returns></returns>
    public static T? GetDescriptionValue<T>(this FieldInfo field)
        where T : Attribute
    {
        var attributes = field.GetCustomAttributes(typeof(T), false);
        if (attributes.Length == 0)
        {
            return null;
        }
        else
        {
            return (T?)attributes[0];
        }
    }

    /// <summary>
    /// 获取特性值
    /// </summary>
    /// <typeparam name="T">特性</typeparam>
    /// <param name="type">类型</param>
    /// <returns></returns>
    public static T? GetDescriptionValue<T>(this Type type)
        where T : Attribute
    {
        // Passing false searches only attributes declared directly on this type, not those on its
        // base types.
        var attributes = type.GetCustomAttributes(typeof(T), false);
        if (attributes.Length == 0)
        {
            return null;
        }
        else
        {
            // When several attributes of type T are applied, only the first one returned by
            // reflection is used.
            return (T?)attributes[0];
        }
    }
}
