using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO.DigitalWorkers;
using System.Collections.Generic;
using System.ServiceModel;

namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// 5.0 平台服务
    /// </summary>
    public interface IPlatformDigitalWorkerService
    {
        /// <summary>
        /// 查询数字员工模板详情(包括:15种技能)
        /// </summary>
        /// <param name="templateWorkerId">模板ID</param>
        PlatformTemplateDetailDTO GetTemplateDetail(string templateWorkerId);

        /// <summary>
        /// 查询 Api
        /// </summary>
        /// <param name="levelId">制造层级ID</param>
        List<PlatformScmApiDTO> GetScmApis(string levelId);

        /// <summary>
        /// 查询 MCP
        /// </summary>
        /// <param name="levelId">制造层级ID</param>
        List<PlatformMcpToolDTO> GetMcpTools(string levelId);
        
    }
}
