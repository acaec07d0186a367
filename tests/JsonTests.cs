/*
 * Tests check the JSON shape of entities. With the custom contract resolver, navigation objects
 * are cut down to a fixed set of fields, while root scalars and null navigations are still
 * written. Under default settings, the lookup mapping camel-cases its field-name values.
 */
using Admin.NET.Core;
using Lanvirex.Core.Entity;
using Lanvirex.Core.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Lanvirex.Core.Tests;

public class JsonTests
{
    [Fact]
    public void Navigations_AreWrittenWithTheirAttributesFieldsOnly()
    {
        // Navigations carry extra values such as PrintedQty, EsId and Description so the test can
        // show that they are dropped.
        var inventory = new StkInventory
        {
            Id = 1,
            Qty = 5,
            Container = new BdContainer { Id = 2, Number = "C2", PrintedQty = 3 },
            Owner = new BdOwner { Id = 3, Number = "O3", Name = "货主", EsId = "E3" },
            AuxPropValue = new BdAuxPropValue { Id = 4, Number = "A4", Name = "红", StorageValue = "red" },
            Material = new BdMaterial { Id = 5, Number = "M5", Name = "物料", Price = 2.5m, ExpUnit = ExpUnit.Day, Description = "描述" }
        };
        var settings = new JsonSerializerSettings { ContractResolver = new CustomSerializeFieldsContractResolver() };

        var json = JObject.Parse(JsonConvert.SerializeObject(inventory, settings));

        // Names are sorted so the assertions don't depend on the order in which the resolver
        // writes them.
        string[] Fields(string name) => ((JObject)json[name]).Properties().Select(u => u.Name).Order().ToArray();
        Assert.Equal(["Id", "Number"], Fields("Container"));
        Assert.Equal(["Id", "Name", "Number"], Fields("Owner"));
        Assert.Equal(["Id", "Name", "Number", "StorageValue"], Fields("AuxPropValue"));
        // Material's kept fields appear even when never assigned, so the output follows a fixed
        // field list, not which values were set.
        Assert.Equal(["AuxPropTypeNumbers", "ExpPeriod", "ExpUnit", "Id", "IsBatchManage", "Name", "Number", "Price", "StdPackingQty"], Fields("Material"));
        Assert.Equal(2.5m, json["Material"]["Price"].Value<decimal>());
        // An unset navigation is still written, as an explicit null.
        Assert.Equal(JTokenType.Null, json["Warehouse"].Type);
        Assert.Equal(5m, json["Qty"].Value<decimal>());
    }

    [Fact]
    public void LookupMapping_WritesFieldNamesCamelCased()
    {
        var json = JsonConvert.SerializeObject(new SchemaLookupMapping { SourceFieldName = "MaterialId", TargetFieldName = "Qty" });
        // No settings are passed, so the camel-casing comes from the type itself. Only the values
        // change; the property keys keep their own casing.
        Assert.Equal("{\"SourceFieldName\":\"materialId\",\"TargetFieldName\":\"qty\"}", json);

        // Reading the JSON back does not restore the original casing, so the value stays
        // materialId.
        Assert.Equal("materialId", JsonConvert.DeserializeObject<SchemaLookupMapping>(json).SourceFieldName);
    }
}
