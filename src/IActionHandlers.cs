/*
 * Declares Open and Close operations, plus registration of callbacks to run when the implementer
 * is opened or closed.
 */
using System;

internal interface IActionHandlers
{
    void AddOnOpened(Action action);
    void AddOnClosed(Action action);
    void Open();
    void Close();
}
