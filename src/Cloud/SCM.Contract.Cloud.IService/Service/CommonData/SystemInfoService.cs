/*
 * WCF contract for system records with their menus and functions, plus read access to UI
 * resources, language types and module codes, and storage of UI template JSON. The maintenance
 * members are operation contracts that declare UserFriendlyError faults. The resource and lookup
 * members carry neither attribute, and several of them instead carry a local-cache attribute with
 * its own TimeOut.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.Framework.Core.StandardLib.Resource;
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO;
using Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;
using SCM.Cloud.DTO.UIPage;

namespace SCM.Cloud.Service.IService
{
    [ServiceContract]
    public interface ISystemInfoService
    {
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_SYSTEM_INFO> GetSystemInfoByPage(SearchParameters searchParameters);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        DTO_EDIT_SYSTEM_INFO GetSystemInfoByGID(string sysID);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteSystem(string strSYSKey);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveModel(DTO_EDIT_SYSTEM_INFO systemInfo);

        /// <summary>
        /// The trailing id filter defaults to an empty string, so callers may omit it; the same
        /// holds for the menuID parameters of the two lookups below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_MENU_LIST> GetMenuListByID(string id, string parentID = "");


        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_MENU_LIST> GetMenuListByMenuID(string id, string menuID = "");

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        string InsertMenuList(DTO_MENU_LIST menu_List);


        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        string DeleteMenuListByID(string menuId, string sysId);

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_FUNCTION_LIST> GetFunctionListByID(string id, string menuID = "");

        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTOMenuList> GetMenuListByPage(SearchParameters searchParameters);

        /// <summary>
        /// Takes no filter and returns a ResourceBlock, whereas the ByLang variant below returns a
        /// ResourceModule for a single language.
        /// </summary>
        ResourceBlock GetRecourceFromCloudDB();

        ResourceModule GetRecourceFromCloudDBByLang(string lang);
        string GetViewTextByKey(string resourceKey, string languageType);

        /// <summary>
        /// 用于导出界面资源字典显示
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.Enabled, TimeOut = 900)]
        List<SysResourceQueryDTO> GetSysResource(ref SearchParameters searchParameters);

        /// <summary>
        /// 消息的多语言
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.Enabled, TimeOut = 900)]
        List<SysResourceQueryDTO> GetSysMessageResource(ref SearchParameters searchParameters);

        /// <summary>
        /// Language types and resource modules are cached with TimeOut 600 and module codes with
        /// 300, against 900 for the resource lists above. ResourceConvert calls GetAllLanguageType
        /// only after both its memory cache and Redis miss, so this attribute adds another cache
        /// layer beneath those two.
        /// </summary>
        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.Enabled, TimeOut = 600)]
        List<DTO_SYS_LANGUAGE_TYPE> GetAllLanguageType();
        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.Enabled, TimeOut = 600)]
        List<ModuleKey> GetSysResourceModules();
        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.Enabled, TimeOut = 300)]
        Dictionary<string, string> GetSCMModuleCode();

        /// <summary>
        /// CreateUITemplateJson writes a UITemplateJsonDTO, and GetPageJson returns one for a given
        /// code and type.
        /// </summary>
        void CreateUITemplateJson(UITemplateJsonDTO dto);
        UITemplateJsonDTO GetPageJson(string code, string type);

    }
}
