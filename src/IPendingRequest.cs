/*
 * Service request that runs on Execute and answers with team player info.
 */
using Svelto.ServiceLayer;

interface IPendingRequest : IServiceRequest, IAnswerOnComplete<TeamPlayerInfo>
{
    void Execute();
}
