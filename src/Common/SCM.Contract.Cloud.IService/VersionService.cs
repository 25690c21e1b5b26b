/*
 * Declares a single-method interface returning a VersionDto, without WCF contract attributes.
 */
using SCM.Cloud;
using SCM.Cloud.DTO;

namespace SCM.Cloud.Service.IService
{
    public interface IVersionService
    {
        VersionDto GetVersion();
    }
}
