/*
 * Service request that is also a task, run by Execute, answering on completion.
 */
using Simulation.Rules;
using Svelto.ServiceLayer;
using Svelto.Tasks;

interface ILoadRulesRequest : IServiceRequest, IAnswerOnComplete<cuk>, ITask, IAbstractTask
{
	void Execute();
}
