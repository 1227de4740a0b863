/*
 * Declares read-only animation and CPU label settings for a view, and three game mode types, whose
 * default is TimedElimination.
 */
using UnityEngine;

internal interface IAnimatedCpuLabelView
{
	Animation anim { get; }
	UILabel cpuLabel { get; }
	float cpuAnimationStartTime { get; }
	float cpuAnimationEndTime { get; }
	AnimationCurve curve { get; }
}

internal enum GameModeType
{
	TimedElimination,
	Survival,
	Elimination
}
