/// <summary>
/// What a loadout slot holds: nothing, a weapon (it has upgrade data) or a module.
/// </summary>
internal enum LoadoutElementType
{
    None,
    Weapon,
    Module
}
