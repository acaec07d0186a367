/*
 * Helpers for building types at runtime with Reflection.Emit. One copies an existing attribute
 * instance onto a TypeBuilder, passing its constructor arguments plus its writable properties and
 * public fields with their current values. The other adds a property backed by a private field
 * with getter and setter emitted as IL.
 */
using Furion.Localization;
using System.Reflection;
using System.Reflection.Emit;

namespace Lanvirex.Core.Extension;

/// <summary>
/// 类型构造器拓展类
/// </summary>
public static class TypeBuilderExtension
{
    /// <summary>
    /// 设置自定义特性
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="typeBuilder"></param>
    /// <param name="constructorTypes"></param>
    /// <param name="constructorArgs"></param>
    /// <param name="attribute"></param>
    /// <exception cref="ArgumentException"></exception>
    public static void SetCustomAttribute<T>(
        this TypeBuilder typeBuilder
        , Type[] constructorTypes
        , object?[] constructorArgs
        , T attribute)
    {
        // The attribute's runtime type is used, not T, so the constructor and members found are
        // those of the actual attribute class.
        var attType = attribute.GetType();

        //构造函数信息
        var constructorInfo = attType.GetConstructor(constructorTypes);
        // If no constructor matches constructorTypes, an ArgumentException is thrown with a
        // localized message naming the attribute and the parameter types.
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
        // Iterating backwards lets RemoveAt drop entries without shifting unvisited indexes.
        // Insert(0) keeps each value at the same position as its property in the list.
        for (int i = properties.Count - 1; i >= 0; i--)
        {
            var property = properties[i];
            var v = property.GetValue(attribute);
            // Properties of a Nullable<> type are left out whatever their value, so they keep the
            // attribute's default on the built type.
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
            // Unlike properties, Nullable<> fields are left out only when their value is null.
            // Fields holding a value are copied.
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

        // The builder is given the constructor, its arguments, and the kept members with their
        // values as parallel arrays of equal length.
        typeBuilder.SetCustomAttribute(customAttributeBuilder);
    }

    /// <summary>
    /// 添加属性，包含 get 和 set
    /// </summary>
    /// <param name="typeBuilder"></param>
    /// <param name="propertyName"></param>
    /// <param name="propertyType"></param>
    /// <returns></returns>
    public static PropertyBuilder AddProperty(this TypeBuilder typeBuilder, string propertyName, Type propertyType)
    {
        // 定义字段
        var fieldBuilder = typeBuilder.DefineField(
            $"_{propertyName}",
            propertyType,
            FieldAttributes.Private);

        // 定义属性
        var propertyBuilder = typeBuilder.DefineProperty(
            propertyName,
            PropertyAttributes.HasDefault,
            propertyType,
            null);

        // Get 方法
        var getMethodBuilder = typeBuilder.DefineMethod(
            $"get_{propertyName}",
            MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.SpecialName,
            propertyType,
            Type.EmptyTypes);
        // The getter loads this and reads the backing field named "_" plus the property name, so
        // "Name" is stored in "_Name". Its access flags FamANDAssem (2) and Family (4) combine to
        // 6, which equals Public.
        var getIl = getMethodBuilder.GetILGenerator();
        getIl.Emit(OpCodes.Ldarg_0);
        getIl.Emit(OpCodes.Ldfld, fieldBuilder);
        getIl.Emit(OpCodes.Ret);

        // Set 方法
        var setMethodBuilder = typeBuilder.DefineMethod(
            $"set_{propertyName}",
            MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.SpecialName,
            null,
            [propertyType]);
        // The setter loads this and the incoming value and stores it into the backing field. It
        // then returns, with no check of the old value.
        var setIl = setMethodBuilder.GetILGenerator();
        var modifyProperty = setIl.DefineLabel();
        var exitSet = setIl.DefineLabel();

        setIl.MarkLabel(modifyProperty);
        setIl.Emit(OpCodes.Ldarg_0);
        setIl.Emit(OpCodes.Ldarg_1);
        setIl.Emit(OpCodes.Stfld, fieldBuilder);

        setIl.Emit(OpCodes.Nop);
        setIl.MarkLabel(exitSet);
        setIl.Emit(OpCodes.Ret);

        // 设置 getter 和 setter 方法
        propertyBuilder.SetGetMethod(getMethodBuilder);
        // Without attaching the accessor methods, the property would be declared but have no
        // readable or writable accessor through reflection.
        propertyBuilder.SetSetMethod(setMethodBuilder);

        // The PropertyBuilder is returned so the caller can configure the new property further.
        return propertyBuilder;
    }
}
