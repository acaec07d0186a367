using Furion.Localization;
using System.Reflection;
using System.Reflection.Emit;

namespace Lanvirex.Core.Extension;

/// <summary>
/// PropertyBuilder拓展类
/// </summary>
public static class PropertyBuilderExtension
{
    /// <summary>
    /// 设置自定义特性
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="propertyBuilder"></param>
    /// <param name="constructorTypes"></param>
    /// <param name="constructorArgs"></param>
    /// <param name="attribute"></param>
    /// <exception cref="ArgumentException"></exception>
    public static void SetCustomAttribute<T>(
        this PropertyBuilder propertyBuilder
        , Type[] constructorTypes
        , object?[] constructorArgs
        , T attribute)
    {
        // The runtime type of attribute is used, not T, so constructorTypes must match a
        // constructor of that concrete type.
        var attType = attribute.GetType();

        //构造函数信息
        var constructorInfo = attType.GetConstructor(constructorTypes);
        if (null == constructorInfo)
        {
            throw new ArgumentException(L.Text["{0} 没有找到 {1} 的构造函数"
                , attType.Name
                , string.Join(", ", constructorTypes.Select(u => u.Name))
                ], nameof(constructorTypes));
        }

        //设置值属性信息
        var properties = attType.GetProperties().Where(u => u.CanWrite).ToList();
        var propetyValues = new List<object?>();
        // The loop walks backwards so RemoveAt never shifts unvisited items. Insert(0) keeps each
        // value at the index of its remaining property.
        for (int i = properties.Count - 1; i >= 0; i--)
        {
            var property = properties[i];
            var v = property.GetValue(attribute);
            // Nullable properties are dropped whatever their value, because Nullable is not a
            // valid attribute argument type.
            if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                properties.RemoveAt(i);
                continue;
            }
            propetyValues.Insert(0, v);
        }

        //设置公开的变量信息
        var fieldInfos = attType.GetFields().ToList();
        var fieldValues = new List<object?>();
        for (int i = fieldInfos.Count - 1; i >= 0; i--)
        {
            var field = fieldInfos[i];
            var v = field.GetValue(attribute);
            // Nullable fields are dropped only when null.
            if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(Nullable<>) && null == v)
            {
                fieldInfos.RemoveAt(i);
                continue;
            }
            fieldValues.Insert(0, v);
        }

        //构建器
        var customAttributeBuilder = new CustomAttributeBuilder(constructorInfo
            , constructorArgs
            , properties.ToArray()
            , propetyValues.ToArray()
            , fieldInfos.ToArray()
            , fieldValues.ToArray());

        propertyBuilder.SetCustomAttribute(customAttributeBuilder);
    }
}
