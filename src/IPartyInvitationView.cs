/*
 * View contract for a party invitation: set up with its dialog, shown with untyped data, removed
 * on timeout.
 */
using Mothership.GUI.Party;

internal interface IPartyInvitationView
{
	void OnPartyInvitationRemovedByTimeout();

	void Setup(PartyInvitationDialogView partyInvitationDialogView);

	void Show(object data);
}
