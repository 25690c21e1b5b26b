/*
 * Returns a RemoteProxy client for ITenantService, which several converters here use for tenant
 * info, authorization data and data inventory instance lists.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.DataInventory;
using SCM.Cloud.DTO.Model;
using System.Linq.Expressions;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.EFEx;
using Microsoft.Extensions.Primitives;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public class TenantServiceProxy
    {
        public static ITenantService GetInstance()
        {
            return RemoteProxy.GetInstance<ITenantService>();
        }
    }
}
