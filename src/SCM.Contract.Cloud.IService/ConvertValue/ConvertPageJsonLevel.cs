/*
 * Supplies the three page JSON levels, Tenant, Role and User, each mapped to a Chinese display
 * label; a new dictionary is built on every call and param is ignored.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Cloud;
using System.Collections.Generic;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertPageJsonLevel : IConvertPageJsonLevel, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            return new Dictionary<string, string>
            {
                {
                    "Tenant","租户"
                },
                {
                    "Role","角色"
                },
                {
                    "User","用户"
                }
            };
        }
    }
}
