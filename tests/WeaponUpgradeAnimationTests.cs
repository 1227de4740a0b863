/*
 * Runs the whole garage on the test data and steps engine frames to watch how the upgrade button
 * and the weapon buttons move from the values before the battle to the values after it. The sound
 * events posted through the EventManager, the tween count and the TaskRunner's running count show
 * when the animation has finished. One test removes the battle change, and another leaves the
 * garage halfway through.
 */
using System.Linq;
using Fabric;
using Svelto.Tasks;
using Xunit;

public class WeaponUpgradeAnimationTests
{
    [Fact]
    public void ChangedWeaponAnimatesFromItsPreviousToItsCurrentValues()
    {
        GarageRun run = new GarageRun(GarageRun.Data());
        UpgradeButtonView upgrade = run.root.upgradeButton;
        WeaponButtonView rifle = run.root.weaponButtons[0];
        // Clearing the list first means only events posted from here on are counted.
        EventManager.Instance.posted.Clear();

        run.EnterGarageWhenReady();
        // the values before the battle are shown first
        Assert.Equal(0.25f, upgrade.XpBarValue, 3);
        Assert.Equal(0.5f, upgrade.RatingBarValue, 3);

        // 30 frames of 1/30 s is one second, so the XP bar should be partway to its end.
        for (int frame = 0; frame < 30; frame++) EngineFrame.Step(1f / 30f);
        Assert.InRange(upgrade.XpBarValue, 0.3f, 0.9f);

        float fullestRatingBar = 0f;
        bool badgePlayed = false;
        // The bar peak and the badge only last a few frames, so both are recorded on every frame
        // until no task or tween is left.
        while (TaskRunner.Instance.runningCount > 0 || DG.Tweening.DOTween.TotalPlayingTweens() > 0)
        {
            EngineFrame.Step(1f / 30f);
            fullestRatingBar = System.Math.Max(fullestRatingBar, upgrade.RatingBarValue);
            badgePlayed |= rifle.BadgeAnimation.isPlaying;
        }

        // rank 3 to 4: the old rank's bar fills, the badge plays, then the new rank's bar grows from 0
        Assert.InRange(fullestRatingBar, 0.99f, 1f);
        Assert.True(badgePlayed);
        Assert.Contains("PlaySound " + EncryptedStrings.Get(-1103938007) + " on UpgradeButton", EventManager.Instance.posted);
        // The rating label ends at 420 of 500.
        Assert.Equal(1f, upgrade.XpBarValue);
        Assert.Equal(GarageRun.Label(420, 500), upgrade.ratingLabel.text);
        // the unchanged weapons after it were skipped, so the rifle stays selected
        Assert.True(rifle.selectedHighlight.activeInHierarchy);

        // The end state is saved as strings so that clicking the rifle, which is already selected,
        // can be shown to change nothing.
        string[] shownAtTheEnd = { upgrade.ratingLabel.text, upgrade.xpLabel.text, upgrade.RatingBarValue.ToString(), upgrade.XpBarValue.ToString() };
        run.Click(0);
        Assert.Equal(shownAtTheEnd, new[] { upgrade.ratingLabel.text, upgrade.xpLabel.text, upgrade.RatingBarValue.ToString(), upgrade.XpBarValue.ToString() });
    }

    [Fact]
    public void NothingAnimatesWithoutAChangeBetweenTheStages()
    {
        // Without afterBattle both stages load the same values, so nothing is animated.
        GarageRun run = new GarageRun(GarageRun.Data(data => data.Remove("afterBattle")));

        run.EnterGarageWhenReady();

        Assert.False(run.root.weaponUpgradeEffectNotifier.AnimationShouldPlay);
        Assert.Equal(0, DG.Tweening.DOTween.TotalPlayingTweens());
        Assert.Equal(GarageRun.Label(350, 400), run.root.upgradeButton.ratingLabel.text);
    }

    [Fact]
    public void ScreenChangeStopsTheAnimationAndShowsTheCurrentData()
    {
        GarageRun run = new GarageRun(GarageRun.Data());
        run.EnterGarageWhenReady();
        // 20 frames is about two thirds of a second, so the animation is still running.
        for (int frame = 0; frame < 20; frame++) EngineFrame.Step(1f / 30f);

        run.root.guiController.OpenScreen(GuiScreens.BuildMode);
        // Cleared after the screen change, so any sound that comes later would show up.
        EventManager.Instance.posted.Clear();
        for (int frame = 0; frame < 150; frame++) EngineFrame.Step(1f / 30f);

        Assert.Empty(EventManager.Instance.posted);
        Assert.Equal(0, DG.Tweening.DOTween.TotalPlayingTweens());
        // The end values appear at once, without being animated.
        Assert.Equal(GarageRun.Label(420, 500), run.root.upgradeButton.ratingLabel.text);
        Assert.Equal(1f, run.root.upgradeButton.XpBarValue);
        Assert.DoesNotContain(run.root.weaponButtons, button => button.selectedHighlight.activeInHierarchy);
    }
}
