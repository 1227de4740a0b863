/*
 * Shareable service request that answers with cls and has a ResetRequest method.
 */
using Svelto.ServiceLayer;

internal interface IShareableCompletionRequest : IServiceRequest, IAnswerOnComplete<cls>, IShareableRequest
{
    void ResetRequest();
}
