/*
 * Exposes the back-button pressed state as a Svelto DispatchOnChange<bool> for other code to
 * subscribe to.
 */
using Svelto.ECS;

internal interface IBackButtonSource
{
    DispatchOnChange<bool> goBackButtonPressed { get; }
}
