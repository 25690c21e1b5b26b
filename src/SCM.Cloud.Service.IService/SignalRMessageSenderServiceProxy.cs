/*
 * Supplies a client for the remote ISignalRMessageSenderService contract by asking RemoteProxy for
 * an instance of that interface.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using SCM.Cloud.Service.IService;
namespace SCM.Contract.Cloud.IService.Proxy
{
    public static class SignalRMessageSenderServiceProxy
    {
        public static ISignalRMessageSenderService GetInstance()
        {
            return RemoteProxy.GetInstance<ISignalRMessageSenderService>();
        }
    }
}
