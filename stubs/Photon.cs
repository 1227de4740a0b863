// Small working replacement for the ExitGames.Client.Photon client library: a peer that carries an
// operation request to the game server listening at an address on this machine (GameServer) and
// hands the operation's response to its listener.
using System.Collections.Generic;

namespace ExitGames.Client.Photon
{
    public class OperationRequest
    {
        public byte OperationCode;

        public Dictionary<byte, object> Parameters;
    }

    public class OperationResponse
    {
        public byte OperationCode;

        public short ReturnCode;

        public string DebugMessage;

        public Dictionary<byte, object> Parameters;
    }

    public interface IPhotonPeerListener
    {
        void OnOperationResponse(OperationResponse operationResponse);
    }

    public class PhotonPeer
    {
        private readonly IPhotonPeerListener _listener;
        private GameServer _server;

        public PhotonPeer(IPhotonPeerListener listener)
        {
            _listener = listener;
        }

        public bool IsConnected
        {
            get { return _server != null; }
        }

        public bool Connect(string serverAddress)
        {
            _server = GameServer.At(serverAddress);
            return _server != null;
        }

        // The server stand-in answers at once, so the response reaches the listener before this returns.
        public bool OpCustom(OperationRequest operationRequest, bool sendReliable)
        {
            if (_server == null)
            {
                return false;
            }
            _listener.OnOperationResponse(_server.Answer(operationRequest));
            return true;
        }
    }
}
