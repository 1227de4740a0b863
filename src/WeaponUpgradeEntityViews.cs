/*
 * Groups the weapon upgrade GUI's components per entity and declares the two button contracts.
 * Each entity view field is filled by one view object: WeaponButtonView for a loadout slot,
 * UpgradeButtonView for both fields of UpgradeButtonEntityView (it also implements
 * ICubeTypeComponent), WeaponUpgradeEffectNotifier for the mothership, InventoryView for all four
 * inventory fields, and CubeView for all three cube fields. Setter-only members are ones the GUI
 * only writes into labels, sprites or highlights.
 */
using DG.Tweening;
using Svelto.ECS;
using UnityEngine;

internal sealed class LoadoutEntityView : EntityView
{
    /// <summary>
    /// Set to a WeaponButtonView, which implements this component.
    /// </summary>
    public IWeaponButtonComponent weaponButton;
}

internal sealed class UpgradeButtonEntityView : EntityView
{
    public IUpgradeButtonComponent upgradeButton;

    /// <summary>
    /// UpgradeButtonView implements ICubeTypeComponent as well, so this can be the same object as
    /// upgradeButton.
    /// </summary>
    public ICubeTypeComponent selectedCube;
}

internal sealed class MothershipEntityView : EntityView
{
    public IPlayerWeaponUpgradeState weaponUpgradeEffectNotifier;
}

internal sealed class InventoryEntityView : EntityView
{
    /// <summary>
    /// All four fields can point at one InventoryView, which implements each of these interfaces.
    /// </summary>
    public IInventoryState inventoryRepopulated;

    public IItemFilterSource filterMethodChanged;

    public ISelectionState selectionChanged;

    public IScrollTarget scrollToGameObject;
}

internal sealed class CubeEntityView : EntityView
{
    public IItemSlotViewComponent selection;

    public ICubeTypeComponent cubeType;

    public IButtonPressedComponent button;
}

/// <summary>
/// A loadout slot's button on the garage screen: the weapon or module it holds and its upgrade state.
/// </summary>
internal interface IWeaponButtonComponent
{
    /// <summary>
    /// WeaponButtonView creates this dispatcher with its entity ID, so a click is reported for that
    /// slot's entity.
    /// </summary>
    DispatchOnSet<bool> WeaponButtonClicked { get; }
    LoadoutElementType LoadoutElementType { get; set; }
    /// <summary>
    /// Write-only: WeaponButtonView keeps selection only as its highlight object's active flag.
    /// </summary>
    bool IsSelected { set; }
    ItemCategory WeaponCategory { get; set; }
    ItemSize WeaponSize { get; set; }
    int RankIndex { get; set; }
    int MajorRankIndex { get; set; }
    int MinorRankIndex { set; }
    int PowerIndex { get; set; }
    int WeaponRating { get; set; }
    double WeaponXp { get; set; }
    int SortIndex { get; }
    string WeaponNameLabel { set; }
    string WeaponSpriteName { set; }
    string RankSpriteName { set; }
    bool IsReadyToBeUpgraded { set; }
    RankBadges RankBadges { get; }
    Animation BadgeAnimation { get; }
    int BadgeAnimationParticleIndex { set; }
}

/// <summary>
/// The upgrade button: the selected weapon's rating and xp bars and labels, or a module's description.
/// </summary>
internal interface IUpgradeButtonComponent
{
    DispatchOnSet<bool> WeaponUpgradeButtonClicked { get; }
    LoadoutElementType LoadoutElementType { get; set; }
    string ModuleDescriptionLabel { set; }
    string RatingValueLabel { set; }
    string XpValueLabel { set; }
    float RatingBarValue { get; set; }
    float XpBarValue { get; set; }
    int RankBarColorIndex { set; }
    GameObject GameObject { get; }
    Tweener PowerTween { get; set; }
    Tweener RatingTween { get; set; }
    Animator WeaponUpgradeButtonAnimator { get; }
}
