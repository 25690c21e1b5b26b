/*
 * Reads the tenant's DATA_BALANCE_SYSTEM setting, a list of DataSystem member names, and returns
 * each member's Description text as both key and value. Names that do not match a DataSystem field
 * are skipped. Descriptions are not passed through C.R and have no fallback, and nothing is
 * cached.
 */
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.Log;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.Enum;
using SCM.Cloud.DTO.Model;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertTenantBalanceSystem : IConvertTenantBalanceSystem, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dir = new Dictionary<string, string>();
            var tenantId = UserContext.GetLoginUser()?.TTID;
            DTO_EDIT_TENANT_INFO queryInfo = TenantServiceProxy.GetInstance().GetByID(tenantId);
            if (!string.IsNullOrWhiteSpace(queryInfo.DATA_BALANCE_SYSTEM))
            {
                // The list is split on ASCII or full-width commas, so A,B，C gives A, B and C.
                // Empty entries from doubled commas are dropped, but spaces around a name are
                // kept, which makes that name fail the field lookup.
                var dataList = queryInfo.DATA_BALANCE_SYSTEM.Split(new string[] { ",", "，" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var type = typeof(DataSystem);
                if (dataList != null && dataList.Count > 0)
                {
                    dataList.ForEach(data =>
                    {
                        System.Reflection.FieldInfo field = type.GetField(data);
                        if (field != null)
                        {
                            object[] objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                            var description = (objs?.FirstOrDefault() as DescriptionAttribute)?.Description;
                            // Add throws if a name repeats or two members share a description, and
                            // a member without a Description attribute gives a null key, which
                            // also throws.
                            dir.Add(description, description);
                        }
                    });
                }
            }
            return dir;
        }
    }
}
