/*
 * Supplies a remote client for ISysContentResourceService, obtained from RemoteProxy on every
 * GetInstance call.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.EFEx;
using SCM.Cloud.DTO;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public static class SysContentResourceServiceProxy
    {
        public static ISysContentResourceService GetInstance()
        {
            return RemoteProxy.GetInstance<ISysContentResourceService>();
        }
    }
}
