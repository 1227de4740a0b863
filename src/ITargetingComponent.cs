/*
 * Targeting state with a lock flag, target and current counts, a TargetType, and a target
 * Transform and position, all settable. The FasterList of target colliders has only a getter, so
 * the interface lets callers change its contents but never swap the list itself.
 */
using Simulation.Hardware.Weapons;
using Svelto.DataStructures;
using UnityEngine;

interface ITargetingComponent
{
	bool IsTargetLocked();
	void SetTargetLocked(bool locked);
	int GetTargetCount();
	void SetTargetCount(int count);
	int GetCurrentCount();
	void SetCurrentCount(int count);
	TargetType GetTargetType();
	void SetTargetType(TargetType targetType);
	UnityEngine.Transform GetTargetTransform();
	void SetTargetTransform(UnityEngine.Transform target);
	UnityEngine.Vector3 GetTargetPosition();
	void SetTargetPosition(UnityEngine.Vector3 position);
	Svelto.DataStructures.FasterList<UnityEngine.Collider> GetTargetColliders();
}
