/*
 * Contract for running one aggregation task, identified by its task id.
 */
namespace SCM.Cloud.Service.IService
{
    public interface IAsyncAggregationServiceExecutor
    {
        void AggregationRun(string aggTaskId);
    }
}
