/*
 * Declares empty classes for UI page data: modules and their tree response, meta page, button and
 * component templates with their query parameters, import-type relations and template JSON.
 */
namespace SCM.Cloud.DTO.UIPage
{
    public class ScmModuleDTO
    {
    }

    public class ScmModuleTreeResponse
    {
    }

    public class GetScmModuleParamDTO
    {
    }

    public class MetaTemplateDTO
    {
    }

    public class GetMetaTemplateParamDTO
    {
    }

    public class GetMetaTemplateListParamDTO
    {
    }

    public class MetaBtnTemplateQueryDTO
    {
    }

    public class MetaComponentTemplateDTO
    {
    }

    public class GetMetaComponentTemplateListParamDTO
    {
    }

    public class MetaImportTypeRelateDTO
    {
    }

    public class GetImportTypeModelParam
    {
    }

    public class UITemplateJsonDTO
    {
    }
}
