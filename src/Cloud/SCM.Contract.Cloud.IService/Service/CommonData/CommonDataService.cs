/*
 * WCF contract for shared reference data. It covers paged queries for reports, countries,
 * provinces, cities, counties and big-screen entries, lookups of single countries, provinces and
 * cities by id, and maintenance of report definitions. The list queries take SearchParameters by
 * ref, so any changes the service makes to them reach the caller.
 */
using System.Collections.Generic;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using System.ServiceModel;
using SCM.Cloud.DTO.CommonData;
using SCM.Cloud.DTO.Model;

namespace SCM.Cloud.Service.IService
{

    [ServiceContract]
    public interface ICommonData
    {

        [OperationContract]
        List<ReportViewQueryDTO> GetQueryReportList(ref SearchParameters searchParameters);

        [OperationContract]
        List<CityQueryDTO> GetQueryCityModeList(ref SearchParameters searchParameters);

        [OperationContract]
        List<county> GetQueryCountyModeList(ref SearchParameters searchParameters);

        [OperationContract]
        List<ProvinceQueryDTO> GetQueryProvinceModeList(ref SearchParameters searchParameters);

        [OperationContract]
        List<CountryCode3QueryDTO> GetQueryCountryCodeModeList(ref SearchParameters searchParameters);

        [OperationContract]
        CountryCode3QueryDTO GetCountryCodeById(string id);

        [OperationContract]
        CityQueryDTO GetCityById(string id);

        [OperationContract]
        ProvinceQueryDTO GetProvinceById(string id);

        [OperationContract]
        void DelReportInfo(string id, bool IsDelRpt = false);

        /// <summary>
        /// Receives the report definition together with its field and filter lists in a single
        /// operation.
        /// </summary>
        [OperationContract]
        void AddReportInfo(ReportDefineEditDTO RptEntity, List<ReportDefineFeildEditDTO> FeildList, List<ReportDefineFilterEditDTO> FilterList, bool IsAdd = false);

        [OperationContract]
        List<BigScreenQueryDTO>GetQueryBigScreenList(ref SearchParameters searchParameters);
       
    }
}
