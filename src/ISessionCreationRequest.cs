/*
 * Service request answered with a Photon session creation response code.
 */
using Svelto.ServiceLayer;

internal interface ISessionCreationRequest : IServiceRequest, IAnswerOnComplete<Services.Web.Photon.SessionCreationResponseCode>
{
    void Execute();
}
