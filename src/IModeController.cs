/*
 * Drives a mode through enter, exit, pause, resume, reset, next and load calls, and manages
 * callbacks that receive a mode.
 */
using System;

interface IModeController
{
    void SubscribeModeChanged(Action<Mode> callback);

    void UnsubscribeModeChanged(Action<Mode> callback);

    Mode GetMode();

    void EnterMode();

    void ExitMode();

    void PauseMode();

    void ResumeMode();

    void ResetMode();

    void NextMode();

    void LoadMode();
}
