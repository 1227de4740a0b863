/*
 * Holds an active flag and a speed, plus legacy dispatchers for fbr state and int index values.
 */
using Svelto.ECS.Legacy;

internal interface IMovableState
{
    bool IsActive();
    void SetActive(bool active);
    float GetSpeed();
    void SetSpeed(float speed);
    Dispatcher<IMovableState, fbr> GetStateDispatcher();
    Dispatcher<IMovableState, int> GetIndexDispatcher();
}
