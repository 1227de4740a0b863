/// <summary>
/// Two shop events: a refresh with value zero, and an item bought with value one.
/// </summary>
internal enum ShopEventType
{
    ShopRefresh = 0,
    ItemBought = 1,
}
