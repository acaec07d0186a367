/*
 * Unit tests pin down the behaviour of several helpers: base-26 letter conversion, entry-level set
 * comparison and sorting by property name through ObjectLinq, runtime type building with copied
 * attribute values, and attribute lookup on fields and types. Each test builds its own inputs, so
 * none depends on another's state.
 */
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using Admin.NET.Core;
using Furion.DependencyInjection;
using Lanvirex.Core.Entity;
using Lanvirex.Core.Enum;
using Lanvirex.Core.EqualityComparers;
using Lanvirex.Core.Extension;
using SqlSugar;
using Xunit;

namespace Lanvirex.Core.Tests;

public class HelperTests
{
    [Fact]
    public void System26_RoundTripsAndRejectsOtherText()
    {
        // Conversion is bijective base 26 with no zero digit: 26 is Z, 27 carries to AA, and 702 =
        // 26×26 + 26 gives ZZ. Passing false gives lower case.
        Assert.Equal("Z", System26Util.ToNumberSystem26(26));
        Assert.Equal("AA", System26Util.ToNumberSystem26(27));
        Assert.Equal("zz", System26Util.ToNumberSystem26(702, false));
        // Parsing ignores case, so mixed-case zZ still gives 702. A non-letter, such as the 1 in
        // A1, or empty input gives 0 rather than throwing.
        Assert.Equal(702, System26Util.FromNumberSystem26("zZ"));
        Assert.Equal(0, System26Util.FromNumberSystem26("A1"));
        Assert.Equal(0, System26Util.FromNumberSystem26(""));
    }

    [Fact]
    public void EntryComparer_MatchesSavedEntriesOnly()
    {
        // Entries match only when Id and EntryId both agree and EntryId is non-zero. EntryId 10
        // fails because the Id differs, and the identical pair with EntryId 0 stays unmatched. So
        // except keeps 10 and 0, and intersect keeps only 11.
        var first = new List<StkTransferEntry> { new() { Id = 1, EntryId = 10 }, new() { Id = 1, EntryId = 11 }, new() { Id = 1 } };
        var second = new List<StkTransferEntry> { new() { Id = 1, EntryId = 11 }, new() { Id = 2, EntryId = 10 }, new() { Id = 1 } };
        var comparer = EntryEntityEqualityComparer<StkTransferEntry>.Instance;

        var except = ((IEnumerable<StkTransferEntry>)ObjectLinq.Except(first, second, typeof(StkTransferEntry), comparer)).ToList();
        var intersect = ((IEnumerable<StkTransferEntry>)ObjectLinq.Intersect(first, second, typeof(StkTransferEntry), comparer)).ToList();

        Assert.Equal(new long[] { 10, 0 }, except.Select(u => u.EntryId));
        Assert.Equal(11, Assert.Single(intersect).EntryId);
    }

    [Fact]
    public void OrderBy_SortsByNamedProperty()
    {
        var entries = new List<StkTransferEntry> { new() { EntryId = 1, Seq = 3 }, new() { EntryId = 2, Seq = 1 }, new() { EntryId = 3, Seq = 2 } };

        // The property is named as a string and its type is given separately. Seq values 3, 1, 2
        // sort ascending to EntryIds 2, 3, 1.
        var ordered = ObjectLinq.OrderBy(entries, typeof(StkTransferEntry), nameof(StkTransferEntry.Seq), typeof(int));
        // IsType passes only if ToList returns a concrete List of the element type, not just an
        // enumerable.
        var list = Assert.IsType<List<StkTransferEntry>>(ObjectLinq.ToList(ordered, typeof(StkTransferEntry)));

        Assert.Equal(new long[] { 2, 3, 1 }, list.Select(u => u.EntryId));
    }

    [Fact]
    public void TypeBuilder_AddsPropertiesWithAttributes()
    {
        var module = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("Dynamic"), AssemblyBuilderAccess.Run).DefineDynamicModule("Dynamic");
        var typeBuilder = module.DefineType("DynamicRow", TypeAttributes.Public);
        // The extension takes the constructor's parameter types and arguments plus an attribute
        // instance. For SugarColumn the empty constructor is used, and the instance's
        // ColumnDescription and Length still end up on the generated property, as checked below.
        typeBuilder.SetCustomAttribute([typeof(string), typeof(string)], ["dyn_row", "动态表"], new SugarTable("dyn_row", "动态表"));
        typeBuilder.AddProperty("Qty", typeof(decimal))
            .SetCustomAttribute(Type.EmptyTypes, [], new SugarColumn { ColumnDescription = "数量", Length = 18 });

        // Every property and attribute is added before CreateType, because the assertions reflect
        // over the finished type.
        var type = typeBuilder.CreateType();
        var row = Activator.CreateInstance(type);
        var qty = type.GetProperty("Qty");
        qty.SetValue(row, 2.5m);

        Assert.Equal(2.5m, qty.GetValue(row));
        Assert.Equal("dyn_row", type.GetCustomAttribute<SugarTable>().TableName);
        var column = qty.GetCustomAttribute<SugarColumn>();
        Assert.Equal(("数量", 18), (column.ColumnDescription, column.Length));

        // ThemeAttribute has no constructor taking one Int32, so the argument list is rejected
        // with an ArgumentException naming the attribute and the parameter type.
        var error = Assert.Throws<ArgumentException>(() => typeBuilder.SetCustomAttribute([typeof(int)], [1], new ThemeAttribute("x")));
        Assert.StartsWith("ThemeAttribute 没有找到 Int32 的构造函数", error.Message);
    }

    [Fact]
    public void GetDescriptionValue_ReadsFieldAndTypeAttributes()
    {
        var success = typeof(PushFlag).GetField(nameof(PushFlag.Success));

        Assert.Equal("成功", success.GetDescriptionValue<DescriptionAttribute>().Description);
        Assert.Equal("success", success.GetDescriptionValue<ThemeAttribute>().Theme);
        // A field without the attribute gives null instead of throwing. The same helper also works
        // on a Type as well as on a FieldInfo.
        Assert.Null(typeof(BdFieldDateInfo).GetField(nameof(BdFieldDateInfo.IsEnd)).GetDescriptionValue<DescriptionAttribute>());
        Assert.NotNull(typeof(SchemaLookupMapping).GetDescriptionValue<SuppressSnifferAttribute>());
    }
}
