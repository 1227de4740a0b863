/*
 * Reports a score and an index, with a bool set-dispatcher for dirty changes.
 */
using Svelto.ECS;

internal interface IScoreSource
{
    float GetScore();
    int GetIndex();
    DispatchOnSet<bool> GetIsDirtyChanged();
}
