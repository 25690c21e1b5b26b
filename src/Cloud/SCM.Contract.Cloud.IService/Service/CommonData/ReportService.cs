using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.Report;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// 报表服务
    /// </summary>
    [ServiceContract]
    public interface IReportService
    {
        /// <summary>
        /// PDF打印
        /// </summary>
        /// <param name="printId">打印模板id</param>
        /// <param name="jsonData">物理接口</param>
        /// <returns></returns>
        string GeneratePrintPdf(string printId, string jsonData);

        /// <summary>
        /// 获取当前登录用户是否存在自定义报表配置
        /// </summary>
        /// <returns></returns>
        bool HasUdfSetting(string userId = null);

        /// <summary>
        /// 设置自定义报表配置
        /// </summary>
        /// <param name="reportUdfSettingSaveDTO"></param>
        void SetUdfSetting(ReportUdfSettingEditDTO reportUdfSettingSaveDTO, string userId = null);

        /// <summary>
        /// 获取当前登录账户自定义配置
        /// </summary>
        /// <returns></returns>
        ReportUdfSettingEditDTO GetUdfSetting(string userId = null);

        /// <summary>
        /// 重置自定义报表配置
        /// </summary>
        /// <param name="userId"></param>
        void ResetUdfSetting(string userId = null);

        /// <summary>
        /// 验证并过滤级联报表的点击状态
        /// 1、修正  2、保存修正后的自定义设置（一颗树的第一个节点为唯一性）
        /// </summary>
        /// <param name="reports"></param>
        /// <param name="reportUdfSettingSaveDTO"></param>
        /// <param name="oneKeySetting"></param>
        void ValidateReportTree(List<ReportItem> reports, ref ReportUdfSettingEditDTO reportUdfSettingSaveDTO,
            bool oneKeySetting = false);

        /// <summary>
        /// 将表格数据中需要转换字段的数据根据报表类型的FunctionGet取出来并转换
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        DataTable ReportFunctionGetConvert(DataTable dt);

        /// <summary>
        /// 修改API字典 将gateway替代为实际的域名
        /// </summary>
        /// <param name="containFunctionList"></param>
        /// <returns></returns>
        Dictionary<string, Dictionary<string, FunctionGetSet>> ReportFunctionGetHandleApi(
            Dictionary<string, Dictionary<string, FunctionGetSet>> containFunctionList);

        /// <summary>
        /// Unlike the conversion members above, this one is driven by a report id and a ViewSysType
        /// rather than a DataTable. Its result is a two-level string map whose inner level has the
        /// same string-to-string shape that the convert classes return from GetConvertDictionary.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> GetFieldConvertDic(string reportid, ViewSysType viewSysType);
    }
}
