// Types that only signatures of this code name: declared empty.
namespace Mothership
{
    internal class EmptyBay
    {
    }

    internal class RealMoneyStoreItemBundle
    {
    }

    internal class RealMoneyStoreItemCardView
    {
    }

    internal class RealMoneyStoreRoboPassPossibleItemView
    {
    }

    internal class RealMoneyStoreSlotDisplayType
    {
    }

    internal class TopBar
    {
    }

    internal class TopBarBuildMode
    {
    }
}
