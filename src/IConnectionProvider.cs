/*
 * Lets callers subscribe and unsubscribe a bool connection callback, run a connect coroutine, read
 * a retry count, and fetch bth entries by index.
 */
using System;
using System.Collections;

internal interface IConnectionProvider
{
    void SubscribeConnected(Action<bool> onConnected);
    void UnsubscribeConnected(Action<bool> onConnected);
    IEnumerator ConnectRoutine();
    int GetRetryCount();
    bth GetEntry(int index);
}
