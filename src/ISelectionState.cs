/*
 * Forces a cube type selection, tracks whether any item is selected, and holds a selection-change
 * dispatcher.
 */
using Svelto.ECS;

interface ISelectionState
{
    CubeTypeID forceSelection { set; }
    bool anyItemSelected { get; set; }
    DispatchOnSet<int> selectionChangedEvent { get; set; }
}
