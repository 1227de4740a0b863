/*
 * Exposes a settable change dispatcher carrying a bool for inventory repopulation.
 */
using Svelto.ECS;

internal interface IInventoryState
{
    DispatchOnChange<bool> inventoryRepopulatedEvent { get; set; }
}
