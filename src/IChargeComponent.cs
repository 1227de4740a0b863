/*
 * Holds a float charge plus a DispatchOnChange<bool> for charge notifications.
 */
using Svelto.ECS;

interface IChargeComponent
{
	Svelto.ECS.DispatchOnChange<bool> GetChargeDispatcher();
	float GetCharge();
	void SetCharge(float charge);
}
