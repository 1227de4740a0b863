using ExitGames.Client.Photon;

/// <summary>
/// The network session over a Photon peer connected to the game server at the given address.
/// Operation responses go to the request that awaits them.
/// </summary>
internal sealed class PhotonSession : INetworkSession, IPhotonPeerListener
{
    private readonly PhotonPeer _peer;

    public PhotonSession(string serverAddress)
    {
        _peer = new PhotonPeer(this);
        _peer.Connect(serverAddress);
    }

    public bool IsConnected()
    {
        return _peer.IsConnected;
    }

    // Server events and responses of other channels are not used by this client.
    public void OnEventReceived(fwy eventData)
    {
    }

    public void OnResponseReceived(dzm response)
    {
    }

    public bool SendOperation(OperationRequest request, bool reliable)
    {
        return _peer.OpCustom(request, reliable);
    }

    public void OnOperationResponse(OperationResponse operationResponse)
    {
        OperationRequestBase.DeliverResponse(operationResponse);
    }
}
