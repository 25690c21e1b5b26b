using CloudServiceStandIn;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Xunit;

// The host's part is process-wide, as in the framework: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCM.Contract.Cloud.IService.Tests
{
    /// <summary>
    /// Does the host's part for a test: the cloud service the proxies reach, the signed-in user, a new request
    /// </summary>
    public static class TestHost
    {
        /// <summary>
        /// A new service drops earlier tests' data, and a null ttid signs out.
        /// </summary>
        public static CloudService Start(string ttid = "t1", string language = "zh-CN")
        {
            var cloud = new CloudService();
            RemoteProxy.Server = cloud;
            if (ttid == null)
            {
                UserContext.SignOut();
            }
            else
            {
                UserContext.SignIn(ttid, language);
            }

            // Starting a new request discards answers kept from the previous test.
            PerRequestData.BeginRequest();
            return cloud;
        }
    }
}
