/*
 * Exposes the suspension, hinge and steering node transforms.
 */
using UnityEngine;

interface ISuspensionTransforms
{
    Transform suspensionTransform { get; }
    Transform hingeTransform { get; }
    Transform steeringNodeTransform { get; }
}
