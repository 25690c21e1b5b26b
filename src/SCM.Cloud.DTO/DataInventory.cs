/*
 * Declares data-inventory classes: an instance query with tenant, status, code and name, plus
 * empty classes for source and destination database info and database queries.
 */
namespace SCM.Cloud.DTO.DataInventory
{
    /// <summary>
    /// 数据盘点实例
    /// </summary>
    public class DataInventoryInstanceQueryDTO
    {
        public string TT_ID { get; set; }

        public int STATUS { get; set; }

        public string INSTANCE_CODE { get; set; }

        public string INSTANCE_NAME { get; set; }
    }

    public class DataInventorySrcDestDBInfo
    {
    }

    public class GetDataInventoryDBParam
    {
    }

    public class DataInventoryDatabaseQueryDTO
    {
    }
}
