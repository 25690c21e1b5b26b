/*
 * Supplies a fixed list of character-set options, utf8 and utf8mb4, to the value-conversion
 * framework, with each key mapped to itself.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Cloud;
using System.Collections.Generic;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertCharacterSet : IConvertCharacterSet, IConvertValue
    {
        /// <summary>
        /// One shared static instance is returned to every caller, so a caller that changes the
        /// returned dictionary changes it for all later calls.
        /// </summary>
        private static Dictionary<string, string> dic = new Dictionary<string, string>
            {
                {
                    "utf8","utf8"
                },
                {
                    "utf8mb4","utf8mb4"
                }
            };

        /// <summary>
        /// The param argument is ignored.
        /// </summary>
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
           return dic;
        }
    }
}
