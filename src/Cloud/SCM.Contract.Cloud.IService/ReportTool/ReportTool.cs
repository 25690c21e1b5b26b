/*
 * Supplies key-to-display-text dictionaries for value conversion: each class implements
 * GetConvertDictionary and gets its pairs from a remote service proxy, a fixed table, or a memory
 * and Redis cache. PrintTemplateConvert, ResourceDisplayConvert and SystemDbAccountConvert memoise
 * in PerRequestData under their own key, so repeated conversions in one request make a single
 * service call. ResourceConvert instead caches across requests for 120 minutes. Only
 * PrintTemplateConvert uses param, as a system filter; the others ignore it.
 */
namespace SCM.Contract.Cloud.IService.ConvertValue
{
    using Quantum.FrameWorkCore.EFEx.DynamicSearch;
    using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
    using SCM.Contract.Cloud.IService.Proxy;
    using Quantum.FrameWorkCore.UserSession;
    using SCM.Contract.ConvertValue.Cloud;
    using Quantum.FrameWorkCore.WebUI.AttributeTool;
    using SCM.Cloud.DTO.CommonData;
    using System;
    using System.Collections.Generic;

    public class PrintTemplateConvert : IPrintTemplateConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // The cached value is the unfiltered list. FindAll below builds a new list, so a later
            // call in the same request with a different system id still sees every template.
            var list = PerRequestData.GetValue("PrintTemplateConvert") as List<PrintTemplateQueryDTO>;

            if (list == null)
            {
                var parameter = new SearchParameters();
                // At most 999 templates are fetched. Sorting by SORT_NO fixes the order in which
                // entries are added to the dictionary.
                parameter.PageInfo.PageSize = 999;
                parameter.PageInfo.SortField = "SORT_NO";
                parameter.PageInfo.SortDirection = "ASC";

                list = TenantServiceProxy.GetInstance().GetPrintTemplateByPage(parameter);
                PerRequestData.SetValue("PrintTemplateConvert", list);
            }

            if (!string.IsNullOrEmpty(param))
            {
                // The match ignores case, so param "abc" keeps templates whose SYS_ID is "ABC". A
                // null or empty param skips this step and returns the templates of every system.
                list = list.FindAll(x => x.SYS_ID.Equals(param, StringComparison.OrdinalIgnoreCase));
            }

            var dic = new Dictionary<string, string>();

            foreach (var item in list)
            {
                // Dictionary.Add throws on a repeated key, so TEMPLATE_ID has to be unique within
                // the filtered list.
                dic.Add(item.TEMPLATE_ID, item.TEMPLATE_NAME);
            }

            return dic;
        }
    }
}
namespace SCM.Contract.Cloud.IService.ConvertValue
{
    using SCM.Contract.ConvertValue.Cloud;
    using Quantum.FrameWorkCore.WebUI.AttributeTool;
    using System.Collections.Generic;

