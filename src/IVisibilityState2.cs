/*
 * Read-write visible flag, locked flag and local position for the implementer.
 */
using UnityEngine;

internal interface IVisibilityState2
{
    bool GetIsVisible();
    void SetIsVisible(bool value);
    bool GetIsLocked();
    void SetIsLocked(bool value);
    Vector3 GetLocalPosition();
    void SetLocalPosition(Vector3 value);
}
