/// <summary>
/// Reward cell with a read-write deluxe flag, write-only visibility toggles, a sprite size flag,
/// and text fields for grade, name, sprite and type.
/// </summary>
internal interface IRewardCellView
{
    bool isDeluxeCell { get; set; }
    bool rewardLockedWidgetVisible { set; }
    bool rewardUnlockedWidgetVisible { set; }
    bool visible { set; }
    bool isSpriteFullSize { set; }
    string rewardGradeLabel { set; }
    string rewardName { set; }
    string rewardSprite { set; }
    string rewardType { set; }
}
