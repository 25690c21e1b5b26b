/*
 * Hands callers an implementation of the aggregation contract, built by RemoteProxy.GetInstance
 * for that interface type rather than constructed here.
 */
using SCM.Contract.Cloud.IService;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public class AsyncAggregationServiceExecutorProxy
    {
        public static IAsyncAggregationServiceExecutor GetInstance()
        {
            return RemoteProxy.GetInstance<IAsyncAggregationServiceExecutor>();
        }
    }
}
