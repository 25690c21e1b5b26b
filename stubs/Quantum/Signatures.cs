// Stand-in for the maker's framework (Quantum.*, not served): the types that the contracts only
// name in their signatures and attributes. They hold nothing.
using System;

namespace Quantum.FrameWorkCore.EFEx
{
    public enum SaveAction
    {
    }
}

namespace Quantum.FrameWorkCore.ExceptionEx
{
    public class UserFriendlyError
    {
    }
}

namespace Quantum.FrameWorkCore.BaseClass
{
    public class ApiResult
    {
    }
}

namespace Quantum.FrameWorkCore.CommonModels
{
    public class DTO_PAGE_ACTION
    {
    }
}

namespace Quantum.Framework.Core.StandardLib.Resource
{
    public class ResourceBlock
    {
    }

    public class ResourceModule
    {
    }

    public class ModuleKey
    {
    }
}

namespace Quantum.Framework.ImportExport.DTO.Import
{
    public class MetaImportFieldDTO
    {
    }
}

namespace Quantum.Framework.ImportExport.DTO.Export
{
    public class MetaExportFieldDTO
    {
    }
}

namespace Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes
{
    /// <summary>
    /// Marks a contract member whose answer the client may keep; the stand-in keeps nothing
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class WcfApiLocalCacheAttribute : Attribute
    {
        public WcfApiLocalCachePolicy Policy { get; set; }

        /// <summary>
        /// Seconds
        /// </summary>
        public int TimeOut { get; set; }
    }

    public enum WcfApiLocalCachePolicy
    {
        Enabled,
        EnabledOrFailOver,
        GetLocalServerCache
    }
}
