/*
 * Loads named players into sync party views through an enumerator, and adds or removes a single
 * player on a view.
 */
using System.Collections;
using System.Collections.Generic;

interface IPlayerLoader
{
    IEnumerator LoadPlayers(List<string> playerNames, List<SyncPartyView> views);

    void AddPlayer(SyncPartyView view, string playerName);

    void RemovePlayer(SyncPartyView view, string playerName);
}
