// Stand-in for the SCM cloud service, a server that is not rebuilt: in-memory records that a caller
// fills in or loads from a JSON file, and the members this library calls, each answer computed from
// those records. The host hands it to RemoteProxy.Server; a member it lacks is not served.
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.UserSession;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.CommonData;
using SCM.Cloud.DTO.DataInventory;
using SCM.Cloud.DTO.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace CloudServiceStandIn
{
    public class CloudService
    {
        public List<DTO_EDIT_TENANT_INFO> Tenants { get; set; } = new List<DTO_EDIT_TENANT_INFO>();

        /// <summary>
        /// Tenant id -> the tenant's authorisation data
        /// </summary>
        public Dictionary<string, TenantAuthData> TenantAuthData { get; set; } = new Dictionary<string, TenantAuthData>();

        /// <summary>
        /// Tenant id -> the tenant's languages
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> TenantLanguages { get; set; } = new Dictionary<string, Dictionary<string, string>>();

        public List<DataInventoryInstanceQueryDTO> DataInventoryInstances { get; set; } = new List<DataInventoryInstanceQueryDTO>();

        public List<PrintTemplateQueryDTO> PrintTemplates { get; set; } = new List<PrintTemplateQueryDTO>();

        public List<TenantDbAccountQueryDTO> TenantDbAccounts { get; set; } = new List<TenantDbAccountQueryDTO>();

        public List<DTO_QUERY_EX_SYS_INFO> ExSysInfos { get; set; } = new List<DTO_QUERY_EX_SYS_INFO>();

        /// <summary>
        /// Language -> resource key -> view text
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> ViewTexts { get; set; } = new Dictionary<string, Dictionary<string, string>>();

        public Dictionary<string, string> ScmModuleCodes { get; set; } = new Dictionary<string, string>();

        public List<DTO_SYS_LANGUAGE_TYPE> LanguageTypes { get; set; } = new List<DTO_SYS_LANGUAGE_TYPE>();

        public static CloudService Load(string path)
        {
            return JsonSerializer.Deserialize<CloudService>(File.ReadAllText(path));
        }

        // ITenantService

        public DTO_EDIT_TENANT_INFO GetByID(string strGID)
        {
            return Tenants.Find(x => x.TT_ID == strGID);
        }

        public TenantAuthData GetTenantAuthDataByID(string ttid)
        {
            return TenantAuthData.GetValueOrDefault(ttid);
        }

        public List<DataInventoryInstanceQueryDTO> GetDataInventoryInstanceList(SearchParameters search)
        {
            return Query(DataInventoryInstances, search);
        }

        public List<PrintTemplateQueryDTO> GetPrintTemplateByPage(SearchParameters searchParameters)
        {
            return Query(PrintTemplates, searchParameters);
        }

        /// <summary>
        /// The languages of the tenant given, or of the signed-in user's tenant when none is given
        /// </summary>
        public Dictionary<string, string> GetTenantLanguages(string ttid)
        {
            if (string.IsNullOrEmpty(ttid))
            {
                ttid = UserContext.GetLoginUser()?.TTID;
            }

            return TenantLanguages.GetValueOrDefault(ttid ?? "") ?? new Dictionary<string, string>();
        }

        public List<TenantDbAccountQueryDTO> GetTenantDbAccount(SearchParameters searchParameters)
        {
            return Query(TenantDbAccounts, searchParameters);
        }

        // ISystemInfoService

        /// <summary>
        /// The text of the key in the language, empty where there is none
        /// </summary>
        public string GetViewTextByKey(string resourceKey, string languageType)
        {
            return ViewTexts.GetValueOrDefault(languageType ?? "")?.GetValueOrDefault(resourceKey) ?? string.Empty;
        }

        public Dictionary<string, string> GetSCMModuleCode()
        {
            return ScmModuleCodes;
        }

        public List<DTO_SYS_LANGUAGE_TYPE> GetAllLanguageType()
        {
            return LanguageTypes;
        }

        // IExSysInfoService

        public List<DTO_QUERY_EX_SYS_INFO> GetExSysInfoByPage(SearchParameters searchParameters)
        {
            return Query(ExSysInfos, searchParameters);
        }

        /// <summary>
        /// The records that equal each condition's value (EQ and Equal alike, compared as text), ordered by the sort field
        /// and capped at the page size
        /// </summary>
        private static List<T> Query<T>(List<T> records, SearchParameters search)
        {
            IEnumerable<T> result = records;
            foreach (var item in search.QueryModel.Items)
            {
                var field = Field<T>(item.Field);
                var value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                result = result.Where(x => Convert.ToString(field.GetValue(x), CultureInfo.InvariantCulture) == value);
            }

            var page = search.PageInfo;
            if (!string.IsNullOrEmpty(page.SortField))
            {
                var field = Field<T>(page.SortField);
                result = string.Equals(page.SortDirection, "Desc", StringComparison.OrdinalIgnoreCase)
                    ? result.OrderByDescending(x => field.GetValue(x))
                    : result.OrderBy(x => field.GetValue(x));
            }

            if (page.PageSize > 0)
            {
                result = result.Take(page.PageSize);
            }

            return result.ToList();
        }

        private static System.Reflection.PropertyInfo Field<T>(string name)
        {
            return typeof(T).GetProperty(name) ?? throw new ArgumentException($"{typeof(T).Name} has no field {name}");
        }
    }
}
