/*
 * Publishes mouse-over state changes through a DispatchOnChange<bool> property.
 */
using Svelto.ECS;

interface IMouseOverComponent
{
	Svelto.ECS.DispatchOnChange<bool> isMouseOver { get; }
}
