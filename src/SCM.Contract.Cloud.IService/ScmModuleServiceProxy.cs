/*
 * Returns a RemoteProxy client for the IScmModuleService contract; the class is not static, but
 * its one member is.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using System.Linq.Expressions;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.EFEx;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public class ScmModuleServiceProxy
    {
        public static IScmModuleService GetInstance()
        {
            return RemoteProxy.GetInstance<IScmModuleService>();
        }
    }
}
