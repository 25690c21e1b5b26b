/*
 * Maps each allowed system value in the tenant's ExSysInfo to its key and caches the result per
 * request under ConvertSysId, so repeated calls in one request reuse the same dictionary.
 */
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.DTO.DataInventory;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertSysId : IConvertSysId, IConvertValue
    {
        private string[] sysFilters = new[] { "ams", "oms7", "wms", "tms", "configration", "torbeza_integration" };

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            var dic = PerRequestData.GetValue("ConvertSysId") as Dictionary<string, string>;
            if (dic != null)
                return dic;
            var ttId = UserContext.GetLoginUser()?.TTID;

            // Throws instead of querying when there is no login user or the tenant id is empty.
            if (string.IsNullOrEmpty(ttId))
                throw new Exception("用户未登录");

            // Values are lowercased only for the filter, so output keys keep their original case.
            // Grouping keeps the first Key when several entries share a value. If tenant data or
            // ExSysInfo is null, dic becomes null and the next call in the request queries again.
            dic = TenantServiceProxy.GetInstance().GetTenantAuthDataByID(ttId)?.ExSysInfo
                  ?.Where(x => sysFilters.Contains(x.Value.ToLower()))
                  .Select(x => new {key = x.Value, value = x.Key})
                  .GroupBy(x => x.key).ToDictionary(x => x.Key, x => x.FirstOrDefault()?.value);
            PerRequestData.SetValue("ConvertSysId", dic);
            return dic;
        }
    }
}
