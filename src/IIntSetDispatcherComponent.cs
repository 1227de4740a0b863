/*
 * Supplies a DispatchOnSet<int> so listeners react whenever the int is set.
 */
using Svelto.ECS;

interface IIntSetDispatcherComponent
{
	Svelto.ECS.DispatchOnSet<int> GetSetDispatcher();
}
