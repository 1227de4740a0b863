/*
 * Describes a spinning wheel with spin force and deceleration, spinning and blur transforms, and a
 * blur renderer. It also holds a current speed and a normalized speed, both settable.
 */
using UnityEngine;

interface ISpinningWheel
{
    float spinForce { get; }
    float spinDeceleration { get; }
    Transform spinningTransform { get; }
    Transform blurTransform { get; }

    Renderer GetBlurRenderer();

    float currentSpinningSpeed { get; set; }
    float normalizedSpinningSpeed { get; set; }
}
