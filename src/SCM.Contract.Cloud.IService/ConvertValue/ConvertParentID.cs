/*
 * Lists the tenant's root menus that belong to an allowed system and have at least one child menu,
 * as MENU_ID to MENU_NAME. The result is memoized in per-request storage under ConvertParentID, so
 * repeated conversions within one request make one remote call to the tenant service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.DTO.DataInventory;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertParentID : IConvertParentID, IConvertValue
    {
        // 定义允许的系统ID常量数组
        private string[] sysFilters = new[] { "oms7", "wms", "tms", "configration" };

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // 从当前请求上下文中获取缓存的字典数据
            var dic = PerRequestData.GetValue("ConvertParentID") as Dictionary<string, string>;
            if (dic != null)
            {
                return dic; // 如果存在缓存数据则直接返回
            }
            
            // An empty dictionary is cached too, so a tenant with no matching menus is not queried
            // again during the same request.
            dic = new Dictionary<string, string>();

            // 通过租户服务获取当前用户的详细权限数据
            var tenantAuthData = TenantServiceProxy.GetInstance().GetTenantAuthDataByID(UserContext.GetLoginUser().TTID);
            // 从租户数据中提取菜单列表并执行二次筛选
            // 使用 LINQ 进行如下过滤：
            // 1. 只保留系统ID在 sysFilters 定义范围内的菜单项
            // 2. 只保留父菜单ID为 "0" 的根菜单
            tenantAuthData?.MenuLists?.Where(x => sysFilters.Contains(x.SYS_ID.ToLower()) && x.PARENT_ID == "0")?.ToList()?.ForEach(x =>
            {
                // A root menu with no children is left out; for example, a root M1 is kept only if
                // some menu has PARENT_ID M1.
                if (tenantAuthData?.MenuLists?.Any(t => t.PARENT_ID == x.MENU_ID) == true)
                {
                    // Because this assigns through the indexer, a repeated MENU_ID keeps the last
                    // name instead of throwing.
                    dic[x.MENU_ID] = x.MENU_NAME;
                }
            });

            // 将处理后的字典缓存到请求上下文中
            PerRequestData.SetValue("ConvertParentID", dic);

            // 返回处理结果
            return dic;
        }
    }
}
