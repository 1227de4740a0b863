/// <summary>
/// Stores spawn point arrays per type and retrieves one point by type and index.
/// </summary>
internal interface ISpawnPointRegistry
{
    void SetSpawnPoints(SpawnPoints.SpawnPointsType type, SpawningPoint[] points);
    SpawningPoint GetSpawnPoint(SpawnPoints.SpawnPointsType type, int index);
}
