/*
 * Hands out a DispatchOnSet<bool> so listeners react whenever a bool is set.
 */
using Svelto.ECS;

interface IBoolSetDispatcherComponent
{
	Svelto.ECS.DispatchOnSet<bool> GetSetDispatcher();
}
