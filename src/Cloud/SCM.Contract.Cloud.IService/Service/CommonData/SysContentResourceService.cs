/*
 * Contract for content resource texts keyed by resource key and language type. It covers a paged
 * query, a single-text lookup, deletes by key or content key, inserts, batch saving, and loading
 * database rows into a cache. Two members are marked obsolete, and their attributes name BatchSave
 * and LoadFromDbToCache as the replacements.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;
using System.Collections.Generic;
using Quantum.FrameWorkCore.BaseClass;

namespace SCM.Cloud.Service.IService
{

    public interface ISysContentResourceService
    {

        List<SysContentResourceDTO> GetContentResourceByPage(SearchParameters searchParameters);

        /// <summary>
        /// 为导出 每次点击导出 更新下缓存 下
        /// </summary>
        /// <param name="loadDto"></param>
        void LoadExportLanguageCache(SysContentResourceLoadDTO loadDto);

        /// <summary>
        /// 为导出 获取ViewText
        /// </summary>
        /// <param name="resourceKey"></param>
        /// <param name="languageType"></param>
        string GetViewTextByKey(string resourceKey, string languageType);

        void DeleteByKey(string resourceKey, string languageType);
        void DeleteByContentKey(string contentModel,string contentKey);
        void DeleteByContentKeys(List<SysContentResourceDTO> entitys);
        void InsertContentResource(List<SysContentResourceDTO> entitys);
        void DeleteByKeys(List<SysContentResourceDTO> entitys);
        [System.Obsolete("此方法为老旧代码,请直接使用BatchSave")]
        ApiResult BatchSaveContentResource(List<SysContentResourceDTO> entitys);
        [System.Obsolete("此方法为老旧代码,请直接使用LoadFromDbToCache")]
        ApiResult LoadContentResource2Cache(SysContentResourceLoadDTO loadInfo);

        /// <summary>
        /// This is the replacement named by the Obsolete attribute on BatchSaveContentResource;
        /// unlike that method, it returns no ApiResult.
        /// </summary>
        void BatchSave(List<SysContentResourceDTO> resourceList);

        /// <summary>
        /// This is the replacement for LoadContentResource2Cache, and it likewise returns no
        /// ApiResult.
        /// </summary>
        void LoadFromDbToCache(SysContentResourceLoadDTO loadInfo);
    }
}
