/// <summary>
/// Sends byte data on a channel to a target, reliably or not, and accepts the connection state.
/// </summary>
interface INetworkSender
{
    void SendData(int channel, int target, bool reliable, NetworkConfig config, byte[] data);

    void SetConnected(bool connected);
}
