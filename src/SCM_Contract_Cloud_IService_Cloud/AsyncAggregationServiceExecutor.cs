/*
 * Defines a contract that starts an aggregation run for a given task id, returning nothing.
 */
namespace SCM.Contract.Cloud.IService
{
    public interface IAsyncAggregationServiceExecutor
    {
        void AggregationRun(string aggTaskId);
    }
}
