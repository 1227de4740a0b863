/*
 * Loads the weapon upgrade data and its rules from the server as four requests. Each passes a
 * service name, an operation name and its own operation code, 20 to 23, to its PhotonRequest base,
 * and turns the response's parameters into typed data in ParseResponse. Every value is read by
 * parameter index or dictionary key, so a missing one throws KeyNotFoundException, and a value of
 * another shape throws InvalidCastException or a conversion error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExitGames.Client.Photon;
using Services.Web.Photon;

/// <summary>
/// Loads every weapon's upgrade data. Parameter 0 of the response maps item keys to the data.
/// </summary>
internal sealed class WeaponUpgradeLoadRequest : PhotonRequest<Dictionary<int, WeaponUpgradeData>>, IWeaponUpgradeLoadRequest
{
    public WeaponUpgradeLoadRequest() : base("WeaponUpgrade", "LoadWeaponUpgradeData", 20)
    {
    }

    protected override Dictionary<int, WeaponUpgradeData> ParseResponse(OperationResponse response)
    {
        Dictionary<string, object> weapons = (Dictionary<string, object>)response.Parameters[0];
        // int.Parse throws FormatException on a non-numeric key, and two keys that parse alike,
        // such as "7" and "07", make ToDictionary throw ArgumentException.
        return weapons.ToDictionary(weapon => int.Parse(weapon.Key), weapon => ParseUpgradeData((Dictionary<string, object>)weapon.Value));
    }

    private static WeaponUpgradeData ParseUpgradeData(Dictionary<string, object> data)
    {
        // Convert accepts any boxed numeric type or numeric string; Convert.ToInt32 rounds a
        // double to even, so 2.5 becomes 2, and turns null into 0.
        return new WeaponUpgradeData
        {
            normalizedWeaponXp = Convert.ToDouble(data["normalizedWeaponXp"]),
            weaponPowerIndex = Convert.ToInt32(data["weaponPowerIndex"]),
            weaponRating = Convert.ToInt32(data["weaponRating"]),
            weaponRank = Convert.ToInt32(data["weaponRank"])
        };
    }
}

/// <summary>
/// Loads the loadout's item descriptor keys in slot order, parameter 0 of the response.
/// </summary>
internal sealed class WeaponRankConfigRequest : PhotonRequest<WeaponUpgradeConfig>, WeaponRankConfigQuery
{
    public WeaponRankConfigRequest() : base("WeaponUpgrade", "LoadWeaponRankConfig", 21)
    {
    }

    protected override WeaponUpgradeConfig ParseResponse(OperationResponse response)
    {
        object[] keys = (object[])response.Parameters[0];
        // The method group binds to Convert.ToInt32(object), so a null element becomes key 0,
        // which WeaponDescriptorList treats as an empty slot.
        return new WeaponUpgradeConfig { weaponDescriptors = new WeaponDescriptorList(keys.Select(Convert.ToInt32).ToArray()) };
    }
}

/// <summary>
/// Loads the rank rules: parameters 0 sub rank count, 1 sub rank interval, 2 win/loss per rank.
/// </summary>
internal sealed class WeaponRatingStaticDataRequest : PhotonRequest<WeaponRatingStaticData>, WeaponRatingStaticDataQuery
{
    public WeaponRatingStaticDataRequest() : base("WeaponUpgrade", "LoadWeaponRatingStaticData", 22)
    {
    }

    protected override WeaponRatingStaticData ParseResponse(OperationResponse response)
    {
        // Parameter 2 must be an object array; each entry is one major rank's win/loss value, in
        // order.
        return new WeaponRatingStaticData
        {
            subRankCount = Convert.ToInt32(response.Parameters[0]),
            subRankInterval = Convert.ToInt32(response.Parameters[1]),
            winLossPerRank = ((object[])response.Parameters[2]).Select(Convert.ToInt32).ToArray()
        };
    }
}

/// <summary>
/// Loads the xp rules: parameter 0 the number of powers, 1 each size's xp per power.
/// </summary>
internal sealed class WeaponXpStaticDataRequest : PhotonRequest<WeaponXpStaticData>, WeaponXpStaticDataQuery
{
    public WeaponXpStaticDataRequest() : base("WeaponUpgrade", "LoadWeaponXpStaticData", 23)
    {
    }

    protected override WeaponXpStaticData ParseResponse(OperationResponse response)
    {
        // Each key must name an ItemSize member, since Enum.Parse is case-sensitive and throws
        // ArgumentException otherwise; a numeric string such as "2" is accepted as that value.
        Dictionary<string, object> powersBySize = (Dictionary<string, object>)response.Parameters[1];
        // A value [100, 250] gives powers with xp 100 at index 0 and 250 at index 1; ComputeXp
        // with normalized xp 0.5 at index 1 then shows 125.
        return new WeaponXpStaticData
        {
            maxPower = Convert.ToInt32(response.Parameters[0]),
            allWeaponPowersData = powersBySize.ToDictionary(
                size => (ItemSize)Enum.Parse(typeof(ItemSize), size.Key),
                size => ((object[])size.Value).Select(xp => new WeaponPowerData { xp = Convert.ToInt32(xp) }).ToArray())
        };
    }
}
