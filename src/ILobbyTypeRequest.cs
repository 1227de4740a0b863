/*
 * Service request that answers with bqk, configured through SetLobbyType.
 */
using Svelto.ServiceLayer;

internal interface ILobbyTypeRequest : IServiceRequest, IAnswerOnComplete<bqk>
{
    void SetLobbyType(LobbyType lobbyType);
}
