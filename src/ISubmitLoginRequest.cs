/*
 * Service request that answers with emk and has a ResetRequest method.
 */
using Svelto.ServiceLayer;

internal interface ISubmitLoginRequest : IServiceRequest, IAnswerOnComplete<emk>
{
    void ResetRequest();
}
