/*
 * Defines a source that can be started and stopped and reports a timeout and readiness. Callers
 * can add and remove callbacks for open, close, error and ready events.
 */
using System;

interface IActionSubscriber
{
    float GetTimeout();

    bool IsReady();

    void Start();

    void Stop();

    void SubscribeOnOpen(Action callback);

    void SubscribeOnClose(Action callback);

    void SubscribeOnError(Action callback);

    void SubscribeOnReady(Action callback);

    void UnsubscribeOnOpen(Action callback);

    void UnsubscribeOnClose(Action callback);

    void UnsubscribeOnError(Action callback);

    void UnsubscribeOnReady(Action callback);
}
