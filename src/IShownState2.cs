/*
 * Exposes a shown state as a change-dispatching boolean.
 */
using Svelto.ECS;

interface IShownState2
{
    DispatchOnChange<bool> IsShown { get; }
}
