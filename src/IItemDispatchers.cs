/*
 * Exposes legacy dispatchers for an int count and three ItemCategory events, all taking this
 * interface as their first type argument.
 */
using Svelto.ECS.Legacy;

internal interface IItemDispatchers
{
    Dispatcher<IItemDispatchers, int> GetCountDispatcher();
    Dispatcher<IItemDispatchers, ItemCategory> GetCategoryDispatcher();
    Dispatcher<IItemDispatchers, ItemCategory> GetCategoryChangedDispatcher();
    Dispatcher<IItemDispatchers, ItemCategory> GetCategorySelectedDispatcher();
}
