/*
 * Gets or replaces the DispatchOnSet<int> used to publish count values.
 */
using Svelto.ECS;

interface ICountDispatcherComponent
{
	Svelto.ECS.DispatchOnSet<int> GetCountDispatcher();
	void SetCountDispatcher(Svelto.ECS.DispatchOnSet<int> dispatcher);
}
