using System.Collections.Generic;

/// <summary>
/// Rank rules: each rank spans subRankInterval rating, a major rank holds subRankCount ranks, and
/// winLossPerRank has one entry per major rank.
/// </summary>
internal sealed class WeaponRatingStaticData
{
    public int subRankCount;

    public int subRankInterval;

    public int[] winLossPerRank;
}

/// <summary>
/// The xp each power needs, by weapon size; maxPower is the number of powers.
/// </summary>
internal sealed class WeaponXpStaticData
{
    public Dictionary<ItemSize, WeaponPowerData[]> allWeaponPowersData;

    public int maxPower;
}

internal struct WeaponPowerData
{
    public int xp;
}

internal sealed class WeaponUpgradeConfig
{
    public WeaponDescriptorList weaponDescriptors;
}

/// <summary>
/// The item descriptor keys of the loadout in slot order; key 0 is an empty slot.
/// </summary>
internal sealed class WeaponDescriptorList
{
    private readonly int[] _itemDescriptorKeys;

    public WeaponDescriptorList(int[] itemDescriptorKeys)
    {
        _itemDescriptorKeys = itemDescriptorKeys;
    }

    public int Count()
    {
        return _itemDescriptorKeys.Length;
    }

    public int GetItemDescriptorKeyByIndex(int index)
    {
        return _itemDescriptorKeys[index];
    }
}
