/*
 * Store view that reports visibility changes to listeners, returns item bundles by index and
 * display type, counts slots per display type and supplies a load coroutine.
 */
using System;
using System.Collections;

internal interface IRealMoneyStoreView3
{
    void AddOnVisibilityChanged(Action<bool> listener);
    void RemoveOnVisibilityChanged(Action<bool> listener);
    Mothership.RealMoneyStoreItemBundle GetItemBundle(int index, Mothership.RealMoneyStoreSlotDisplayType displayType);
    int GetSlotCount(Mothership.RealMoneyStoreSlotDisplayType displayType);
    IEnumerator GetLoadRoutine();
}
