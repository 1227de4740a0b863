// Types that only signatures of this code name: declared empty.
namespace Simulation.DeathEffects
{
    internal class DeathEffectsData
    {
    }
}
