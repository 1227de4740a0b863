/*
 * Service request built from a campaign waves dependency that answers with campaign enemy wave
 * output.
 */
using SinglePlayerServiceLayer.Requests.Photon;
using Svelto.ServiceLayer;

interface ICampaignRequest : IServiceRequest<GetCampaignWavesDependency>, IAnswerOnComplete<CampaignEnemyWavesOutput>, IServiceRequest
{
    void Execute();
}
