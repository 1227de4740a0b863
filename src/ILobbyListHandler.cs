/*
 * Registers and unregisters lobby player list views, and refreshes a view using per-player and
 * per-clan avatar callbacks keyed by string. Reports the lobby id, capacity, player count and
 * ready count.
 */
using System;
using System.Collections.Generic;
using Battle;
using UnityEngine;

interface ILobbyListHandler
{
    void RegisterView(LobbyPlayerListView view);

    void UnregisterView(LobbyPlayerListView view);

    void RefreshPlayerList(Dictionary<string, Action<Texture2D>> avatarCallbacks, Dictionary<string, Action<Texture2D>> clanAvatarCallbacks, LobbyPlayerListView view);

    uint GetLobbyId();

    int GetMaxPlayers();

    int GetPlayerCount();

    int GetReadyCount();
}