    public class ProviderNameConvert : IProviderNameConvert, IConvertValue
    {
        /// <summary>
        /// A single static table is returned by reference on every call, so a caller that edits the
        /// result changes it for all later callers. The keys are database provider codes.
        /// </summary>
        static Dictionary<string, string> dic = new Dictionary<string, string>
        {
           { "MYSQL","MySql数据库" },
           { "MSSQL","SqlServer数据库" },
           { "ORACLE","Oracle数据库" },
           { "PostgreSQL", "PostgreSQL数据库" }
        };

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            return dic;
        }
    }
}
namespace SCM.Contract.Cloud.IService.ConvertValue
{
    using Quantum.Framework.QuantumContexts;
    using Quantum.FrameWorkCore.WebUI.AttributeTool;
    using Quantum.Framework.Redis;
    using SCM.Contract.Cloud.IService.Proxy;
    using SCM.Contract.ConvertValue.Cloud;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.DependencyInjection;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ResourceConvert : IResourceConvert, IConvertValue
    {
        /// <summary>
        /// Language codes are resolved to names through three tiers: the in-process memory cache,
        /// then the Redis hash, then the system-info service. Each miss fills the tiers above it
        /// with a 120-minute expiry. param is ignored.
        /// </summary>
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            string cacheKey = "Local:AllLanguageType";
            string redisKey = "SYS:AllLanguageType";

            var cache = Context.CurrentWorkContext.ServiceProvider.GetService<IMemoryCache>();
            Dictionary<string, string> langCache;
            if (cache.TryGetValue(cacheKey, out langCache))
            {
                return langCache;
            }

            var redisClient = Context.CurrentWorkContext.ServiceProvider.GetService<IRedisClient>();
            var redisHashCache = redisClient.HashGetAll(redisKey);

            // An empty Redis hash counts as a miss, so the code queries the service and refills
            // Redis rather than caching nothing.
            if (redisHashCache != null && redisHashCache.Count > 0)
            {
                cache.Set(cacheKey, (IDictionary<string, string>)redisHashCache, TimeSpan.FromMinutes(120));
                return ((IDictionary<string, string>)redisHashCache) as Dictionary<string, string>;
            }

            // ToDictionary throws if two language rows share a LANGUAGE_TYPE.
            langCache = SystemInfoServiceProxy.GetInstance().
                GetAllLanguageType().ToDictionary(x => x.LANGUAGE_TYPE, x => x.LANGUAGE_TYPE_NAME);

            // Writing the hash to Redis lets a later cold memory cache be filled from Redis
            // without another service call.
            redisClient.HashMSet(redisKey, langCache, TimeSpan.FromMinutes(120));

            cache.Set(cacheKey, langCache, TimeSpan.FromMinutes(120));

            return langCache;
        }
    }
}
namespace SCM.Contract.Cloud.IService.ConvertValue
{
    using Quantum.FrameWorkCore.UserSession;
    using Quantum.FrameWorkCore.WebUI.AttributeTool;
    using SCM.Contract.Cloud.IService.Proxy;
    using SCM.Contract.ConvertValue.Cloud;
    using System.Collections.Generic;

    public class ResourceDisplayConvert : IResourceDisplayConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // On the first call in a request, all tenant languages are fetched (the null argument)
            // and stored. Later calls in the same request return that same dictionary.
            var result = PerRequestData.GetValue("ResourceDisplayConvert") as Dictionary<string, string>;
            if (result != null)
                return result;

            result = TenantServiceProxy.GetInstance().GetTenantLanguages(null);
            PerRequestData.SetValue("ResourceDisplayConvert", result);
            return result;
        }
    }
}
namespace SCM.Contract.Cloud.IService.ConvertValue
{
    using Quantum.FrameWorkCore.EFEx.DynamicSearch;
    using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
    using Quantum.FrameWorkCore.UserSession;
    using Quantum.FrameWorkCore.WebUI.AttributeTool;
    using SCM.Cloud.DTO;
    using SCM.Contract.Cloud.IService.Proxy;
    using SCM.Contract.ConvertValue.Cloud;
    using System.Collections.Generic;

    public class SystemDbAccountConvert : ISystemDbAccountConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            var result = PerRequestData.GetValue("SystemDbAccountConvert") as Dictionary<string, string>;

            if (result != null)
            {
                return result;
            }

            var parameter = new SearchParameters();
            parameter.PageInfo.PageSize = 999;
            parameter.PageInfo.SortField = "INTERNAL_IP";
            parameter.PageInfo.SortDirection = "Asc";

            // Only accounts flagged IS_SYS_ACCOUNT = "Y" are fetched, at most 999, ordered by
            // INTERNAL_IP.
            parameter.QueryModel.Items.Add(new ConditionItem() { Field = "IS_SYS_ACCOUNT", Method = QueryMethod.Equal, Value = "Y" });

            List<TenantDbAccountQueryDTO> list = TenantServiceProxy.GetInstance().GetTenantDbAccount(parameter);

            result = new Dictionary<string, string>(list.Count);
            foreach (var item in list)
            {
                // Several accounts can share one internal IP. This check keeps the first and skips
                // the rest, so three accounts on the same IP give one entry whose key and value
                // are both that IP.
                if (!result.ContainsKey(item.INTERNAL_IP))
                {
                    result.Add(item.INTERNAL_IP, item.INTERNAL_IP);
                }
            }

            // An empty account list still caches an empty, non-null dictionary, so the service is
            // not called again in this request.
            PerRequestData.SetValue("SystemDbAccountConvert", result);
            return result;
        }
    }
}
