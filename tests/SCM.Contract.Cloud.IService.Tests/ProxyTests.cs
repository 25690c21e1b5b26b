/*
 * Checks the client layer. Every class whose name ends in Proxy must have a GetInstance that
 * returns a client of an interface, and every interface marked ServiceContract must load as a WCF
 * contract description. Calls made through three of the proxies must reach the in-memory cloud
 * service and bring its records back.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Cloud.DTO.Model;
using SCM.Contract.Cloud.IService.ConvertValue;
using SCM.Contract.Cloud.IService.Proxy;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using Xunit;

namespace SCM.Contract.Cloud.IService.Tests
{
    /// <summary>
    /// The proxy classes
    /// </summary>
    public class ProxyTests
    {
        [Fact]
        public void EveryProxyClassGivesAClientOfItsContract()
        {
            // The types come from the assembly that holds ExSysConvert. GetMethod without binding
            // flags finds only a public GetInstance, so a Proxy class lacking one yields null and
            // makes the loop below fail.
            var getInstances = typeof(ExSysConvert).Assembly.GetTypes()
                .Where(x => x.Name.EndsWith("Proxy"))
                .Select(x => x.GetMethod("GetInstance"))
                .ToList();

            // This pins the number of proxy classes at 15, so adding or removing one means
            // changing this count.
            Assert.Equal(15, getInstances.Count);
            foreach (var getInstance in getInstances)
            {
                Assert.True(getInstance.ReturnType.IsInterface);
                // GetInstance is static and takes no arguments, hence Invoke with two nulls. The
                // object it returns must implement the interface it is declared to return.
                Assert.IsAssignableFrom(getInstance.ReturnType, getInstance.Invoke(null, null));
            }
        }

        [Fact]
        public void EveryServiceContractLoadsForAClientChannel()
        {
            var contracts = typeof(ExSysConvert).Assembly.GetTypes()
                .Where(x => x.IsInterface && x.IsDefined(typeof(ServiceContractAttribute), false));

            foreach (var contract in contracts)
            {
                // GetContract throws on an interface WCF cannot describe, so the call itself is
                // the check.
                Assert.NotNull(ContractDescription.GetContract(contract));
            }
        }

        [Fact]
        public void ACallReachesTheCloudServiceAndBringsItsAnswerBack()
        {
            var cloud = TestHost.Start();
            cloud.Tenants.Add(new DTO_EDIT_TENANT_INFO { TT_ID = "t1", DATA_BALANCE_SYSTEM = "wms" });
            cloud.ViewTexts["en"] = new() { { "T1.SKU.LABEL.NAME", "Name" } };
            cloud.ExSysInfos.Add(new DTO_QUERY_EX_SYS_INFO { EX_SYS_ID = "B", IS_ACTIVE = "Y" });
            cloud.ExSysInfos.Add(new DTO_QUERY_EX_SYS_INFO { EX_SYS_ID = "A", IS_ACTIVE = "N" });
            var search = new SearchParameters();
            // Only record A has IS_ACTIVE N, so a single answer of A shows that the condition was
            // applied by the cloud service's query.
            search.QueryModel.Items.Add(new ConditionItem { Field = "IS_ACTIVE", Method = QueryMethod.Equal, Value = "N" });

            Assert.Equal("wms", TenantServiceProxy.GetInstance().GetByID("t1").DATA_BALANCE_SYSTEM);
            Assert.Equal("Name", SystemInfoServiceProxy.GetInstance().GetViewTextByKey("T1.SKU.LABEL.NAME", "en"));
            Assert.Equal("A", Assert.Single(ExSysInfoServiceProxy.GetInstance().GetExSysInfoByPage(search)).EX_SYS_ID);
        }
    }
}
