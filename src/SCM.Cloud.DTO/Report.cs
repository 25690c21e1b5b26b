/*
 * Declares empty report classes and a ViewSysType enum with no members.
 */
namespace SCM.Cloud.DTO.Report
{
    public class ReportUdfSettingEditDTO
    {
    }

    public class ReportItem
    {
    }

    public class FunctionGetSet
    {
    }

    public enum ViewSysType
    {
    }
}
