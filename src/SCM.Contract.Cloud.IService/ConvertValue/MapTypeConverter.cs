/*
 * Offers the map provider choices Baidu, AMAP and Google, with labels passed through C.R. When
 * param is exactly WithDefaultEmptyValue, an empty-string key is added first as an extra option.
 */
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Cloud;
using System.Collections.Generic;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class MapTypeConverter : IMapTypeConverter, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            // The comparison is exact and case-sensitive.
            if (param == "WithDefaultEmptyValue")
            {
                result.Add("", C.R("自动"));
            }

            result.Add("Baidu", C.R("百度"));
            result.Add("AMAP", C.R("高德"));
            result.Add("Google", C.R("谷歌"));
            return result;
        }
    }
}
