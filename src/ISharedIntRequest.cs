/*
 * Shareable service request that runs on Execute and answers with an integer.
 */
using Svelto.ServiceLayer;

interface ISharedIntRequest : IServiceRequest, IAnswerOnComplete<int>, IShareableRequest
{
    void Execute();
}
