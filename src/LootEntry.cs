/// <summary>
/// Plain struct pairing a loot name with two uint counts.
/// </summary>
internal struct LootEntry
{
    internal string Name;
    internal uint FirstCount;
    internal uint SecondCount;
}
