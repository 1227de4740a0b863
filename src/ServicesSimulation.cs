// Types that only signatures of this code name: declared empty.
namespace Services.Simulation
{
    internal class WeaponOrderSimulation
    {
    }
}
