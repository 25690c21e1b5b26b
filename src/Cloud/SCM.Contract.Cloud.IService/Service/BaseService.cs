/*
 * Generic CRUD contract over an entity type TSource that exchanges mapped TDestination models.
 * Records are addressed by key values passed as object arrays, or removed in bulk by a predicate
 * over TSource.
 */
namespace SCM.Cloud.Service.IService
{
    using Quantum.FrameWorkCore.EFEx.DynamicSearch;
    using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;

    [ServiceContract]
    public interface IBaseService<TSource>
    {
        List<TDestination> GetQueryModeList<TDestination>(SearchParameters searchParameters);

        TDestination GetEditModel<TDestination>(params object[] keyValue);

        void Delete(params object[] keyValue);

        /// <summary>
        /// Deletes several records, taking one key-value array per record.
        /// </summary>
        void Delete(List<object[]> keyValues);

        void SaveModel<TDestination>(TDestination model, params object[] keyValue);

        void BatchInsert<TDestination>(List<TDestination> list);

        void Delete(Expression<Func<TSource, bool>> exp);
    }
}
