// Plain stand-in for the engine's frame loop: the host (example or test) steps frames with it, as the
// engine would: time moves on, then the tweens, then the task runner's routines.
using DG.Tweening;
using Svelto.Tasks;
using UnityEngine;

public static class EngineFrame
{
    public static void Step(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        DOTween.Update(deltaTime);
        TaskRunner.Instance.Step();
    }
}
