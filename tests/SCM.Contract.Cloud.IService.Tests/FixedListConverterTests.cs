/*
 * Checks the converters whose lists do not come from the cloud service: each test builds a
 * converter and compares the whole dictionary, the order of its keys, or single entries with fixed
 * values. The last two tests cover ConvertSystemEnumCode, which names every DataSystem member and
 * keeps its list in a private static field named dic. The concurrency test therefore empties that
 * field each round before two requests fill it at the same time.
 */
using SCM.Cloud.DTO.Enum;
using SCM.Contract.Cloud.IService.ConvertValue;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace SCM.Contract.Cloud.IService.Tests
{
    /// <summary>
    /// The converters whose lists are fixed
    /// </summary>
    public class FixedListConverterTests
    {
        [Fact]
        public void ConvertCharacterSetListsTheCharacterSets()
        {
            var expected = new Dictionary<string, string> { { "utf8", "utf8" }, { "utf8mb4", "utf8mb4" } };

            Assert.Equal(expected, new ConvertCharacterSet().GetConvertDictionary(null));
        }

        [Fact]
        public void ProviderNameConvertNamesTheDatabaseProviders()
        {
            var expected = new Dictionary<string, string>
            {
                { "MYSQL", "MySql数据库" },
                { "MSSQL", "SqlServer数据库" },
                { "ORACLE", "Oracle数据库" },
                { "PostgreSQL", "PostgreSQL数据库" }
            };

            Assert.Equal(expected, new ProviderNameConvert().GetConvertDictionary(null));
        }

        [Fact]
        public void ConvertPageJsonLevelNamesTheLevels()
        {
            var expected = new Dictionary<string, string> { { "Tenant", "租户" }, { "Role", "角色" }, { "User", "用户" } };

            Assert.Equal(expected, new ConvertPageJsonLevel().GetConvertDictionary(null));
        }

        [Fact]
        public void ConvertPageJsonTypeListsThePageTypes()
        {
            var expected = new Dictionary<string, string>
            {
                { "List", "List" },
                { "Form", "Form" },
                { "Form-New", "Form-New" },
                { "Form-Update", "Form-Update" }
            };

            Assert.Equal(expected, new ConvertPageJsonType().GetConvertDictionary(null));
        }

        [Fact]
        public void MapTypeConverterAddsTheEmptyEntryFirstOnlyWhenAsked()
        {
            var converter = new MapTypeConverter();

            // Comparing Keys with an array checks order as well. With no param the three map
            // providers come in this order, and with the WithDefaultEmptyValue param an empty key
            // is put ahead of them.
            Assert.Equal(new[] { "Baidu", "AMAP", "Google" }, converter.GetConvertDictionary(null).Keys);
            Assert.Equal(new[] { "", "Baidu", "AMAP", "Google" }, converter.GetConvertDictionary("WithDefaultEmptyValue").Keys);
            Assert.Equal("百度", converter.GetConvertDictionary(null)["Baidu"]);
        }

        [Fact]
        public void ConvertSystemEnumCodeNamesEveryDataSystemByItsDescription()
        {
            var result = new ConvertSystemEnumCode().GetConvertDictionary(null);

            // The keys are the DataSystem names in the order Enum.GetNames returns them, and each
            // value is the member's description, so wms maps to WMS and torbeza_integration to
            // Torbeza Integration.
            Assert.Equal(Enum.GetNames(typeof(DataSystem)), result.Keys);
            Assert.Equal("WMS", result["wms"]);
            Assert.Equal("Torbeza Integration", result["torbeza_integration"]);
        }

        [Fact]
        public async Task ConvertSystemEnumCodeGivesTheWholeListToRequestsThatFillItTogether()
        {
            // The field is private and static, so it is reached by reflection; this lets each
            // round start from an empty list.
            var cache = typeof(ConvertSystemEnumCode).GetField("dic", BindingFlags.NonPublic | BindingFlags.Static);
            // Many rounds make it likely that, at least once, the two calls overlap while the list
            // is being filled.
            for (var round = 0; round < 300; round++)
            {
                // The field is static, so the target is null, and the empty dictionary makes the
                // next call fill it again.
                cache.SetValue(null, new Dictionary<string, string>());

                // A barrier of two releases the tasks only once both have reached it, so their
                // calls start together. LongRunning gives each task its own thread, so neither
                // waits for a pool thread while the other is held at the barrier.
                var start = new Barrier(2);
                var requests = Enumerable.Range(0, 2).Select(x => Task.Factory.StartNew(() =>
                {
                    start.SignalAndWait();
                    return new ConvertSystemEnumCode().GetConvertDictionary(null).Count;
                }, TaskCreationOptions.LongRunning)).ToList();

                // Each of the two counts must equal the number of DataSystem members, so neither
                // request may get a partly filled list.
                Assert.All(await Task.WhenAll(requests), x => Assert.Equal(Enum.GetNames(typeof(DataSystem)).Length, x));
            }
        }
    }
}
