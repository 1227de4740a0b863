/*
 * Reads a float value and supplies a DispatchOnSet<bool> for trigger notifications.
 */
using Svelto.ECS;

interface IValueTriggerComponent
{
	float GetValue();
	Svelto.ECS.DispatchOnSet<bool> GetSetDispatcher();
}
