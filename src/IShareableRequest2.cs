/*
 * Service request that answers with dyf and has a ResetRequest method.
 */
using Svelto.ServiceLayer;

internal interface IShareableRequest2 : IServiceRequest, IAnswerOnComplete<dyf>
{
    void ResetRequest();
}
