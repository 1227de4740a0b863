/*
 * Service request that is also a task, runs on Execute and answers with party info.
 */
using Svelto.ServiceLayer;
using Svelto.Tasks;

interface IResultRequest : IServiceRequest, IAnswerOnComplete<PartyInfo>, ITask, IAbstractTask
{
    void Execute();
}
