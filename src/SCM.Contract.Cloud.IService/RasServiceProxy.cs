/*
 * Returns a RemoteProxy client for the IRsaService contract, so callers can reach that service
 * through one static GetInstance call.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.Model;
using System.Linq.Expressions;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.EFEx;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public static class RasServiceProxy
    {
        public static IRsaService GetInstance()
        {
            return RemoteProxy.GetInstance<IRsaService>();
        }
    }
}
