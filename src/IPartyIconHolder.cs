/*
 * Reads a party icon, a leader flag and a visibility flag, and accepts party data and a shared
 * party icon.
 */
using Mothership.GUI.Party;
using Svelto.DataStructures;
using Svelto.ECS;

interface IPartyIconHolder
{
    string GetPartyIcon();

    void SetPartyData(object data);

    bool IsPartyLeader();

    void SetSharedIcon(ISharedPartyIcon icon);

    bool IsVisible();
}
