using Quantum.FrameWorkCore.ExceptionEx;
using Quantum.Framework.ImportExport.DTO.Export;
using Quantum.Framework.ImportExport.DTO.Import;
using SCM.Cloud.DTO.UIPage;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// Every member is asynchronous and returns a Task. Callers must await it to get the lists.
    /// </summary>
    public interface IMetaComponentTemplateService
    {
        /// <summary>
        /// This returns every component template without filtering.
        /// </summary>
        Task<List<MetaComponentTemplateDTO>> GetMetaComponentTemplateAllAsync();

        /// <summary>
        /// This is the filtered form of GetMetaComponentTemplateAllAsync. Which templates come back
        /// depends on the fields set in param.
        /// </summary>
        Task<List<MetaComponentTemplateDTO>> GetMetaComponentTemplateListAsync(GetMetaComponentTemplateListParamDTO param);

        /// <summary>
        /// 获取导入字段列表
        /// </summary>
        /// <param name="moduleCode"></param>
        /// <param name="businessType">
        /// 业务类型【导入业务类型】
        /// 如果有多个导入业务，且字段不一样时需传入【导入业务类型】区分。
        /// 比如【料号导入】业务，字段会比较多，用于【回传料号】的只需比某一列字段要少。
        /// 这种情况下，在【导入窗体】的【导入业务下拉框】中添加多个业务，供使用者点选。
        /// 字段方面，需要上传【导入业务类型】与【模板ID】区分导入业务对应的字段。
        /// 此参数可传入空字符串，表示获取【模块】的字段列表
        /// </param>
        /// <returns></returns>
        Task<List<MetaImportFieldDTO>> GetImportFieldsByModuleAsync(string moduleCode, string businessType);

        /// <summary>
        /// 获取导出字段列表
        /// </summary>
        /// <param name="moduleCode"></param>
        /// <returns></returns>
        Task<List<MetaExportFieldDTO>> GetExportFieldsByModuleAsync(string moduleCode);

        /// <summary>
        /// 获取所有模块的导入字段列表
        /// </summary>
        /// <returns></returns>
        Task<List<MetaImportFieldDTO>> GetAllImportFieldsAsync();

        /// <summary>
        /// 获取所有模块的导出字段列表
        /// </summary>
        /// <returns></returns>
        Task<List<MetaExportFieldDTO>> GetAllExportFieldsAsync();

        /// <summary>
        /// 【导入组件】获取所有的导入业务类型
        /// </summary>
        /// <returns></returns>
        Task<List<string>> GetImportBusinessTypesAsync();

        /// <summary>
        /// 导入引擎控制-获取导入类型的相关模块
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        Task<List<MetaImportTypeRelateDTO>> GetMetaUdfFieldRelationModule(GetImportTypeModelParam param);
    }
}
