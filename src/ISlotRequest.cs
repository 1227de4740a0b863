/*
 * Service request that is also a task and answers with a unique slot identifier.
 */
using Svelto.ServiceLayer;
using Svelto.Tasks;

interface ISlotRequest : IServiceRequest, IAnswerOnComplete<UniqueSlotIdentifier>, ITask, IAbstractTask
{
    void Execute();
}
