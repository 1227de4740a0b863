using UnityEngine;

/// <summary>
/// Legacy component that returns the prefab matching a given ping type.
/// </summary>
internal interface IPingPrefabProvider : Svelto.ES.Legacy.IComponent
{
    GameObject GetPingPrefabOfType(Simulation.PingType pingType);
}
