/*
 * Builds an EX_SYS_ID to EX_SYS_NAME dictionary of the active external systems from the external
 * system info service. It memoizes the dictionary in per-request storage under ExSysConvert, so
 * one request makes at most one remote query.
 */
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.Service.IService;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ExSysConvert : IExSysConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> result =
                PerRequestData.GetValue("ExSysConvert") as Dictionary<string, string>;
            if (result != null)
                return result;

            SearchParameters searchParameters = new SearchParameters();
            // One page of at most 999 rows, sorted by EX_SYS_ID ascending, is read; systems beyond
            // that page do not appear.
            searchParameters.PageInfo.PageSize = 999;
            searchParameters.PageInfo.SortField = "EX_SYS_ID";
            searchParameters.PageInfo.SortDirection = "Asc";
            searchParameters.QueryModel.Items.Add(new ConditionItem
            {
                Field = "IS_ACTIVE",
                Value = "Y",
                Method = QueryMethod.EQ
            });

            var tempResult = ExSysInfoServiceProxy.GetInstance().GetExSysInfoByPage(searchParameters);
            // The dictionary is pre-sized to the returned count, and Add throws if the page
            // contains a repeated EX_SYS_ID.
            result = new Dictionary<string, string>(tempResult.Count);
            foreach (var item in tempResult)
            {
                result.Add(item.EX_SYS_ID, item.EX_SYS_NAME);
            }

            // The dictionary is stored even when empty, so an empty result is reused for the rest
            // of the request.
            PerRequestData.SetValue("ExSysConvert", result);

            return result;
        }
    }
}
