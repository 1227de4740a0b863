// Types that only signatures of this code name: declared empty.
namespace Simulation.Hardware
{
    internal class DamageVignetteIndicator
    {
    }
}
