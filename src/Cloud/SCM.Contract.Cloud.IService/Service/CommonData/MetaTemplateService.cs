/*
 * Contract for reading UI metadata templates asynchronously, either one template or a list, each
 * selected by a parameter DTO.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO.UIPage;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SCM.Cloud.Service.IService
{
    public interface IMetaTemplateService
    {
        Task<MetaTemplateDTO> GetMetaTemplateAsync(GetMetaTemplateParamDTO param);
        Task<List<MetaTemplateDTO>> GetMetaTemplateListAsync(GetMetaTemplateListParamDTO param);

    }
}
