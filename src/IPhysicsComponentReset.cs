/*
 * A Svelto legacy component with one setter for a grounded flag.
 */
using Svelto.ES.Legacy;

internal interface IPhysicsComponentReset : fsj, IComponent
{
	void SetGroundedState(bool isGrounded);
}
