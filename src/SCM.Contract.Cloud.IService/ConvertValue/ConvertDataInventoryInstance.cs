using Quantum.FrameWorkCore.EFEx.DynamicSearch;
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
            var queryParam = new SearchParameters()
            {
                PageInfo = new Quantum.FrameWorkCore.EFEx.DynamicSearch.PageInfo() { PageSize = 999999, IsGetTotalCount = false },
                QueryModel = new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryModel()
                {
                    Items = new List<Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem>()
                }
            };
            var tenantId = UserContext.GetLoginUser().TTID;
            queryParam.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem() { Field = "TT_ID", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.EQ, Value = tenantId });
            queryParam.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem() { Field = "STATUS", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.EQ, Value = 20 });
            List<DataInventoryInstanceQueryDTO> result = TenantServiceProxy.GetInstance().GetDataInventoryInstanceList(queryParam);         
            
            if (result.Any())
            {
                return result.ToDictionary(a => a.INSTANCE_CODE, b=> b.INSTANCE_NAME);
            }          
            return new Dictionary<string, string>();
        }
    }
}
