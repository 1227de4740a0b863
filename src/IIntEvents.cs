/*
 * Integer event source with add/remove listener pairs for change, selection and range change, plus
 * SetRange taking a minimum and a maximum.
 */
using System;

internal interface IIntEvents
{
    void AddOnChanged(Action<int> listener);
    void RemoveOnChanged(Action<int> listener);
    void AddOnSelected(Action<int> listener);
    void RemoveOnSelected(Action<int> listener);
    void AddOnRangeChanged(Action<int, int> listener);
    void RemoveOnRangeChanged(Action<int, int> listener);
    void SetRange(int min, int max);
}
