/*
 * Service request that answers with qo and has a ResetRequest method.
 */
using Svelto.ServiceLayer;

internal interface IRequestSubmitter : IServiceRequest, IAnswerOnComplete<qo>
{
    void ResetRequest();
}
