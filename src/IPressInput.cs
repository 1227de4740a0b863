/*
 * Exposes cancel and validate press states as change-dispatching booleans.
 */
using Svelto.ECS;

interface IPressInput
{
    DispatchOnChange<bool> cancelPressed { get; }
    DispatchOnChange<bool> validatePressed { get; }
}
