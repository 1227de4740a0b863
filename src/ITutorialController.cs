/*
 * Starts a tutorial on a screen, steps forward and back, and reports whether it is active or
 * completed, including a coroutine to wait for completion.
 */
using System.Collections;

internal interface ITutorialController
{
    void Start(TutorialScreenBase screen);
    void Next();
    void Previous();
    bool IsActive();
    IEnumerator WaitForCompletion();
    bool IsCompleted();
}
