/*
 * Holds a selected flag and a change-dispatching boolean for selection.
 */
using Svelto.ECS;

interface ISelectable
{
    bool selected { get; set; }
    DispatchOnChange<bool> onSelectedChanged { get; }
}
