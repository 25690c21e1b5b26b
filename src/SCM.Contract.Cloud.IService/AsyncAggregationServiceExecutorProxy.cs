/*
 * Gives callers a remote client for IAsyncAggregationServiceExecutor through RemoteProxy; the
 * class is not marked static, but its one member is.
 */
using SCM.Contract.Cloud.IService;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.Service.IService;

namespace SCM.Cloud.Service.IService
{
    public class AsyncAggregationServiceExecutorProxy
    {
        public static IAsyncAggregationServiceExecutor GetInstance()
        {
            return RemoteProxy.GetInstance<IAsyncAggregationServiceExecutor>();
        }
    }
}
