using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.ExceptionEx;
using Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Linq.Expressions;

using SCM.Cloud;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.CommonData;
using SCM.Cloud.DTO.DataInventory;
using SCM.Cloud.DTO.Model;


namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// 租户服务类
    /// </summary>
    [ServiceContract]
    public interface ITenantService
    {

        /// <summary>
        /// 激活
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void Activate();

        /// <summary>
        /// 根据条件查询租户
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_TENANT_INFO> GetByTenantInfoPage(SearchParameters searchParameters);

        /// <summary>
        /// 增加租户信息
        /// </summary>
        /// <param name="entity">租户信息Model</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void Insert(DTO_EDIT_TENANT_INFO entity);

        /// <summary>
        /// 更新租户信息
        /// </summary>
        /// <param name="entity">租户信息Model</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void Update(DTO_EDIT_TENANT_INFO entity);

        /// <summary>
        /// 获取租户信息
        /// </summary>
        /// <param name="strGID">租户GID</param>
        /// <returns>租户信息Model</returns>
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.GetLocalServerCache, TimeOut = 60)]
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        DTO_EDIT_TENANT_INFO GetByID(string strGID);

        /// <summary>
        /// 修改租户状态
        /// </summary>
        /// <param name="strGID">租户的GID</param>
        /// <param name="strStatus">状态申请:1,开账:8,到期:9</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void UpdateTenantStatus(string strGID, string strStatus);

        /// <summary>
        /// 修改租户Logo信息
        /// </summary>
        /// <param name="ttId">租户的ttId</param>
        /// <param name="logoName">更新后的logo名称</param>
        /// <param name="type">如果是logo类型</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void UpdateTenantLogo(string ttId, string logoName, string type = "logo");


        /// <summary>
        /// 根据TenantID删除租户信息
        /// </summary>
        /// <param name="ttID">TenantID</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteTenant(string ttID);


        /// <summary>
        /// 启用/禁用租户
        /// </summary>
        /// <param name="strGID"></param>
        /// <param name="isActive"></param>
        /// <param name="reason"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void UpdateTenantActive(string strGID, bool isActive, string reason);


        /// <summary>
        /// 验证登录
        /// </summary>
        /// <param name="uid">用户</param>
        /// <param name="pwd">密码</param>
        /// <returns>是否验证通过</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        bool ValidateLogin(string uid, string pwd);

        #region 客户中心-申请开通部分
        /// <summary>
        /// 保存model
        /// </summary>
        /// <param name="tenant"></param>
        /// <param name="applyGUID"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveModel(DTO_EDIT_TENANT_INFO tenant, string applyGUID);

        /// <summary>
        /// 保存ApplyModel
        /// </summary>
        /// <param name="tenantApplyDTO"></param>        
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void InsertTenantApply(DTO_EDIT_TENANT_APPLY tenantApplyDTO);
        #endregion

        #region 客户服务中心部分

        /// <summary>
        /// 获取租户申请信息
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_TENANT_APPLY> GetTenantApplys(SearchParameters searchParameters);
        #endregion

        #region 客户信息中心

        #region 费用管理

        /// <summary>
        /// 根据条件查询租户费用
        /// </summary>
        /// <param name="searchParameters">查询参数</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_TENANT_PURCHASE> GetByTenantPurchasePage(SearchParameters searchParameters);

        /// <summary>
        /// 根据租户ID引用类型得到费用管理实体数据
        /// </summary>
        /// <param name="ttid">租户ID</param>
        /// <param name="guid">费用引用</param>
        /// <returns>费用管理编辑实体</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        DTO_EDIT_TENANT_PURCHASE GetTenantPurchaseByID(string ttid, string guid);

        /// <summary>
        /// 设定租户费用
        /// </summary>
        /// <param name="tenantPurchase">租户费用</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveTenantPurchase(DTO_EDIT_TENANT_PURCHASE tenantPurchase);

        /// <summary>
        /// 删除租户费用
        /// </summary>
        /// <param name="ttid">租户ID</param>
        /// <param name="guid"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteTenantPurchase(string ttid, string guid);

        #endregion

        #region 授权管理

        /// <summary>
        /// 根据查询条件得到授权管理列表
        /// </summary>
        /// <param name="searchParameters">查询条件</param>
        /// <returns>授权管理列表</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_TENANT_AUTHORIZATION> GetByTenantAuthorizationPage(SearchParameters searchParameters);

        /// <summary>
        /// 根据参数得到授权表数据
        /// </summary>
        /// <param name="ttid">租户ID</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        TenantAuthData GetTenantAuthDataByID(string ttid);

        /// <summary>
        /// 自动扩展授权
        /// </summary>
        /// <param name="ttAuthorizationList">租户授权列表</param>
        /// <param name="warnTime">预警时间_小时</param>
        /// <param name="expandTime">扩展时间_小时</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void AutoExpandAuthorization(List<DTO_QUERY_TENANT_AUTHORIZATION> ttAuthorizationList, int warnTime = 24, int expandTime = 24);

        #endregion
        #endregion


        #region 租户内调用方法
        /// <summary>
        /// 根据sysid得到任意租户数据权限
        /// </summary>
        /// <param name="sysID"></param>
        /// <param name="ttID"></param>
        /// <returns>用户系统信息</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.GetLocalServerCache, TimeOut = 900)]
        v_getusersystem GetSystemInfoByTTID(string sysID, string ttID);

        /// <summary>
        /// 得到工作区菜单及对应报表
        /// </summary>
        /// <param name="ttID"></param>
        /// <returns>工作区菜单及对应报表</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.GetLocalServerCache, TimeOut = 900)]
        List<DTO_USER_WORKSTATIONS_INFO> GetWorkStationsMenu(string ttID);

        #region 上传档案时，用于管理员通过工作区、报表，查询指定租户的申请信息，来获取对应部署资源的服务器（文件服务器）
        /// <summary>
        /// 得到申请信息列表
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_TENANT_APPLY> GetTenantApplyByPage(SearchParameters searchParameters);

        /// <summary>
        /// 得到工作区
        /// 
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.GetLocalServerCache, TimeOut = 120)]
        List<DTO_USER_WORKSTATIONS_INFO> GetWorkStations(SearchParameters searchParameters);

        #endregion
        /// <summary>
        /// 得到外部系统数据库信息
        /// </summary>
        /// <param name="exSysID"></param>
        /// <param name="ttid"></param>
        /// <returns></returns>
        DTO_TENANT_DATABASE GetExSysDB(string exSysID, string ttid);

        /// <summary>
        /// 得到所有有效的租户ID
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<string> GetAllActiveTenantID();

        #endregion

        #region TMS整合调用方法

        /// <summary>
        /// 根据返回的数据更新租户业务类型
        /// </summary>
        /// <param name="listTms_business"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveTmsBusiness(List<s_tms_business> listTms_business);
        #endregion


        #region 报表管理_UDF报表删除
        /// <summary>
        /// 根据租户代码+VIEW代码=删除UDF报表
        /// </summary>
        /// <param name="viewid"></param>
        /// <param name="ttid"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteUdfReport(string viewid, string ttid);
        #endregion


        #region PrintTemplate 打印模板
        /// <summary>
        /// 根据打印模板主键，得到相应打印模板
        /// </summary>
        /// <param name="templateId">打印模板ID</param>
        /// <returns>打印模板查询实体</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        PrintTemplateQueryDTO GetPrintTemplateByPk(string templateId);

        /// <summary>
        /// 根据打印模板主键，得到相应打印模板
        /// </summary>
        /// <param name="sysID">系统Id</param>
        /// <param name="templateId">打印模板ID</param>
        /// <returns>打印模板查询实体</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        PrintTemplateQueryDTO GetPrintTemplateByPkAndSysID(string sysID, string templateId);

        /// <summary>
        /// 根据参数查询是否存在打印模板
        /// </summary>
        /// <param name="ttID">租户代码</param>
        /// <param name="sysID">系统ID</param>
        /// <param name="printID">打印ID</param>
        /// <param name="templateId">打印模板ID</param>
        /// <returns>打印模板查询实体</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        PrintTemplateQueryDTO GetPrintTemplate(string ttID, string sysID, string printID, string templateId);


        #endregion

        #region UdfPrint udf打印
        /// <summary>
        /// 根据UdfButtonID，获取打印模板信息
        /// </summary>
        /// <param name="udfButtonId">UdfButtonID</param>
        /// <param name="ttId">租户Id</param>
        /// <returns>UDF打印编辑实体</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        UdfPrintEditDTO GetUdfPrintByUdfButton(string udfButtonId, string ttId);

        /// <summary>
        /// 根据UdfPrintID，获取打印模板信息
        /// </summary>
        /// <param name="ttId">租户Id</param>
        /// <param name="printId">UdfPrintID</param>
        /// <returns>UDF打印编辑实体</returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        UdfPrintEditDTO GetUdfPrintByPk(string ttId, string printId);

        /// <summary>
        /// 根据租户Id、系统Id及UdfPrintID，获取打印模板信息
        /// </summary>
        /// <param name="ttID">租户Id</param>
        /// <param name="sysID">系统Id</param>
        /// <param name="printID">UdfPrintID</param>
        /// <returns>UDF打印编辑实体</returns>      
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        UdfPrintEditDTO GetUdfPrint(string ttID, string sysID, string printID);

        /// <summary>
        /// 根据查询条件，得到对应的UDF打印实体
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<UdfPrintQueryDTO> GetUdfPrintByPage(SearchParameters searchParameters);

        /// <summary>
        /// 根据主键删除打印模板
        /// </summary>
        /// <param name="ttId">租户ID</param>
        /// <param name="printId">打印主键</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteUdfPrintByPk(string ttId, string printId);

        /// <summary>
        /// 根据条件删除打印模板
        /// </summary>
        /// <param name="ttId">租户ID</param>
        /// <param name="sysID">系统Id</param>
        /// <param name="printId">打印主键</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteUdfPrint(string ttId, string sysID, string printId);

        /// <summary>
        /// 根据Udf按钮Code+租户ID+系统ID删除UDF打印数据
        /// </summary>
        /// <param name="keyValues">Udf按钮Code+租户ID集合</param>
        /// <param name="sysId">系统ID</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteUdfPrintByUdfButtonKeys(List<string[]> keyValues, string sysId);

        #endregion

        /// <summary>
        /// Carries no [OperationContract], so WCF leaves it out of this service contract and remote
        /// clients built from the contract cannot call it; only code holding the implementation
        /// directly can. It returns a single DTO_QUERY_TENANT_APPLY for one tenant, while
        /// GetTenantApplys and GetTenantApplyByPage return lists filtered through SearchParameters.
        /// Adding the attribute later adds a new operation that client proxies must be regenerated
        /// to see.
        /// </summary>
        DTO_QUERY_TENANT_APPLY GetTenantApplyByTTID(string ttID);

        /// <summary>
        /// 根据三方代码获取租户申请列表（只包含要用到的值）
        /// </summary>
        /// <param name="ttID"></param>
        /// <returns></returns>
        DTO_QUERY_TENANT_APPLY GetTenantApplyByThirdTt(string ttID);

        #region 报表管理
        /// <summary>
        /// 根据查询条件获取报表视图
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<ReportViewQueryDTO> GetReportView(SearchParameters searchParameters);

        /// <summary>
        /// 获取报表管理集合
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        List<ReportViewListQueryDTO> GetReportViewList(SearchParameters searchParameters);

        #endregion

        #region 系统参数设置
        /// <summary>
        /// 根据系统参数主键，获取值
        /// </summary>        
        [OperationContract]
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.GetLocalServerCache, TimeOut = 900)]
        [FaultContract(typeof(UserFriendlyError))]
        string GetSysSettingValueByKey(string setting_id);

        /// <summary>
        /// 通过键值设定系统参数表的VALUE，该参数为手工输入值，并非通过界面获取
        /// </summary>
        /// <param name="setting_id">系统参数主键</param>
        /// <param name="value">值</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SetSysSteeingValueByKey(string setting_id, string value);

        #endregion


        #region 页面控制,按钮配置
        /// <summary>
        /// 获取按钮配置列表
        /// </summary>        
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<Quantum.FrameWorkCore.CommonModels.DTO_PAGE_ACTION> LoadPageAction();


        #endregion

        #region  部署资源相关
        /// <summary>
        /// 获取部署资源列表
        /// </summary>
        /// <param name="searchParameters">查询参数</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_DELPOY_INFO> GetDelpoyList(ref SearchParameters searchParameters);

        /// <summary>
        /// 根据Id获取部署资源
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        DTO_DELPOY_INFO GetDelpoyInfo(string delpoyID);

        /// <summary>
        /// 保存部署资源
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveDelpoy(DTO_DELPOY_INFO delpoy, string operation);

        /// <summary>
        /// 删除部署资源
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteDelpoy(string ids);
        #endregion

        /// <summary>
        /// 租户使用情况报表
        /// </summary>
        /// <param name="seach"></param>
        /// <returns></returns>
        [OperationContract]
        List<DTO_TENANT_USE_REPORT> GetTenantUseByPage(SearchParameters seach);

        #region 少转多配置
        /// <summary>
        /// 根据查询条件，得到对应的报表列转换实体
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<ReportColumnConvertQueryDTO> GetReportColumnConvertByPage(SearchParameters searchParameters);
        #endregion

        /// <summary>
        /// 根据查询条件获取系统参数列表
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<SysSettingQueryDTO> GetSysSetting(SearchParameters searchParameters);


        #region 租户样式配置

        /// <summary>
        /// 获取数据-返回页面
        /// </summary>        
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_TENANT_STYLE> GetTenantStylePageList(ref SearchParameters searchParameters);

        /// <summary>
        /// 保存租户样式配置
        /// </summary>
        /// <param name="saveAction"></param>
        /// <param name="tenantStyle"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveTenantStyle(Quantum.FrameWorkCore.EFEx.SaveAction saveAction, DTO_TENANT_STYLE tenantStyle);

        /// <summary>
        /// 删除租户样式配置
        /// </summary>
        /// <param name="ttid"></param>
        /// <param name="listKey"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void DeleteTenantStyle(string ttid, List<string> listKey);

        /// <summary>
        /// 保存租户样式配置
        /// </summary>
        /// <param name="ttid"></param>
        /// <param name="tenantStyleList"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void SaveTenantStyleList(string ttid, List<DTO_TENANT_STYLE> tenantStyleList);


        #endregion

        #region  样式切换
        /// <summary>
        /// 撤销租户样式配置
        /// </summary>
        /// <param name="ttid"></param>
        /// <param name="styleType"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        void CannelTenantStyle(string ttid, string styleType);


        #endregion

        /// <summary>
        /// 获取租户title设置
        /// </summary>
        /// <param name="ttid"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        string GetTenantTitleByTTID(string ttid);


        #region LOGO配置
        /// <summary>
        /// Returns the logo as a raw byte array inside the reply message, so its size counts
        /// against the binding's message size limits; a reply larger than those limits is rejected
        /// by WCF rather than by service code. Unlike GetByID, no WcfApiLocalCache attribute is
        /// applied here, so every call reaches the server and reads the logo again.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        byte[] GetLogoByTTID(string ttid);

        #endregion

        #region 获取租户短网址

        /// <summary>
        /// 获取租户url
        /// </summary>
        /// <param name="longUrl"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        string GetShortURL(string longUrl);

        #endregion

        #region UDF报表

        /// <summary>
        /// 获取UDF报表数据
        /// </summary>
        /// <param name="reportid"></param>
        /// <param name="searchParameters"></param>
        /// <param name="paraList"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        UdfReportResult GetUdfReoprt(string reportid, SearchParameters searchParameters, List<UdfReportPara> paraList);

        /// <summary>
        /// 获取UDF报表数据
        /// </summary>
        /// <param name="udfRptData"></param>
        /// <param name="searchParameters"></param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        UdfReportResult GetRptData(UdfRptDataParam udfRptData, SearchParameters searchParameters);


        /// <summary>
        /// Task-returning form of GetUdfReoprt, with the same report id, SearchParameters and
        /// List&lt;UdfReportPara&gt; arguments plus a CancellationToken. It has no
        /// [OperationContract], so it is not part of the WCF contract: the token only matters to an
        /// in-process caller and is never sent over the wire. Keep its first three parameters in
        /// step with GetUdfReoprt so both paths accept the same input.
        /// </summary>
        Task<UdfReportResult> GetUdfReoprtAsync(string reportid, SearchParameters searchParameters, List<UdfReportPara> paraList,
        System.Threading.CancellationToken cancellationToken);


        /// <summary>
        /// Same arrangement as GetUdfReoprtAsync, for GetRptData: identical UdfRptDataParam and
        /// SearchParameters arguments plus a CancellationToken, returning a Task. Without
        /// [OperationContract] WCF does not expose it, so remote clients still see only the
        /// synchronous GetRptData, and changing this signature does not require regenerating client
        /// proxies.
        /// </summary>
        Task<UdfReportResult> GetRptDataAsync(UdfRptDataParam udfRptData, SearchParameters searchParameters,
        System.Threading.CancellationToken cancellationToken);


        #endregion





        #region 大屏

        /// <summary>
        /// 获取大屏图表数据
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        BigScreenStaticDataResult GetBigScreenById(string ids);
        #endregion


        /// <summary>
        /// Takes only the report id also used by GetUdfReoprt and returns rows of
        /// ReportViewListQueryDTO, the same element type GetReportViewList returns, so a change to
        /// that DTO's members alters the data contract of both operations. It declares
        /// UserFriendlyError as its fault, so server-side failures raised as that fault reach
        /// clients as a typed fault they can catch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<ReportViewListQueryDTO> GetUdfReoprtPara(string reportid);

        #region  连接账户管理


        /// <summary>
        /// Unlike most operations in this contract, the operations in this region declare no
        /// FaultContract for UserFriendlyError, so a client cannot catch that typed fault from
        /// them. SearchParameters is passed by value, so, unlike GetDelpoyList and
        /// GetTenantStylePageList which take it by ref, any change the server makes to it is not
        /// sent back to the caller.
        /// </summary>
        [OperationContract]
        List<TenantDbAccountQueryDTO> GetTenantDbAccount(SearchParameters searchParameters);

        /// <summary>
        /// operation is a plain string, the same convention SaveDelpoy uses, whereas
        /// SaveTenantStyle takes a SaveAction; the contract puts no limit on its values, so caller
        /// and server must agree on which strings are accepted. No FaultContract is declared here
        /// either.
        /// </summary>
        [OperationContract]
        void SaveDbAccount(TenantDbAccountEditDTO dbAccountEditDto, string operation);

        /// <summary>
        /// The contract identifies an account by tenant, inner IP and user together and offers no
        /// single key, so all three must match the stored account for the delete to reach it.
        /// Nothing is returned, so apart from a fault a caller cannot tell from the reply whether
        /// any account was removed.
        /// </summary>
        [OperationContract]
        void DeleteDbAccount(string ttid, string dbInnerIP, string dbUser);

        /// <summary>
        /// Takes only the tenant id, so every detail of the read-only account it creates is decided
        /// on the server, not by the caller. It returns nothing; a caller that needs the created
        /// account has to query for it afterwards, for example through GetTenantDbAccount. Nothing
        /// in this contract guards against calling it twice for the same tenant.
        /// </summary>
        [OperationContract]
        void AutoCreateTenantDbReadonlyAccount(string ttid);
        #endregion

        /// <summary>
        /// 根据当前租户查询得到对应的三方租户ID（如用友的nccSpaceId）
        /// </summary>
        /// <param name="ttid">传入租户ID，如果不对传入租户ID，则查询获取当前租户ID</param>
        /// <returns>租户ID</returns>
        [OperationContract]
        string GetThirdPartyTenantId(string ttid = "");

        /// <summary>
        /// Takes no arguments, so whatever token comes back depends only on server state and the
        /// context of the call, not on anything the caller passes. No WcfApiLocalCache attribute is
        /// applied, unlike GetSystemInfoByTTID or GetSysSettingValueByKey, so each call reaches the
        /// service. No FaultContract is declared, so UserFriendlyError is not a typed fault clients
        /// can catch here.
        /// </summary>
        [OperationContract]
        string GetOpenAuthToken();


        /// <summary>
        /// The "" default is a C# optional-parameter value compiled into each caller, not part of
        /// the WCF message: changing it needs callers rebuilt, and a remote caller that omits the
        /// argument sends whatever its proxy was generated with. The result is a Dictionary, so
        /// each key appears at most once; two entries sharing a key cannot both be returned.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetTenantLanguages(string ttid = "");

        /// <summary>
        /// 通过工作区得到PrintTemplateMultiple
        /// </summary>
        [OperationContract]
        List<PrintTemplateMultipleQueryDTO> GetTemplateMultipleByPage(SearchParameters searchParameters);

        /// <summary>
        /// 通过工作区得到PrintTemplateFilter
        /// </summary>
        [OperationContract]

        List<PrintTemplateFilterQueryDTO> GetTemplateFilterByPage(SearchParameters searchParameters);

        /// <summary>
        /// 根据系统设置得到数据
        /// </summary>
        [OperationContract]
        DTO_EDIT_SYSTEM_INFO GetSystemInfoBySysID(string sysID);

        #region 到期报警

        /// <summary>
        /// warnTime defaults to 48 here, while AutoExpandAuthorization defaults its own warnTime to
        /// 24 and documents it in hours; the two defaults are separate, so changing one leaves the
        /// other as it is. As with any C# optional parameter, the 48 is baked into compiled
        /// callers. Results use DTO_QUERY_TENANT_AUTHORIZATION, the element type
        /// AutoExpandAuthorization accepts, so this list can be passed straight to it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_QUERY_TENANT_AUTHORIZATION> GetDueInfo(string ttId, int warnTime = 48);

        /// <summary>
        /// No [OperationContract], so it is outside the WCF contract and only in-process code can
        /// call it. It takes the same ttId as GetDueInfo but returns a single string and has no
        /// warnTime parameter, so the caller cannot choose the warning window it uses.
        /// </summary>
        string GetDueWarningText(string ttId);

        #endregion

        /// <summary>
        /// Marked for local server caching with TimeOut 120, the same setting as GetWorkStations,
        /// so a tenant enabled or disabled through UpdateTenantActive may keep its earlier status
        /// in this result until the cached entry lapses. GetAllActiveTenantID carries no cache
        /// attribute, so the two can disagree for that period.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.GetLocalServerCache, TimeOut = 120)]
        List<string> GetActiveTenantByTTID(List<string> ttids);

        /// <summary>
        /// 调用用友签名调用
        /// </summary>
        /// <param name="stringValue">调用用友的sql</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        YongYouSignResult GetYongYouSignResult(string stringValue);

        /// <summary>
        /// ncc通过第三方ttId获取accessToken
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        string GetAccessTokenByNCC();

        /// <summary>
        /// 租户统报报告
        /// </summary>
        /// <param name="seach">条件</param>       
        /// <param name="useCache">是否使用缓存</param>
        List<DTO_TENANT_USE_REPORT_COUNT> GetTenantUseReport(SearchParameters seach, bool useCache);

        /// <summary>
        /// 刷新统报报告相关缓存
        /// </summary>
        void RefreshUserReport();

        /// <summary>
        /// 获取工作区打印模板
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns>打印查询实体列表</returns>
        List<PrintTemplateQueryDTO> GetPrintTemplateByPage(SearchParameters searchParameters);

        /// <summary>
        /// 根据企业ID获取企业信息
        /// </summary>
        /// <param name="enterId">企业ID</param>
        SCM.Cloud.Service.SDK.com.yonyou.yht.GetEnterByEnterpriseAccountIdResult GetEnterById(string enterId);

        #region 版本说明

        /// <summary>
        /// 获取版本说明阅读记录
        /// </summary>
        /// <param name="versionNo">版本号</param>
        List<UserinfoReadNoteQueryDTO> GetReadReleaseNoteRecord(string versionNo);

        /// <summary>
        /// 记录版本说明已读
        /// </summary>
        /// <param name="versionNo">版本号</param>
        /// <param name="sysId">系统ID</param>
        /// <param name="versionDate">版本日期</param>
        void ReadReleaseNoteRecord(string versionNo, string sysId, string versionDate);

        /// <summary>
        /// 获取版本说明列表
        /// </summary>
        /// <param name="IsFrontPage">是否首页</param>
        List<ReleaseNoteData> GetReleaseNotes(bool IsFrontPage);

        #endregion

        /// <summary>
        /// 获取租户数据库信息
        /// </summary>
        /// <param name="searchParameters"></param>
        List<DTO_TENANT_DATABASE_WITH_STATUS> GetTenantDatabase(SearchParameters searchParameters);

        /// <summary>
        /// 获取租户仓库配置
        /// </summary>
        /// <param name="searchParameters"></param>
        List<DTO_ROLEMANAGER_WHCONFIG> GetTenantWhConfigs(SearchParameters searchParameters);

        /// <summary>
        /// 预览UDF打印
        /// </summary>
        /// <param name="udfPrint">UDF打印编辑实体</param>
        /// <param name="ttId">租户ID</param>
        /// <param name="gid"></param>
        /// <param name="whid">仓库ID</param>
        /// <param name="isUseReadonly">是否使用只读库</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        string ViewUdfPrintCore(UdfPrintEditDTO udfPrint, string ttId, string gid, string whid, bool isUseReadonly);

        /// <summary>
        /// 根据查询条件，得到对应的UDF打印实体
        /// </summary>
        /// <param name="searchParameters"></param>
        [OperationContract(Name = "GetUdfPrintByPageRef")]
        [FaultContract(typeof(UserFriendlyError))]
        List<UdfPrintQueryDTO> GetUdfPrintByPage(ref SearchParameters searchParameters);

        /// <summary>
        /// 获取企业微信单点登录设置
        /// </summary>
        /// <param name="ttid">租户ID</param>
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        DTO_SYS_WX_SSO GetSysWxSSOSetting(string ttid);

        #region 数据盘点

        /// <summary>
        /// 获取源及目标数据库信息
        /// </summary>
        /// <param name="param"></param>
        DataInventorySrcDestDBInfo GetSrcDestDBInfo(GetDataInventoryDBParam param);

        /// <summary>
        /// 获取数据盘点实例列表
        /// </summary>
        /// <param name="search"></param>
        List<DataInventoryInstanceQueryDTO> GetDataInventoryInstanceList(SearchParameters search);

        /// <summary>
        /// 获取数据盘点数据库列表
        /// </summary>
        /// <param name="search"></param>
        List<DataInventoryDatabaseQueryDTO> GetDataInventoryDBList(SearchParameters search);

        #endregion

        /// <summary>
        /// 验证租户登录
        /// </summary>
        /// <param name="tenantToken">租户令牌</param>
        SCM.RoleManage.DTO.OpenApi.OpenApiVerfiyResult VerfiyTenantLogin(string tenantToken);

        #region UDF打印语言文件

        /// <summary>
        /// 删除UDF打印语言文件
        /// </summary>
        void DeleteUdfPrintLanguageFile(string ttID, string sysID, string printID);

        /// <summary>
        /// 删除指定语言的UDF打印语言文件
        /// </summary>
        void DeleteUdfPrintLanguageFile(string ttID, string sysID, string printID, string language);

        /// <summary>
        /// 获取UDF打印语言文件
        /// </summary>
        [OperationContract]
        UdfPrintLanguageFileEditDTO GetUdfPrintLanguageFile(string ttID, string sysID, string printID, string language);

        /// <summary>
        /// 获取UDF打印语言文件列表
        /// </summary>
        [OperationContract]
        List<UdfPrintLanguageFileQueryDTO> GetUdfPrintLanguageFileList(SearchParameters searchParameters);

        #endregion

        /// <summary>
        /// 检查主机证书日期
        /// </summary>
        /// <param name="host">主机</param>
        [OperationContract]
        bool CheckHostCertDate(string host);

        /// <summary>
        /// 获取租户授权系统
        /// </summary>
        /// <param name="param"></param>
        List<TenantAuthSys> GetTenantAuthSys(TenantAuthSysParam param);

        /// <summary>
        /// 获取租户系统授权数据
        /// </summary>
        /// <param name="param"></param>
        TenantAuthSysData GetTenantSysAuthData(TenantSysAuthDataParam param);
    }
}
