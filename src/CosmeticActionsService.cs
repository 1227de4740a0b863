/*
 * Declares two view contracts: one presents weapon groups, items, equipping and camera attach and
 * detach, and the other supplies a chat sender's nickname and channel.
 */
using UnityEngine;

internal interface IWeaponPresenter
{
	void ActivateGroup(IDragSource cosmeticGroup);
	void ClearActiveGroup();
	void ActivateItem(gtw cosmeticItem);
	void SetEquipped(GameObject go);
	void AttachCamera();
	void DetachCamera(Vector2 delta);
}

internal interface IChatSenderInfo
{
	string GetNickname();
	ChatChannelType GetChannel();
}
