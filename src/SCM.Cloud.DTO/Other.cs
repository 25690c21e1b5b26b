/*
 * Declares three empty classes, each in its own namespace, for SignalR, open-API verification and
 * enterprise lookup results.
 */
namespace SCM.Cloud.SignalR.DTO
{
    public class SignalRDTO
    {
    }
}

namespace SCM.RoleManage.DTO.OpenApi
{
    public class OpenApiVerfiyResult
    {
    }
}

namespace SCM.Cloud.Service.SDK.com.yonyou.yht
{
    public class GetEnterByEnterpriseAccountIdResult
    {
    }
}
