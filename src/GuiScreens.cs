/// <summary>
/// The screens of the GUI. None is the current screen while no screen is open.
/// </summary>
internal enum GuiScreens
{
    None,
    Garage,
    BuildMode,
    WeaponUpgradeScreen
}
