/*
 * Contract for reading database schema: database names, the tables of a database, and the fields
 * of one table or of several tables at once, with the latter returned in a dictionary keyed by
 * string.
 */
namespace SCM.Cloud.Service.IService
{
    using SCM.Cloud.DTO.CommonData;
    using System.Collections.Generic;

    public interface IDbInfoService
    {
        List<GetDataBaseNameResult> GetDataBase(GetDataBaseArgs valueArgs);
        List<GetAllTablesResult> GetAllTables(GetAllTablesArgs valueArgs);
        GetAllFieldByTableResult GetAllFieldByTable(GetAllFieldByTableArgs valueArgs);
        Dictionary<string, GetAllFieldByTableResult> GetAllFieldByTables(GetAllFieldByTablesArgs valueArgs);
    }
}
