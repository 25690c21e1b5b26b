/*
 * Contract for reading SCM module definitions as a full list, as a tree, or as single modules
 * looked up by code or by parameters.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;
using SCM.Cloud.DTO.UIPage;
using System.Collections.Generic;

namespace SCM.Cloud.Service.IService
{
    public interface IScmModuleService
    {
        List<ScmModuleDTO> GetAllScmModule();

        /// <summary>
        /// Both single-module lookups carry the same local-cache attribute (EnabledOrFailOver,
        /// TimeOut 900), while the list and tree calls carry none.
        /// </summary>
        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.EnabledOrFailOver, TimeOut = 900)]
        ScmModuleDTO GetScmModuleByCode(string ModuleCode);
        List<ScmModuleTreeResponse> GetModuleTree();

        [WcfApiLocalCacheAttribute(Policy = WcfApiLocalCachePolicy.EnabledOrFailOver, TimeOut = 900)]
        ScmModuleDTO GetScmModule(GetScmModuleParamDTO param);
    }
}
