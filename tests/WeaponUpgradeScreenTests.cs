/*
 * Runs the garage without a battle change so that no animation plays, then checks what the screen
 * shows. This covers which weapon is selected, the rating and XP bars and labels, what clicking
 * the weapon buttons and the upgrade button does, and what happens when leaving for another
 * screen. It also covers the edge cases: the last rank, the last power, an empty loadout and a
 * request that fails. The last two tests call the key mapper and the rating calculator directly.
 */
using System.Linq;
using Xunit;

public class WeaponUpgradeScreenTests
{
    private static GarageRun StartWithoutBattle()
    {
        // Removing afterBattle makes both stages load the same data.
        return new GarageRun(GarageRun.Data(data => data.Remove("afterBattle")));
    }

    [Fact]
    public void GarageSelectsTheFirstWeaponShowsItsBarsAndTheUpgradeButtonFindsItsCube()
    {
        GarageRun run = StartWithoutBattle();
        run.EnterGarageWhenReady();
        GarageRun.Frames();

        // slot 0 holds the rifle (201): rank 3, rating 350, xp 0.25 at power 1 of the medium powers
        UpgradeButtonView upgrade = run.root.upgradeButton;
        // Of the five weapon buttons, only the first is highlighted.
        Assert.Equal(new[] { true, false, false, false, false }, run.root.weaponButtons.Select(button => button.selectedHighlight.activeInHierarchy));
        Assert.Equal(LoadoutElementType.Weapon, upgrade.LoadoutElementType);
        // 0.5 agrees with ComputeOverallWeaponRating(350, 3, 100) in the last test.
        Assert.Equal(0.5f, upgrade.RatingBarValue, 3);
        Assert.Equal(GarageRun.Label(350, 400), upgrade.ratingLabel.text);
        // 250 of 1000 xp gives the bar 0.25.
        Assert.Equal(0.25f, upgrade.XpBarValue, 3);
        Assert.Equal(GarageRun.Label(250, 1000), upgrade.xpLabel.text);
        Assert.Equal("RifleMedium", run.root.weaponButtons[0].weaponSprite.spriteName);

        // Slot 3 holds a module, so a description is shown in place of the weapon bars.
        run.Click(3);
        Assert.Equal(LoadoutElementType.Module, upgrade.LoadoutElementType);
        Assert.Equal("STR_SHOTGUN_MEDIUM_MODULE_DESC", upgrade.moduleDescriptionLabel.text);

        run.Click(0);
        // The upgrade button is clicked with the rifle selected, so its cube is selected and
        // scrolled to, and the upgrade screen opens.
        upgrade.WeaponUpgradeButtonClicked.value = true;
        GarageRun.Frames();
        CubeView rifleCube = run.root.cubes[1];
        Assert.Equal(new[] { rifleCube }, run.root.cubes.Where(cube => cube.isSelected));
        Assert.Same(rifleCube.gameObject, run.root.inventory.scrollToGameObjectEvent.value);
        Assert.Equal(GuiScreens.WeaponUpgradeScreen, run.root.guiController.GetCurrentScreen());

        run.root.guiController.OpenScreen(GuiScreens.BuildMode);
        // Leaving for BuildMode clears the element type and every highlight.
        Assert.Equal(LoadoutElementType.None, upgrade.LoadoutElementType);
        Assert.DoesNotContain(run.root.weaponButtons, button => button.selectedHighlight.activeInHierarchy);
    }

    [Fact]
    public void LastRankFillsTheRatingBarAndMaxPowerShowsTheMaxPowerKey()
    {
        GarageRun run = StartWithoutBattle();
        run.EnterGarageWhenReady();
        GarageRun.Frames();

        // slot 2: rank 19 is the last of 5 sub ranks x 4 major ranks
        run.Click(2);
        Assert.Equal(1f, run.root.upgradeButton.RatingBarValue);
        // At the last rank the label shows only the rating, with no maximum.
        Assert.Equal(2000.ToString(EncryptedStrings.Get(-1103937826), System.Globalization.CultureInfo.InvariantCulture), run.root.upgradeButton.ratingLabel.text);
        // This agrees with rank 19 / 5 sub ranks = major rank 3.
        Assert.Equal(3, run.root.upgradeButton.RankBarColorIndex);

        // slot 1: power 4 is the last of 5 powers
        run.Click(1);
        Assert.Equal(1f, run.root.upgradeButton.XpBarValue);
        // At the last power the label shows a fixed string in place of the number and maximum.
        Assert.Equal(EncryptedStrings.Get(-1103938021), run.root.upgradeButton.xpLabel.text);
    }

