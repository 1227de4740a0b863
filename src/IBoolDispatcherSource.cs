/*
 * Supplies a Svelto DispatchOnSet<bool> through a single getter method.
 */
using Svelto.ECS;

internal interface IBoolDispatcherSource
{
    DispatchOnSet<bool> GetBoolDispatcher();
}
