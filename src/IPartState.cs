/*
 * Exposes disabled and enabled flags, each with a DispatchOnChange<bool> counterpart.
 */
using Svelto.ECS;

internal interface IPartState
{
    bool disabled { get; }
    DispatchOnChange<bool> isPartDisabled { get; }
    bool enabled { get; }
    DispatchOnChange<bool> isPartEnabled { get; }
}
