/*
 * Adds and removes listeners called with an int and a bool when the selection changes.
 */
using System;

internal interface ISelectionEvents
{
    void AddOnSelectionChanged(Action<int, bool> listener);
    void RemoveOnSelectionChanged(Action<int, bool> listener);
}
