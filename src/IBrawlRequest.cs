/*
 * Service request that runs on Execute and answers with a brawl request result.
 */
using Services.Web.Photon;
using Svelto.ServiceLayer;

interface IBrawlRequest : IServiceRequest, IAnswerOnComplete<GetBrawlRequestResult>
{
    void Execute();
}
