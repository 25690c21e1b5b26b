/*
 * Supplies a remote client for IMetaComponentTemplateService, obtained from RemoteProxy on every
 * GetInstance call.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.EFEx;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public static class MetaComponentTemplateServiceProxy
    {
        public static IMetaComponentTemplateService GetInstance()
        {
            return RemoteProxy.GetInstance<IMetaComponentTemplateService>();
        }
    }
}
