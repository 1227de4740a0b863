/*
 * Exposes an array of wheel spin items.
 */
using Simulation;

interface ISpinningItemsProvider
{
    WheelSpinItem[] spinningItems { get; }
}
