/*
 * Photon-based session contract: a connection check, callbacks for fwy events and dzm responses,
 * and sending of operations with a reliable flag.
 */
using ExitGames.Client.Photon;

internal interface INetworkSession
{
    bool IsConnected();
    void OnEventReceived(fwy eventData);
    void OnResponseReceived(dzm response);
    bool SendOperation(OperationRequest request, bool reliable);
}
