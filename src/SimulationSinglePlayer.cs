// Types that only signatures of this code name: declared empty.
namespace Simulation.SinglePlayer
{
    internal class PathNode
    {
    }
}
