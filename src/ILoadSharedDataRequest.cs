/*
 * Shareable service request, started by Execute, that answers on completion.
 */
using Svelto.ServiceLayer;
using Svelto.Tasks;

interface ILoadSharedDataRequest : IServiceRequest, IAnswerOnComplete<dkr>, IShareableRequest
{
	void Execute();
}
