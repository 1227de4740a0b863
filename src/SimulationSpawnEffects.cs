// Types that only signatures of this code name: declared empty.
namespace Simulation.SpawnEffects
{
    internal class SpawnEffectsData
    {
    }
}
