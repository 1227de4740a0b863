// Types that only signatures of this code name: declared empty.
namespace Simulation
{
    internal class MapPingBehaviour
    {
    }

    internal class PingType
    {
    }

    internal class TrackSuspensionItem
    {
    }

    internal class WheelColliderData
    {
    }
}
