/*
 * Supplies the page JSON types List, Form, Form-New and Form-Update, each mapped to itself, in a
 * new dictionary on every call. These labels are not translated, and param is ignored.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Cloud;
using System.Collections.Generic;

namespace SCM.Contract.Cloud.IService.ConvertValue
{
    public class ConvertPageJsonType : IConvertPageJsonType, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            return new Dictionary<string, string>
            {
                {
                    "List","List"
                },
                {
                    "Form","Form"
                },
                {
                    "Form-New","Form-New"
                },
                {
                    "Form-Update","Form-Update"
                }
            };
        }
    }
}
