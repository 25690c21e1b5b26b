/*
 * Checks the converters that list shared data from the cloud service; in each test, TestHost.Start
 * gives a CloudService whose records the test fills before running the converter. ResourceConvert
 * runs against a fresh IMemoryCache and MemoryRedisClient that NewCaches puts into the work
 * context's service provider. ConvertLanguage is checked for the key it builds, its caching, the
 * mivetro tenant, short params, nobody being signed in and a failing service.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Quantum.Framework.QuantumContexts;
using Quantum.Framework.Redis;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.CommonData;
using SCM.Cloud.DTO.Model;
using SCM.Contract.Cloud.IService.ConvertValue;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SCM.Contract.Cloud.IService.Tests
{
    /// <summary>
    /// The converters that read the cloud service's shared data
    /// </summary>
    public class SharedDataConverterTests
    {
        [Fact]
        public void ConvertModuleCodeListsTheModuleCodes()
        {
            var cloud = TestHost.Start();
            cloud.ScmModuleCodes["SKU"] = "料号管理";

            Assert.Equal(cloud.ScmModuleCodes, new ConvertModuleCode().GetConvertDictionary(null));
        }

        [Fact]
        public void ExSysConvertNamesTheActiveExternalSystemsInOrder()
        {
            var cloud = TestHost.Start();
            cloud.ExSysInfos.Add(new DTO_QUERY_EX_SYS_INFO { EX_SYS_ID = "EX2", EX_SYS_NAME = "仓储二", IS_ACTIVE = "Y" });
            cloud.ExSysInfos.Add(new DTO_QUERY_EX_SYS_INFO { EX_SYS_ID = "EX0", EX_SYS_NAME = "旧系统", IS_ACTIVE = "N" });
            cloud.ExSysInfos.Add(new DTO_QUERY_EX_SYS_INFO { EX_SYS_ID = "EX1", EX_SYS_NAME = "仓储一", IS_ACTIVE = "Y" });

            var result = new ExSysConvert().GetConvertDictionary(null);

            // EX0 is inactive and left out. The keys come out as EX1 then EX2, although EX2 was
            // added first.
            Assert.Equal(new[] { "EX1", "EX2" }, result.Keys);
            Assert.Equal("仓储一", result["EX1"]);
        }

        [Fact]
        public void PrintTemplateConvertNamesTheTemplatesInOrderOfTheSystemGiven()
        {
            var cloud = TestHost.Start();
            cloud.PrintTemplates.Add(new PrintTemplateQueryDTO { SYS_ID = "WMS", TEMPLATE_ID = "P10", TEMPLATE_NAME = "出库单", SORT_NO = 10 });
            cloud.PrintTemplates.Add(new PrintTemplateQueryDTO { SYS_ID = "TMS", TEMPLATE_ID = "P3", TEMPLATE_NAME = "运单", SORT_NO = 3 });
            cloud.PrintTemplates.Add(new PrintTemplateQueryDTO { SYS_ID = "wms", TEMPLATE_ID = "P9", TEMPLATE_NAME = "入库单", SORT_NO = 9 });

            // With no param every template is listed in numeric SORT_NO order, 3, 9, 10. Ordered
            // as text, 10 would come before both 3 and 9.
            Assert.Equal(new[] { "P3", "P9", "P10" }, new PrintTemplateConvert().GetConvertDictionary(null).Keys);
            // The param Wms picks out both the WMS and the wms templates, so the system match
            // ignores case, and the TMS template P3 drops out.
            Assert.Equal(new Dictionary<string, string> { { "P9", "入库单" }, { "P10", "出库单" } }, new PrintTemplateConvert().GetConvertDictionary("Wms"));
        }

        [Fact]
        public void SystemDbAccountConvertListsTheSystemAccountsAddressesOnce()
        {
            var cloud = TestHost.Start();
            cloud.TenantDbAccounts.Add(new TenantDbAccountQueryDTO { INTERNAL_IP = "127.0.0.2", IS_SYS_ACCOUNT = "Y" });
            cloud.TenantDbAccounts.Add(new TenantDbAccountQueryDTO { INTERNAL_IP = "127.0.0.1", IS_SYS_ACCOUNT = "Y" });
            cloud.TenantDbAccounts.Add(new TenantDbAccountQueryDTO { INTERNAL_IP = "127.0.0.2", IS_SYS_ACCOUNT = "Y" });
            cloud.TenantDbAccounts.Add(new TenantDbAccountQueryDTO { INTERNAL_IP = "127.0.0.3", IS_SYS_ACCOUNT = "N" });

            var result = new SystemDbAccountConvert().GetConvertDictionary(null);

            Assert.Equal(new Dictionary<string, string> { { "127.0.0.1", "127.0.0.1" }, { "127.0.0.2", "127.0.0.2" } }, result);
        }

        [Fact]
        public void ResourceConvertAsksTheMemoryCacheThenRedisThenTheService()
        {
            var cloud = TestHost.Start();
            cloud.LanguageTypes.Add(new DTO_SYS_LANGUAGE_TYPE { LANGUAGE_TYPE = "zh-CN", LANGUAGE_TYPE_NAME = "简体中文" });
            var fromService = new Dictionary<string, string> { { "zh-CN", "简体中文" } };
            var fromRedis = new Dictionary<string, string> { { "en-US", "English" } };

            // Both caches start empty, so the answer must come from the service's language types.
            // The test then expects that answer to have been written to Redis under
            // SYS:AllLanguageType.
            var (memory, redis) = NewCaches();
            Assert.Equal(fromService, new ResourceConvert().GetConvertDictionary(null));
            Assert.Equal(fromService, redis.HashGetAll("SYS:AllLanguageType"));
            // HashMSet adds en-US to the Redis hash, yet the answer is unchanged, so it is served
            // ahead of Redis from the memory cache that the first call filled.
            redis.HashMSet("SYS:AllLanguageType", fromRedis, TimeSpan.FromMinutes(1));
            Assert.Equal(fromService, new ResourceConvert().GetConvertDictionary(null));

            (memory, redis) = NewCaches();
            // With a fresh memory cache and only Redis filled, the converter must take the Redis
            // hash and copy it into the memory cache under Local:AllLanguageType.
            redis.HashMSet("SYS:AllLanguageType", fromRedis, TimeSpan.FromMinutes(1));
            Assert.Equal(fromRedis, new ResourceConvert().GetConvertDictionary(null));
            Assert.Equal(fromRedis, memory.Get("Local:AllLanguageType"));
        }

        [Fact]
        public void ConvertLanguageAnswersTheKeysTextAndCachesItsAnswer()
        {
            // Start is given the tenant id and the user's language, and the texts below are stored
            // under that language.
            var cloud = TestHost.Start("lang1", "en-US");
            cloud.ViewTexts["en-US"] = new Dictionary<string, string> { { "LANG1.SKU.LABEL.ITEMCODE", "Item code" } };
            var converter = new ConvertLanguage();

            // The key is the tenant id followed by the param's parts upper-cased in the order
            // first, last, middle, so sku.ItemCode.Label becomes LANG1.SKU.LABEL.ITEMCODE. A key
            // without text answers the param's middle part, here Unknown.
            Assert.Equal("Item code", converter.GetConvertDictionary("sku.ItemCode.Label"));
            Assert.Equal("Unknown", converter.GetConvertDictionary("sku.Unknown.Label"));

            // After the texts change, both answers stay as they were, Unknown included, so this
            // converter keeps misses as well as hits.
            cloud.ViewTexts["en-US"] = new Dictionary<string, string> { { "LANG1.SKU.LABEL.UNKNOWN", "Known now" } };
            Assert.Equal("Item code", converter.GetConvertDictionary("sku.ItemCode.Label"));
            Assert.Equal("Unknown", converter.GetConvertDictionary("sku.Unknown.Label"));
        }

        [Fact]
        public void ConvertLanguageAsksForTheWholeParamForMivetro()
        {
            var cloud = TestHost.Start("mivetro");
            cloud.ViewTexts["zh-CN"] = new Dictionary<string, string> { { "sku.SKU_NAME.Label", "品名" }, { "sku.SKU_NAME2.Label", "描述" } };

            // The middle parts ItemName and ItemDesc must reach the service as SKU_NAME and
            // SKU_NAME2, with the rest of the param unchanged. ItemCode finds no text, and the
            // whole param comes back rather than its middle part.
            Assert.Equal("品名", new ConvertLanguage().GetConvertDictionary("sku.ItemName.Label"));
            Assert.Equal("描述", new ConvertLanguage().GetConvertDictionary("sku.ItemDesc.Label"));
            Assert.Equal("sku.ItemCode.Label", new ConvertLanguage().GetConvertDictionary("sku.ItemCode.Label"));
        }

        [Fact]
        public void ConvertLanguageAnswersEmptyForAParamOfFewerThanThreeParts()
        {
            TestHost.Start("lang2");

            // The param sku.ItemCode has only two parts, so the answer is empty rather than a
            // middle part.
            Assert.Equal("", new ConvertLanguage().GetConvertDictionary("sku.ItemCode"));
        }

        [Fact]
        public void ConvertLanguageAnswersTheKeyWhenNobodyIsSignedInOrTheServiceFails()
        {
            TestHost.Start(ttid: null);
            // With nobody signed in, the answer is the param's middle part, ItemCode.
            Assert.Equal("ItemCode", new ConvertLanguage().GetConvertDictionary("sku.ItemCode.Label"));

            TestHost.Start("lang3");
            // With no Server set, every proxy call throws NotSupportedException, so the
            // converter's call to the service fails.
            RemoteProxy.Server = null;
            var log = new StringWriter();
            var standardError = Console.Error;
            // Standard error is redirected because LogEx.LogError writes there. The finally block
            // restores it, so later tests write to the real stream.
            Console.SetError(log);
            try
            {
                Assert.Equal("ItemCode", new ConvertLanguage().GetConvertDictionary("sku.ItemCode.Label"));
            }
            finally
            {
                Console.SetError(standardError);
            }

            // The logged message must name the param whose lookup failed.
            Assert.Contains("sku.ItemCode.Label", log.ToString());
        }

        /// <summary>
        /// Puts a new memory cache and MemoryRedisClient into the work context's service provider
        /// and returns both, so a test can seed and read them. Calling it again replaces both with
        /// empty ones.
        /// </summary>
        private static (IMemoryCache, IRedisClient) NewCaches()
        {
            var memory = new MemoryCache(new MemoryCacheOptions());
            var redis = new MemoryRedisClient();
            Context.CurrentWorkContext.ServiceProvider = new ServiceCollection()
                .AddSingleton<IMemoryCache>(memory)
                .AddSingleton<IRedisClient>(redis)
                .BuildServiceProvider();
            return (memory, redis);
        }
    }
}
