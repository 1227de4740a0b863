// Types that only signatures of this code name: declared empty.
namespace SinglePlayerCampaign.GUI.Mothership
{
    internal class SinglePlayerCampaignInfoScreen
    {
    }
}
