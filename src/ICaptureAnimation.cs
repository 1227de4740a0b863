/*
 * Pairs an Animator with two trigger-name strings, one for a captured segment and one for a
 * completed capture.
 */
using UnityEngine;

internal interface ICaptureAnimation
{
    Animator animator { get; }
    string captureCompletedTrigger { get; }
    string segmentCapturedTrigger { get; }
}
