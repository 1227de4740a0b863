/*
 * Service request that answers with dlg, runs as a task, and has an explicit Submit call.
 */
using Svelto.ServiceLayer;
using Svelto.Tasks;

internal interface IStartTaskRequest : IServiceRequest, IAnswerOnComplete<dlg>, ITask, IAbstractTask
{
    void Submit();
}
