/*
 * Returns a client for the remote IReportService contract by asking RemoteProxy for that interface
 * each time GetInstance is called; the class holds no state of its own.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.Model;
using SCM.Cloud.DTO.Report;
using System.Linq.Expressions;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.EFEx;
using Microsoft.Extensions.Primitives;
using SCM.Cloud.Service.IService;

namespace SCM.Contract.Cloud.IService.Proxy
{
    public class ReportServiceProxy
    {
        public static IReportService GetInstance()
        {
            return RemoteProxy.GetInstance<IReportService>();
        }
    }
}
