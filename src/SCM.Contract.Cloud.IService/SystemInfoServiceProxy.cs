/*
 * Returns a RemoteProxy client for ISystemInfoService; ConvertLanguage and ConvertModuleCode use
 * it for view text and module codes.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using Quantum.FrameWorkCore.EFEx;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public static class SystemInfoServiceProxy
    {
        public static ISystemInfoService GetInstance()
        {
            return RemoteProxy.GetInstance<ISystemInfoService>();
        }
    }
}
