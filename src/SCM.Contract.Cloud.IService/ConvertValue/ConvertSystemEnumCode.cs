/*
 * Maps each DataSystem enum member name to its Description attribute text, using the member name
 * when there is no description, and passes the text through C.R. The dictionary is built on the
 * first call and kept in a static field for all later calls.
 */
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Cloud.DTO;
using SCM.Cloud.DTO.Enum;
using SCM.Contract.ConvertValue.Cloud;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertSystemEnumCode: IConvertSystemEnumCode, IConvertValue
    {
        /// <summary>
        /// Empty until the first call; a count above zero marks it as already filled.
        /// </summary>
        private static Dictionary<string, string> dic = new Dictionary<string, string>();
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            if (dic.Count > 0)
                return dic;

            // The dictionary is built in a local and assigned at the end, so the shared field only
            // ever points to an empty dictionary or a fully built one.
            var filled = new Dictionary<string, string>();
            var type = typeof(DataSystem);
            foreach (var item in Enum.GetValues(type))
            {
                string description = null;
                // Looking up the field by member name finds the enum's static field, which is
                // where the Description attribute is declared.
                System.Reflection.FieldInfo field = type.GetField(item.ToString());
                if (field != null)
                {
                    object[] objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    description = (objs?.FirstOrDefault() as DescriptionAttribute)?.Description;
                }

                if (string.IsNullOrEmpty(description))
                    description = item.ToString();
                filled.Add(item.ToString(), C.R(description));
            }
            dic = filled;
            return dic;
        }
    }
}
