/*
 * Supplies the module-code dictionary to the value-conversion framework by passing the call
 * straight to the system info service's GetSCMModuleCode; param is ignored and nothing is cached.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.DTO.DataInventory;
using SCM.Contract.Cloud.IService.Proxy;
using SCM.Contract.ConvertValue.Cloud;
using System.Collections.Generic;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertModuleCode : IConvertModuleCode, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            return SystemInfoServiceProxy.GetInstance().GetSCMModuleCode();
        }
    }
}
