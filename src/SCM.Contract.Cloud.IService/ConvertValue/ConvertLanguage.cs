/*
 * Translates a dotted key of the form schema.key.module into the current user's language text.
 * GetConvertDictionary parses the key and sends one named tenant to GetConvertDictionaryMIVETRO
 * for uncached lookups. For other tenants it reads a tenant-scoped cache hash, and on a miss it
 * asks the system info service and caches the answer for 180 minutes. If no translation is found,
 * no user is logged in, or an error occurs, the middle key text comes back unchanged.
 */
using Quantum.FrameWorkCore.Cache;
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.Log;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;
using System;
using System.Reflection;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertLanguage : IConvertLanguage, IConvertContentLanguage
    {
        public  string GetConvertDictionary(string param)
        {
            var _param = param;
            var schema = string.Empty;
            var key = string.Empty;
            var module = string.Empty;
            if (!string.IsNullOrWhiteSpace(param))
            {
                var paramArray = param.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                // Fewer than three non-empty parts returns an empty string; a null or blank param
                // leaves key empty, which also returns an empty string below.
                if (paramArray.Length >= 3)
                {
                    schema = paramArray[0];
                    module = paramArray[paramArray.Length - 1];
                    // The key is everything between the first and last dot, so inner dots survive:
                    // WMS.ORDER.STATUS.List gives schema WMS, key ORDER.STATUS and module List.
                    var start = param.IndexOf(".");
                    var end = param.LastIndexOf(".");
                    if (start >= 0 && end >= 0 && end - start - 1 >= 0)
                    {
                        var endStart = end - start - 1;
                        _param = param.Substring(start + 1, endStart);
                    }
                    
                    key = _param;
                }
                else
                {
                    return string.Empty;
                }
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return key;
            }

            try
            {
                if (UserContext.IsLogin())
                {
                    var tUser = UserContext.GetLoginUser();
                    var myLanguages = UserContext.GetUserLanguages();
                    var tenantId = tUser.TTID;

                    //特殊处理：因为很多字段是可以自行输入的，所以不能采用答C的缓存的方式
                    //采用用接口实时获取解决
                    if (!string.IsNullOrWhiteSpace(tenantId) && tenantId.ToLower().Trim() == "mivetro")
                    {
                        return GetConvertDictionaryMIVETRO(param);
                    }

                    var cache = CacheManager.GetCache();
                    // With tenant t1 and param WMS.STATUS.List, the hash is
                    // Cloud:t1:ConvertLanguage:{languages}:T1.WMS.LIST and the field is
                    // T1.WMS.LIST.STATUS, so one hash holds every key of a module for each tenant
                    // and language.
                    var dbSchKeyPre = $"{tenantId}.{schema}.{module}".ToUpper().Trim();
                    var dbSchKey = dbSchKeyPre + "." + key;
                    dbSchKey = dbSchKey.ToUpper().Trim();
                    var cacheKey = $"Cloud:{tenantId}:ConvertLanguage:{myLanguages}:{dbSchKeyPre}";
                    
                    //从缓存中拿
                    var localCache = cache.GetHash<string>(cacheKey, dbSchKey);
                    if (!string.IsNullOrWhiteSpace(localCache))
                    {
                        return localCache;
                    }

                    //如果缓存中没有的话则走数据库查询（Webapp）
                    var dbSchValue = SystemInfoServiceProxy.GetInstance().GetViewTextByKey(dbSchKey, myLanguages);
                    //如果为空则认为不属于范围，直接返回原来的,写入缓存，防止缓存穿透
                    if (string.IsNullOrWhiteSpace(dbSchValue))
                    {
                        // Key and _param are equal at this point, so caching the key makes later
                        // cache hits return the same text that this miss returns.
                        cache.SetHash<string>(cacheKey, dbSchKey, key, DateTime.Now.AddMinutes(180));
                        return _param;
                    }
                    //不为空则认为，返回查询出来的，写入缓存
                    else
                    {
                        cache.SetHash<string>(cacheKey, dbSchKey, dbSchValue, DateTime.Now.AddMinutes(180));
                        return dbSchValue;
                    }
                }

                // Without a login no lookup is made, and the key text is returned as is.
                return _param;
            }
            catch (Exception ex)
            {
                LogEx.LogError($"在方法{MethodBase.GetCurrentMethod().Name}中发生异常。入参 {param} , 异常:{ex.Message} ,{(ex.InnerException != null ? ex.InnerException.Message : "")} ");
                return _param;
            }
        }

        /// <summary>
        /// Looks up view text for the whole dotted param after renaming any ItemName and ItemDesc
        /// substrings; the lookup has no tenant prefix and no cache. It returns the original param
        /// when nothing is found, no user is logged in, or the call throws.
        /// </summary>
        public string GetConvertDictionaryMIVETRO(string param)
        {
            try
            {
                if (UserContext.IsLogin())
                {
                    //有一些不能用的 replace调了
                    var replaceParam = param?.Replace("ItemName", "SKU_NAME").Replace("ItemDesc", "SKU_NAME2");
                    var myLanguages = UserContext.GetUserLanguages();   
                    var viewText = SystemInfoServiceProxy.GetInstance().GetViewTextByKey(replaceParam, myLanguages);
                    if (!string.IsNullOrWhiteSpace(viewText))
                        return viewText;
                }
            }
            catch (Exception ex)
            {
                LogEx.LogError(ex.Message);
                return param;
            }

            return param;
        }
    }
}
