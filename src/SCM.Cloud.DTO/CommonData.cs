/*
 * Declares data-transfer classes for common data: print templates, big screens, city, country and
 * province lookups, report definitions and views, and database, table and field metadata arguments
 * and results. Only PrintTemplateQueryDTO has properties; every other class here is empty.
 */
namespace SCM.Cloud.DTO.CommonData
{
    /// <summary>
    /// 打印模板
    /// </summary>
    public class PrintTemplateQueryDTO
    {
        public string SYS_ID { get; set; }

        public string TEMPLATE_ID { get; set; }

        public string TEMPLATE_NAME { get; set; }

        /// <summary>
        /// An int, so an unset sort number is 0 rather than null.
        /// </summary>
        public int SORT_NO { get; set; }
    }

    public class BigScreenQueryDTO
    {
    }

    public class CityQueryDTO
    {
    }

    public class CountryCode3QueryDTO
    {
    }

    public class ProvinceQueryDTO
    {
    }

    public class ReportDefineEditDTO
    {
    }

    public class ReportDefineFeildEditDTO
    {
    }

    public class ReportDefineFilterEditDTO
    {
    }

    public class ReportViewQueryDTO
    {
    }

    public class county
    {
    }

    public class GetDataBaseArgs
    {
    }

    public class GetDataBaseNameResult
    {
    }

    public class GetAllTablesArgs
    {
    }

    public class GetAllTablesResult
    {
    }

    public class GetAllFieldByTableArgs
    {
    }

    public class GetAllFieldByTableResult
    {
    }

    public class GetAllFieldByTablesArgs
    {
    }
}
