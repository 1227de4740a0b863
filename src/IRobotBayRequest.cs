/*
 * Service request taking a string that answers with robot bay customisations.
 */
using Services.Web.Photon;
using Svelto.ServiceLayer;

interface IRobotBayRequest : IServiceRequest<string>, IAnswerOnComplete<GetRobotBayCustomisationsResponse>, IServiceRequest
{
    void Execute();
}
