/*
 * Read-only effect prefabs for the local player, allies and enemies.
 */
using UnityEngine;

interface ITeamEffectPrefabsComponent
{
	UnityEngine.GameObject LocalPlayerEffectPrefab { get; }
	UnityEngine.GameObject AllyEffectPrefab { get; }
	UnityEngine.GameObject EnemyEffectPrefab { get; }
}
