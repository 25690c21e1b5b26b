/*
 * Checks the converters that read the signed-in tenant's data. In the CloudService from
 * TestHost.Start the tests treat t1 as that tenant and add t2 records that must not show up. The
 * last test checks that a converter keeps its answer until PerRequestData.BeginRequest starts a
 * new request.
 */
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.DataInventory;
using SCM.Cloud.DTO.Model;
using SCM.Contract.Cloud.IService.ConvertValue;
using System;
using System.Collections.Generic;
using Xunit;

namespace SCM.Contract.Cloud.IService.Tests
{
    /// <summary>
    /// The converters that read the signed-in tenant's data on the cloud service
    /// </summary>
    public class TenantDataConverterTests
    {
        [Fact]
        public void ConvertTenantBalanceSystemDescribesTheTenantsSystemsSplitEitherWay()
        {
            var cloud = TestHost.Start();
            // The systems are split on both the ASCII comma and the full-width comma, unknown is
            // dropped, and each kept system is upper-cased for both key and value. The t2 tenant's
            // ams never appears.
            cloud.Tenants.Add(new DTO_EDIT_TENANT_INFO { TT_ID = "t1", DATA_BALANCE_SYSTEM = "wms,tms，unknown,oms7" });
            cloud.Tenants.Add(new DTO_EDIT_TENANT_INFO { TT_ID = "t2", DATA_BALANCE_SYSTEM = "ams" });

            var result = new ConvertTenantBalanceSystem().GetConvertDictionary(null);

            Assert.Equal(new[] { "WMS", "TMS", "OMS7" }, result.Keys);
            Assert.Equal("TMS", result["TMS"]);
        }

        [Fact]
        public void ConvertDataInventoryInstanceNamesTheTenantsInstancesWithStatus20()
        {
            var cloud = TestHost.Start();
            // Only t1's record with STATUS 20 is kept: I2 has another status and I3 belongs to t2.
            cloud.DataInventoryInstances.Add(new DataInventoryInstanceQueryDTO { TT_ID = "t1", STATUS = 20, INSTANCE_CODE = "I1", INSTANCE_NAME = "主库" });
            cloud.DataInventoryInstances.Add(new DataInventoryInstanceQueryDTO { TT_ID = "t1", STATUS = 10, INSTANCE_CODE = "I2", INSTANCE_NAME = "停用" });
            cloud.DataInventoryInstances.Add(new DataInventoryInstanceQueryDTO { TT_ID = "t2", STATUS = 20, INSTANCE_CODE = "I3", INSTANCE_NAME = "他人" });

            var result = new ConvertDataInventoryInstance().GetConvertDictionary(null);

            Assert.Equal(new Dictionary<string, string> { { "I1", "主库" } }, result);
        }

        [Fact]
        public void ConvertParentIDNamesTheRootMenusWithChildrenOfTheListedSystems()
        {
            var cloud = TestHost.Start();
            // M1 is a WMS root, with PARENT_ID 0, and has a child, so it is kept. M2 has no child,
            // and M3's system crm is not among the listed systems, so both drop out.
            cloud.TenantAuthData["t1"] = new TenantAuthData
            {
                MenuLists = new List<DTO_MENU_LIST>
                {
                    new DTO_MENU_LIST { SYS_ID = "WMS", PARENT_ID = "0", MENU_ID = "M1", MENU_NAME = "入库" },
                    new DTO_MENU_LIST { SYS_ID = "WMS", PARENT_ID = "M1", MENU_ID = "M11", MENU_NAME = "入库单" },
                    new DTO_MENU_LIST { SYS_ID = "tms", PARENT_ID = "0", MENU_ID = "M2", MENU_NAME = "无子菜单" },
                    new DTO_MENU_LIST { SYS_ID = "crm", PARENT_ID = "0", MENU_ID = "M3", MENU_NAME = "客户" },
                    new DTO_MENU_LIST { SYS_ID = "crm", PARENT_ID = "M3", MENU_ID = "M31", MENU_NAME = "客户档案" }
                }
            };

            var result = new ConvertParentID().GetConvertDictionary(null);

            Assert.Equal(new Dictionary<string, string> { { "M1", "入库" } }, result);
        }

        [Fact]
        public void ConvertSysIdGivesEachListedSystemItsFirstExternalSystem()
        {
            var cloud = TestHost.Start();
            cloud.TenantAuthData["t1"] = new TenantAuthData
            {
                ExSysInfo = new Dictionary<string, string> { { "EX1", "wms" }, { "EX2", "wms" }, { "EX3", "TMS" }, { "EX4", "crm" } }
            };

            var result = new ConvertSysId().GetConvertDictionary(null);

            // For each system the first EX id in the dictionary's order wins, so wms gets EX1
            // rather than EX2. crm is left out, and each system keeps its own case as key.
            Assert.Equal(new Dictionary<string, string> { { "wms", "EX1" }, { "TMS", "EX3" } }, result);
        }

        [Fact]
        public void ConvertSysIdRefusesWhenNobodyIsSignedIn()
        {
            TestHost.Start(ttid: null);

            // Assert.Throws needs exactly Exception, not a subclass, carrying this message.
            var error = Assert.Throws<Exception>(() => new ConvertSysId().GetConvertDictionary(null));

            Assert.Equal("用户未登录", error.Message);
        }

        [Fact]
        public void ResourceDisplayConvertListsTheSignedInTenantsLanguages()
        {
            var cloud = TestHost.Start();
            cloud.TenantLanguages["t1"] = new Dictionary<string, string> { { "zh-CN", "简体中文" }, { "en-US", "English" } };
            cloud.TenantLanguages["t2"] = new Dictionary<string, string> { { "ja-JP", "日本語" } };

            // The answer equals t1's languages, so t2's ja-JP entry must not appear.
            Assert.Equal(cloud.TenantLanguages["t1"], new ResourceDisplayConvert().GetConvertDictionary(null));
        }

        [Fact]
        public void AConverterKeepsItsAnswerForTheRequest()
        {
            var cloud = TestHost.Start();
            cloud.TenantAuthData["t1"] = new TenantAuthData { ExSysInfo = new Dictionary<string, string> { { "EX1", "wms" } } };
            var converter = new ConvertSysId();
            // The first call makes the converter keep an answer holding wms only.
            converter.GetConvertDictionary(null);
            // The tenant's data is changed in place, so the service would now list two systems.
            cloud.TenantAuthData["t1"].ExSysInfo["EX0"] = "oms7";

            // Within the same request the kept answer comes back, still wms alone.
            Assert.Equal(new[] { "wms" }, converter.GetConvertDictionary(null).Keys);

            // Starting a new request drops the kept answer, so the service is asked again. The
            // keys follow the dictionary's order: EX1's wms first, then the newly added EX0's
            // oms7.
            Quantum.FrameWorkCore.UserSession.PerRequestData.BeginRequest();
            Assert.Equal(new[] { "wms", "oms7" }, converter.GetConvertDictionary(null).Keys);
        }
    }
}
