/*
 * Checks small pieces on their own: which item descriptors can be activated, how coloured chat
 * text prints, which surrender cool-down page the pause menu shows, how the page count provider
 * loads sections from the test server, and how scoped indexes compare. Most tests build their
 * objects directly. The page count test first registers a session in the shared ServiceLocator,
 * then steps frames with GarageRun.Frames so that the loading task runs on the TaskRunner.
 */
using System.Collections.Generic;
using System.Linq;
using Simulation.Hardware.Weapons;
using Svelto.ServiceLayer;
using Svelto.Tasks;
using UnityEngine;
using Xunit;

public class LibraryPieceTests
{
    [Fact]
    public void ItemDescriptorsSayWhetherTheyCanBeActivatedByKind()
    {
        // Every descriptor is built with the same category and size, so only its type decides
        // whether it is activable.
        ItemDescriptor[] activable = { new ActivableItemDescriptor(ItemCategory.Rifle, ItemSize.Small), new AlwaysActivatableItemDescriptor(ItemCategory.Rifle, ItemSize.Small) };
        ItemDescriptor[] notActivable =
        {
            new NonActivatableItemDescriptor(ItemCategory.Rifle, ItemSize.Small), new NonActivatableItemDescriptor2(ItemCategory.Rifle, ItemSize.Small),
            new CategorizedItemDescriptor(ItemCategory.Rifle, ItemSize.Small), new SizedItemCategory(ItemCategory.Rifle, ItemSize.Small),
            new SizedItemEntry(ItemCategory.Rifle, ItemSize.Small), new SizedItemFilter(ItemCategory.Rifle, ItemSize.Small)
        };
        Assert.All(activable, descriptor => Assert.True(descriptor.isActivable));
        Assert.All(notActivable, descriptor => Assert.False(descriptor.isActivable));

        CubeDataProviderImplementation cubeData = new CubeDataProviderImplementation();
        // Only the activable flag is set on these cube types, yet 201 comes back as a medium
        // rifle, so the category and size are not taken from these CubeTypeData fields.
        cubeData.LoadCubeTypes(new Dictionary<uint, CubeTypeData> { { 201, new CubeTypeData { activable = true } }, { 301, new CubeTypeData() } });
        ItemDescriptor rifle = cubeData.GetItemDescriptor(201);
        Assert.True(rifle.isActivable);
        Assert.Equal(ItemCategory.Rifle, rifle.itemCategory);
        Assert.Equal(ItemSize.Medium, rifle.itemSize);
        Assert.False(cubeData.GetItemDescriptor(301).isActivable);
    }

    [Fact]
    public void ColouredTextIsWhiteAndNeverHiddenMutedOrLocked()
    {
        foreach (ChatComponent text in new ChatComponent[] { new ColouredChatMessage("good game"), new ColouredText("good game") })
        {
            // The text keeps its words and gets a white colour tag in front.
            Assert.Equal("[FFFFFF]good game", text.ToString());
            Assert.False(text.IsHidden() || text.IsMuted() || text.IsLocked());
        }
    }

    /// <summary>
    /// When restricted is set, the match rules are given a time 60 seconds after Time.time,
    /// otherwise Time.time itself. The target filter names only player 7, so the restriction
    /// reaches the local player only when localPlayer is 7.
    /// </summary>
    private static CoolDownMenuBase Menu(bool basicMode, PauseMenuWidget widget, bool restricted, bool ranked, int localPlayer)
    {
        MenuContext context = new MenuContext(widget, new PlayerProvider(localPlayer), new TargetFilter(TargetType.Player, new[] { 7 }));
        MenuSettings settings = new MenuSettings(new MatchRules(restricted ? Time.time + 60f : Time.time), new RankedModeChecker(ranked));
        return basicMode ? (CoolDownMenuBase)new SurrenderCoolDownBasicModeMenu(context, settings) : new SurrenderCoolDownMenu(context, settings);
    }

