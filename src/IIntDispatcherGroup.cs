/*
 * Exposes three legacy int dispatchers, each taking this interface as its first type argument.
 */
using Svelto.ECS.Legacy;

internal interface IIntDispatcherGroup
{
    Dispatcher<IIntDispatcherGroup, int> GetFirstDispatcher();
    Dispatcher<IIntDispatcherGroup, int> GetSecondDispatcher();
    Dispatcher<IIntDispatcherGroup, int> GetThirdDispatcher();
}
