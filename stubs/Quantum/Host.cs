// Stand-in for the maker's framework (Quantum.*, not served): the work context that the host
// sets, the user's texts, the log and the converter interfaces of its web pages.
using System;
using System.Collections.Generic;

namespace Quantum.Framework.QuantumContexts
{
    public static class Context
    {
        public static WorkContext CurrentWorkContext { get; } = new WorkContext();
    }

    public class WorkContext
    {
        /// <summary>
        /// The host's services
        /// </summary>
        public IServiceProvider ServiceProvider { get; set; }
    }
}

namespace Quantum.FrameWorkCore.WebUI
{
    public static class C
    {
        /// <summary>
        /// The text in the user's language; the stand-in keeps no translations and answers the text itself
        /// </summary>
        public static string R(string text)
        {
            return text;
        }
    }
}

namespace Quantum.FrameWorkCore.WebUI.AttributeTool
{
    /// <summary>
    /// Turns a field's stored codes into display names
    /// </summary>
    public interface IConvertValue
    {
        Dictionary<string, string> GetConvertDictionary(string param);
    }

    /// <summary>
    /// Turns a field's content into its text in the user's language
    /// </summary>
    public interface IConvertContentLanguage
    {
        string GetConvertDictionary(string param);
    }
}

namespace Quantum.FrameWorkCore.Log
{
    public static class LogEx
    {
        /// <summary>
        /// Writes the message to standard error
        /// </summary>
        public static void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
