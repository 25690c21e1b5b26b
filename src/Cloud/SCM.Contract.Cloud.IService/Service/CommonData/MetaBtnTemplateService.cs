/*
 * Contract for fetching a module's button templates, filtered by a JSON type string.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO.UIPage;
using System.Collections.Generic;

namespace SCM.Cloud.Service.IService
{
    public interface IMetaBtnTemplateService
    {
        List<MetaBtnTemplateQueryDTO> GetMetaBtnTemplateList(string moduleCode, string jsonType);
    }
}
