/*
 * Controls a mothership prop: reports active and ready state, returns a ceu prop state, takes an
 * activator, and offers subscriptions to state changes and removals keyed by Byte3 and uint.
 */
using System;
using Mothership;

internal interface IMothershipPropControl
{
    bool IsActive();
    ceu GetPropState();
    bool IsReady();
    void SetReady(bool ready);
    void SetActivator(MothershipPropActivator activator);
    void SubscribeStateChanged(Action<Byte3, uint, byte> onStateChanged);
    void UnsubscribeStateChanged(Action<Byte3, uint, byte> onStateChanged);
    void SubscribePropRemoved(Action<Byte3, uint> onPropRemoved);
    void UnsubscribePropRemoved(Action<Byte3, uint> onPropRemoved);
}
