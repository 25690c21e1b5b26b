/*
 * Declares the shared cloud data-transfer classes: tenant authorization data made of a menu list
 * and an external-system map, menu rows, tenant database account records and language types,
 * followed by a long run of empty classes for system, tenant, report, print, resource and sign-in
 * data. Only the first four classes carry properties.
 */
using System.Collections.Generic;

namespace SCM.Cloud.DTO
{
    /// <summary>
    /// 租户授权数据
    /// </summary>
    public class TenantAuthData
    {
        /// <summary>
        /// 租户的菜单列表
        /// </summary>
        public List<DTO_MENU_LIST> MenuLists { get; set; }

        /// <summary>
        /// 外部系统：外部系统ID -> 系统ID
        /// </summary>
        public Dictionary<string, string> ExSysInfo { get; set; }
    }

    /// <summary>
    /// 菜单
    /// </summary>
    public class DTO_MENU_LIST
    {
        /// <summary>
        /// Like every property in this file, an auto-property with no initializer, so it stays null
        /// until a caller or deserializer sets it.
        /// </summary>
        public string SYS_ID { get; set; }

        public string PARENT_ID { get; set; }

        public string MENU_ID { get; set; }

        public string MENU_NAME { get; set; }
    }

    /// <summary>
    /// 租户数据库连接账户
    /// </summary>
    public class TenantDbAccountQueryDTO
    {
        /// <summary>
        /// Kept as a plain string, so no address format is checked.
        /// </summary>
        public string INTERNAL_IP { get; set; }

        /// <summary>
        /// A string, not a bool, so the flag holds whatever text the source stores.
        /// </summary>
        public string IS_SYS_ACCOUNT { get; set; }
    }

    /// <summary>
    /// 系统语言类型
    /// </summary>
    public class DTO_SYS_LANGUAGE_TYPE
    {
        public string LANGUAGE_TYPE { get; set; }

        public string LANGUAGE_TYPE_NAME { get; set; }
    }

    /// <summary>
    /// From here on each class has no members, so an instance carries no data.
    /// </summary>
    public class DTO_EDIT_SYSTEM_INFO
    {
    }

    public class DTO_FUNCTION_LIST
    {
    }

    public class DTO_USER_WORKSTATIONS_INFO
    {
    }

    public class DTO_QUERY_SYSTEM_INFO
    {
    }

    public class DTOMenuList
    {
    }

    public class SysResourceQueryDTO
    {
    }

    public class SetupDialogMenuDTO
    {
    }

    public class SysContentResourceDTO
    {
    }

    public class SysContentResourceLoadDTO
    {
    }

    public class VersionDto
    {
    }

    public class DTO_QUERY_TENANT_INFO
    {
    }

    public class DTO_EDIT_TENANT_APPLY
    {
    }

    public class DTO_QUERY_TENANT_APPLY
    {
    }

    public class DTO_EDIT_TENANT_PURCHASE
    {
    }

    public class DTO_QUERY_TENANT_PURCHASE
    {
    }

    public class DTO_QUERY_TENANT_AUTHORIZATION
    {
    }

    public class v_getusersystem
    {
    }

    public class DTO_TENANT_DATABASE
    {
    }

    public class s_tms_business
    {
    }

    public class UdfPrintEditDTO
    {
    }

    public class UdfPrintQueryDTO
    {
    }

    public class ReportViewListQueryDTO
    {
    }

    public class DTO_DELPOY_INFO
    {
    }

    public class DTO_TENANT_USE_REPORT
    {
    }

    public class ReportColumnConvertQueryDTO
    {
    }

    public class SysSettingQueryDTO
    {
    }

    public class DTO_TENANT_STYLE
    {
    }

    public class UdfReportResult
    {
    }

    public class UdfReportPara
    {
    }

    public class UdfRptDataParam
    {
    }

    public class BigScreenStaticDataResult
    {
    }

    public class TenantDbAccountEditDTO
    {
    }

    public class PrintTemplateMultipleQueryDTO
    {
    }

    public class PrintTemplateFilterQueryDTO
    {
    }

    public class YongYouSignResult
    {
    }

    public class DTO_TENANT_USE_REPORT_COUNT
    {
    }

    public class UserinfoReadNoteQueryDTO
    {
    }

    public class ReleaseNoteData
    {
    }

    public class DTO_TENANT_DATABASE_WITH_STATUS
    {
    }

    public class DTO_ROLEMANAGER_WHCONFIG
    {
    }

    public class DTO_SYS_WX_SSO
    {
    }

    public class TenantAuthSys
    {
    }

    public class TenantAuthSysParam
    {
    }

    public class TenantAuthSysData
    {
    }

    public class TenantSysAuthDataParam
    {
    }

    public class UdfPrintLanguageFileEditDTO
    {
    }

    public class UdfPrintLanguageFileQueryDTO
    {
    }
}