    /// <summary>
    /// Each case gives the page the widget must show and the name of the single notice object that
    /// must be active.
    /// </summary>
    [Theory]
    [InlineData(false, false, PauseMenuWidgetSimulation.PauseMenuScreen.SurrenderCoolDown, "SurrenderCoolDownNormalMode")]
    [InlineData(false, true, PauseMenuWidgetSimulation.PauseMenuScreen.SurrenderCoolDownRanked, "SurrenderCoolDownNormalRankedMode")]
    [InlineData(true, true, PauseMenuWidgetSimulation.PauseMenuScreen.SurrenderCoolDown, "SurrenderCoolDownBasicMode")]
    internal void RestrictedSurrenderShowsTheCoolDownOfTheMode(bool basicMode, bool ranked, PauseMenuWidgetSimulation.PauseMenuScreen page, string notice)
    {
        PauseMenuWidget widget = new PauseMenuWidget();
        CoolDownMenuBase menu = Menu(basicMode, widget, true, ranked, 7);

        menu.ShowSurrenderCoolDown();

        Assert.Equal(SurrenderResult.CoolDownActive, menu.ResolveSurrenderAvailability());
        Assert.Equal(page, widget.shownScreen);
        GameObject[] notices = { widget.SurrenderCoolDownNormalModeObject, widget.SurrenderCoolDownNormalRankedModeObject, widget.SurrenderCoolDownBasicModeObject };
        // The notices are compared by name, so exactly one of the three may be active in the
        // hierarchy.
        Assert.Equal(new[] { notice }, notices.Where(shown => shown.activeInHierarchy).Select(shown => shown.name));
    }

    /// <summary>
    /// Restricted with local player 8 stays available because the target filter names only player
    /// 7.
    /// </summary>
    [Theory]
    [InlineData(false, false, 7)]
    [InlineData(false, true, 8)]
    [InlineData(true, false, 7)]
    [InlineData(true, true, 8)]
    public void SurrenderIsAvailableUnlessRestrictedForTheLocalPlayer(bool basicMode, bool restricted, int localPlayer)
    {
        PauseMenuWidget widget = new PauseMenuWidget();

        Assert.Equal(SurrenderResult.Available, Menu(basicMode, widget, restricted, false, localPlayer).ResolveSurrenderAvailability());
        // When surrender is available, no page is shown and shownScreen stays null.
        Assert.Null(widget.shownScreen);
    }

    [Fact]
    public void PageCountIsEmptyBeforeLoadingAndOnlySectionZeroHoldsThePage()
    {
        GameServer.Listen("paged-server", GarageRun.Data());
        ServiceLocator.Instance().SetSession(new PhotonSession("paged-server"));
        ServiceRequestFactory factory = new ServiceRequestFactory();
        factory.Register<IItemListRequest>(() => new ItemListRequest());
        PageCountProvider pages = new PageCountProvider(new ProviderContext(2), factory, null, new EventSink());
        // Before any page has loaded, section 0 counts nothing.
        Assert.Equal(0, pages.CountItems(0));

        TaskRunner.Instance.Run(pages.LoadPage(0));
        GarageRun.Frames();
        // Page 0 fills section 0 with 2 items and leaves section 1 at 0.
        Assert.Equal(2, pages.CountItems(0));
        Assert.Equal(0, pages.CountItems(1));

        TaskRunner.Instance.Run(pages.LoadPage(1));
        GarageRun.Frames();
        // Loading page 1 puts its own count into section 0 in place of page 0's count.
        Assert.Equal(1, pages.CountItems(0));
    }

    [Fact]
    public void ScopedIndexesAreEqualByIndexWhateverTheirScope()
    {
        ScopedIndex index = new ScopedIndex(3, 1);
        ScopedIndex otherScope = new ScopedIndex(3, 2);
        ScopedIndex otherIndex = new ScopedIndex(4, 1);

        // Indexes 3 in scope 1 and 3 in scope 2 must agree on ==, Equals and GetHashCode, because
        // equal objects need equal hashes to work as dictionary keys.
        Assert.True(index == otherScope && index.Equals(otherScope) && index.GetHashCode() == otherScope.GetHashCode());
        Assert.False(index == otherIndex || index.Equals(otherIndex));
        Assert.True(index != otherIndex);
    }
}
