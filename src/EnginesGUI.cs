// Types that only signatures of this code name: declared empty.
namespace EnginesGUI
{
    internal class AnchorConfiguration
    {
    }
}
