// Stand-in for the maker's framework (Quantum.FrameWorkCore.EFEx.DynamicSearch, not served):
// the query parameters that a caller hands to the cloud service's list calls.
using System.Collections.Generic;

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch
{
    using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

    public class SearchParameters
    {
        public PageInfo PageInfo { get; set; } = new PageInfo();

        public QueryModel QueryModel { get; set; } = new QueryModel();
    }

    public class PageInfo
    {
        public int PageSize { get; set; }

        public bool IsGetTotalCount { get; set; }

        public string SortField { get; set; }

        /// <summary>
        /// Asc or Desc, any case
        /// </summary>
        public string SortDirection { get; set; }
    }
}

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model
{
    public class QueryModel
    {
        public List<ConditionItem> Items { get; set; } = new List<ConditionItem>();
    }

    public class ConditionItem
    {
        /// <summary>
        /// The name of the record's property
        /// </summary>
        public string Field { get; set; }

        public QueryMethod Method { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// EQ and Equal both keep the records whose field equals the value
    /// </summary>
    public enum QueryMethod
    {
        EQ,
        Equal
    }
}
