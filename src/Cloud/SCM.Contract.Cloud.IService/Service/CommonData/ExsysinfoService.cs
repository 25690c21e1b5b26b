/*
 * WCF contract for maintaining external system records and for reading the functions and menus
 * available to them. Every member marked OperationContract also declares UserFriendlyError as its
 * fault type, so errors of that type reach the client as typed faults.
 */
using System.Collections.Generic;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using System.ServiceModel;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.Model;
using Quantum.FrameWorkCore.ExceptionEx;

namespace SCM.Cloud.Service.IService
{
    [ServiceContract]
    public interface IExSysInfoService
    {
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_EX_SYS_INFO> GetExSysInfoByPage(SearchParameters searchParameters);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        DTO_EDIT_EX_SYS_INFO GetExSysInfoByID(string id);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_FUNCTION_LIST> GetFullFunctionList(List<string> sysIds);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DelExSysInfo(string exSysid);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveModel(DTO_EDIT_EX_SYS_INFO exSysInfo,string tr);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<v_getfunctionlistbyex> GetFunctionListByEx(string sysID,string exSysID);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<v_getmenulistbyex> GetMenuListByEx(string sysID, string exSysID);

        /// <summary>
        /// Unlike the members above, this one carries no OperationContract or FaultContract
        /// attribute.
        /// </summary>
        Dictionary<string, string> GetFullFunctionDictionary();
    } 
}
