/*
 * Plays an effect on a target GameObject as a coroutine, with a duration, loop flag and level, and
 * shows or hides effect objects.
 */
using System.Collections;
using UnityEngine;

internal interface IEffectPlayer
{
    IEnumerator PlayEffect(float duration, bool loop, int level, GameObject target);
    void ShowEffectObject(GameObject effectObject);
    void HideEffectObject(GameObject effectObject);
}
