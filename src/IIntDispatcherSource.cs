/*
 * Supplies a legacy Svelto Dispatcher<int> through a single getter method.
 */
using Svelto.ECS.Legacy;

internal interface IIntDispatcherSource
{
    Dispatcher<int> GetIntDispatcher();
}
