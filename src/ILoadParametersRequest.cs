/*
 * Service request answering on completion, started by Execute, with a ParameterOverride hook.
 */
using Svelto.ServiceLayer;
using Svelto.Tasks;

partial interface ILoadParametersRequest : IServiceRequest, IAnswerOnComplete<gpj>
{
	void Execute();
	void ApplyOverride(ParameterOverride parameterOverride);
}
