/// <summary>
/// Callbacks for a reward being claimed and for an item view selected at an index.
/// </summary>
internal interface IRoboPassItemListener
{
    void OnRewardClaimed(IConnectionProvider provider);
    void OnItemSelected(Mothership.RealMoneyStoreRoboPassPossibleItemView view, int index);
}
