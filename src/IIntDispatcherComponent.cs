/*
 * Supplies a legacy dispatcher that sends this component along with an int.
 */
using Svelto.ECS.Legacy;

interface IIntDispatcherComponent
{
	Svelto.ECS.Legacy.Dispatcher<IIntDispatcherComponent, int> GetDispatcher();
}
