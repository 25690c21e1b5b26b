using System.ServiceModel;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.SignalR.DTO;

namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// 服务端SignalR消息发送服务接口
    /// </summary>
    public interface ISignalRMessageSenderService
    {
        /// <summary>
        /// 发送客户端广播消息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns>如果消息发送成功，返回true 消息发送失败，返回false</returns>
        bool SendBroadcast(SignalRDTO dto);

        /// <summary>
        /// 发送客户端点对点消息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns>如果消息发送成功，返回true 消息发送失败，返回false</returns>
        bool SendGroupMessage(SignalRDTO dto);
    }
}
