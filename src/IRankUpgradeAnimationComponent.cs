/*
 * Exposes the Unity Animation that plays for a rank upgrade.
 */
using UnityEngine;

interface IRankUpgradeAnimationComponent
{
	Animation rankUpgradeAnimation { get; }
}
