/*
 * Supplies a user name and password and starts a connection. It handles Photon operation
 * responses, connection outcomes with any error, and session disconnects.
 */
using System;

interface IConnectionHandler
{
    string GetUserName();

    string GetPassword();

    void Connect();

    void HandleOperationResponse(ExitGames.Client.Photon.OperationResponse response);

    void HandleConnectionResult(bool success, Exception error);

    void HandleDisconnect(INetworkSession session);
}
