/*
 * Holds a write-only label text, start and end values and times, and an animation curve.
 */
using UnityEngine;

interface ILabelAnimation
{
    string labelText { set; }
    int startValue { get; set; }
    int endValue { get; set; }
    float startTime { get; }
    float endTime { get; }
    AnimationCurve animationCurve { get; }
}