    [Fact]
    public void UpgradeButtonClickedAgainRefiltersAndSelectsTheCubeAgain()
    {
        GarageRun run = StartWithoutBattle();
        run.EnterGarageWhenReady();
        GarageRun.Frames();
        run.root.upgradeButton.WeaponUpgradeButtonClicked.value = true;
        GarageRun.Frames();
        // The cube is deselected by hand so the second click has to select it again.
        run.root.cubes[1].isSelected = false;

        run.root.upgradeButton.WeaponUpgradeButtonClicked.value = true;
        GarageRun.Frames();

        Assert.True(run.root.cubes[1].isSelected);
        Assert.Equal(ItemSize.NotAWeapon, run.root.inventory.filterMethod);
    }

    [Fact]
    public void LoadoutWithoutWeaponOrModuleLeavesTheUpgradeButtonEmpty()
    {
        GarageRun run = new GarageRun(GarageRun.Data(data =>
        {
            data.Remove("afterBattle");
            // Five zero entries leave every one of the five slots empty.
            data["operations"]["21"]["0"] = new System.Text.Json.Nodes.JsonArray(0, 0, 0, 0, 0);
        }));
        // It is set to Weapon first to show that entering the garage resets it to None.
        run.root.upgradeButton.LoadoutElementType = LoadoutElementType.Weapon;

        run.EnterGarageWhenReady();
        GarageRun.Frames();

        Assert.All(run.root.weaponButtons, button => Assert.Equal(LoadoutElementType.None, button.LoadoutElementType));
        Assert.Equal(LoadoutElementType.None, run.root.upgradeButton.LoadoutElementType);
        Assert.DoesNotContain(run.root.weaponButtons, button => button.selectedHighlight.activeInHierarchy);
    }

    [Fact]
    public void FailedRequestReportsTheErrorAndLeavesTheScreen()
    {
        GarageRun run = new GarageRun(GarageRun.Data(data =>
        {
            data.Remove("afterBattle");
            // Without operation 23 its request fails.
            data["operations"].AsObject().Remove("23");
        }));
        run.root.guiController.OpenScreen(GuiScreens.Garage);
        // The errors are cleared after the screen opens and before the dispatch, so only the error
        // from the failed request is counted.
        ServiceErrorReporter.reportedErrors.Clear();

        run.root.mothershipReadySignal.Dispatch();
        GarageRun.Frames();

        Assert.Equal("STR_REASON_CODE_SERVER_ERROR", Assert.Single(ServiceErrorReporter.reportedErrors).reason);
        // The XP label is never written, so it stays null.
        Assert.Null(run.root.upgradeButton.xpLabel.text);
        Assert.DoesNotContain(run.root.weaponButtons, button => button.selectedHighlight.activeInHierarchy);
        ServiceErrorReporter.reportedErrors.Clear();
    }

    [Fact]
    public void ItemKeysMapToCategoryAndSizeAndBackAndNeverToTheEmptySlot()
    {
        foreach (ItemCategory category in new[] { ItemCategory.HandGun, ItemCategory.Rifle, ItemCategory.Shotgun })
        {
            foreach (ItemSize size in new[] { ItemSize.Small, ItemSize.Medium, ItemSize.T0, ItemSize.NotAWeapon })
            {
                int key = WeaponCategoryMapper.GetItemDescriptorKey(category, size);
                int extractedCategory;
                int extractedSize;
                WeaponCategoryMapper.ExtractItemCategoryAndSize(key, out extractedCategory, out extractedSize);
                // Key 0 must stay free for the empty slot, and each key has to decode back to the
                // category and size it was made from.
                Assert.NotEqual(0, key);
                Assert.Equal(category, (ItemCategory)extractedCategory);
                Assert.Equal(size, (ItemSize)extractedSize);
            }
        }
    }

    [Fact]
    public void RatingBarIsTheProgressWithinTheRankAndXpScalesThePowersRequirement()
    {
        // 250 gives 0, 350 gives 0.5 and 450 gives 1, so at rank 3 with interval 100 the bar spans
        // ratings 250 to 450.
        Assert.Equal(0.5f, WeaponRatingCalculator.ComputeOverallWeaponRating(350, 3, 100), 3);
        Assert.Equal(0f, WeaponRatingCalculator.ComputeOverallWeaponRating(250, 3, 100));
        Assert.Equal(1f, WeaponRatingCalculator.ComputeOverallWeaponRating(450, 3, 100));
        WeaponPowerData[] powers = { new WeaponPowerData { xp = 0 }, new WeaponPowerData { xp = 500 }, new WeaponPowerData { xp = 1000 } };
        // 250 is 0.25 of the 1000 xp that the power at index 2 requires.
        Assert.Equal(250, WeaponRatingCalculator.ComputeXp(powers, 2, 0.25));
    }
}
