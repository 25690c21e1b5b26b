/*
 * Builds a code-to-name dictionary of the data inventory instances that belong to the logged-in
 * tenant. It queries the tenant service with a single-page search filtered on tenant and status.
 * Keys are INSTANCE_CODE and values are INSTANCE_NAME. Nothing is cached, so every call makes a
 * remote request.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.DTO.DataInventory;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertDataInventoryInstance : IConvertDataInventoryInstance, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // A page size of 999999 with the total count turned off asks for every matching row in
            // one page.
            var queryParam = new SearchParameters()
            {
                PageInfo = new PageInfo() { PageSize = 999999, IsGetTotalCount = false },
                QueryModel = new QueryModel()
                {
                    Items = new List<ConditionItem>()
                }
            };
            // The current login user's tenant id limits the query to that tenant.
            var tenantId = UserContext.GetLoginUser().TTID;
            queryParam.QueryModel.Items.Add(new ConditionItem() { Field = "TT_ID", Method = QueryMethod.EQ, Value = tenantId });
            // Only instances whose STATUS equals 20 are included.
            queryParam.QueryModel.Items.Add(new ConditionItem() { Field = "STATUS", Method = QueryMethod.EQ, Value = 20 });
            List<DataInventoryInstanceQueryDTO> result = TenantServiceProxy.GetInstance().GetDataInventoryInstanceList(queryParam);         
            
            if (result.Any())
            {
                // ToDictionary throws if two returned instances share an INSTANCE_CODE.
                return result.ToDictionary(a => a.INSTANCE_CODE, b=> b.INSTANCE_NAME);
            }          
            return new Dictionary<string, string>();
        }
    }
}
