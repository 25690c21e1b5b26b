/*
 * Declares tenant and external-system models: an editable tenant record, an external-system query
 * row, and three empty classes for editing external systems and listing functions and menus by
 * external system.
 */
namespace SCM.Cloud.DTO.Model
{
    /// <summary>
    /// 租户信息
    /// </summary>
    public class DTO_EDIT_TENANT_INFO
    {
        public string TT_ID { get; set; }

        /// <summary>
        /// 数据平衡的系统，以","或"，"分隔的 DataSystem 名称
        /// </summary>
        public string DATA_BALANCE_SYSTEM { get; set; }
    }

    /// <summary>
    /// 外部系统
    /// </summary>
    public class DTO_QUERY_EX_SYS_INFO
    {
        public string EX_SYS_ID { get; set; }

        public string EX_SYS_NAME { get; set; }

        /// <summary>
        /// A string flag, not a bool.
        /// </summary>
        public string IS_ACTIVE { get; set; }
    }

    public class DTO_EDIT_EX_SYS_INFO
    {
    }

    public class v_getfunctionlistbyex
    {
    }

    public class v_getmenulistbyex
    {
    }
}
