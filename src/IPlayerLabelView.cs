/*
 * Player label view that takes gwj data, shows or hides, and exposes four separate GameObjects.
 */
using UnityEngine;

internal interface IPlayerLabelView
{
    void SetData(gwj data);
    void Show();
    void Hide();
    GameObject GetPlayerNameGameObject();
    GameObject GetGameObject();
    GameObject GetProgressGameObject();
    GameObject GetLabelGameObject();
}
