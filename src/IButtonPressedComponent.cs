/*
 * Exposes pressed state as a DispatchOnChange<bool> that others can listen to.
 */
using Svelto.ECS;

interface IButtonPressedComponent
{
	Svelto.ECS.DispatchOnChange<bool> buttonPressed { get; }
}
