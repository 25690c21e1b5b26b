/*
 * Enumerates the data systems, each tagged with a Description attribute holding display text that
 * differs from the lowercase member name.
 */
using System.ComponentModel;

namespace SCM.Cloud.DTO.Enum
{
    /// <summary>
    /// 系统，名称与系统ID相同
    /// </summary>
    public enum DataSystem
    {
        [Description("AMS")]
        ams,

        [Description("OMS7")]
        oms7,

        [Description("WMS")]
        wms,

        [Description("TMS")]
        tms,

        [Description("Configration")]
        configration,

        [Description("Torbeza Integration")]
        torbeza_integration
    }
}
