/*
 * Declares a coroutine-style IEnumerator runner that is handed an Action<gal> callback for its
 * steps.
 */
using System;
using System.Collections;

internal interface IAsyncStepRunner
{
    IEnumerator RunSteps(Action<gal> onStep);
}
