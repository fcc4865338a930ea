/*
 * Opens each panel type over the character from Play.GiveCharacter and checks tab lists, row
 * counts, scroll state and placement. Panel state lives in GameState and Player statics, so each
 * test starts from Main.Start, and tests in this assembly run one at a time. Screen width decides
 * the layout: at 300 the bag stays in the main panel, and at 800 it moves to a second panel at the
 * right edge.
 */
using Xunit;

public class PanelTests
{
	private readonly StatUpgradePanel panel;

	public PanelTests()
	{
		new Main().Start();
		Play.GiveCharacter();
		this.panel = GameState.mainPanel;
	}

	[Fact]
	public void TheBoxPanelShowsTheBoxAndOnAWideScreenTheBagInASecondPanel()
	{
		GameState.screenWidth = 300;
		this.panel.OpenTabType2();
		// On a narrow screen, tab list 2 is the box tab then the bag tab, and the panel lists 3
		// rows.
		Assert.Equal(new string[][] { Strings.boxTab, Strings.bagTab }, this.panel.tabName[2]);
		Assert.Equal(3, this.panel.currentListLength);
		Assert.Null(GameState.secondPanel);

		GameState.screenWidth = 800;
		this.panel.OpenTabType2();
		Assert.Equal(new string[][] { Strings.boxTab }, this.panel.tabName[2]);
		Assert.Equal(7, GameState.secondPanel.type);
		Assert.True(GameState.secondPanel.isShow);
		// The second panel has type 7, lists 5 rows and starts at 800 minus panelWidth.
		Assert.Equal(800 - StatUpgradePanel.panelWidth, GameState.secondPanel.baseX);
		Assert.Equal(5, GameState.secondPanel.currentListLength);
	}

	[Fact]
	public void TheCombinePanelListsItsItemsAndClampsAShortList()
	{
		GameState.screenWidth = 300;
		this.panel.vItemCombine.Add(Play.Item("Stone", 20, 1));
		// cmyLast[0] is set high beforehand so the test shows that a two-row list clamps the
		// scroll limit and the offset to 0.
		this.panel.cmyLast[0] = 40;
		this.panel.OpenTabType12();
		Assert.Equal(new string[][] { Strings.combineTab, Strings.bagTab }, this.panel.tabName[12]);
		Assert.Equal(2, this.panel.currentListLength);
		Assert.Equal(0, this.panel.scrollYLimit);
		Assert.Equal(0, this.panel.ScrollOffsetY);
		Assert.Equal(-1, this.panel.combineSuccess);
		Assert.True(this.panel.isDoneCombine);
	}

	[Fact]
	public void TheOutfitPanelHasLabelsByGenderAndFewerTabsBesideASecondPanel()
	{
		// Gender 1 gives 6 outfit rows and gender 0 gives 5; the panel sits at the right edge.
		Player.GetInstance().cgender = 1;
		this.panel.OpenTabType21();
		Assert.Equal(6, this.panel.currentListLength);
		Assert.Same(Strings.outfitTabs, this.panel.tabName[21]);
		Assert.Equal(GameState.screenWidth - StatUpgradePanel.panelWidth, this.panel.baseX);

		Player.GetInstance().cgender = 0;
		// With a second panel present, the outfit tabs are the list without the bag.
		GameState.secondPanel = new StatUpgradePanel();
		this.panel.OpenTabType21();
		Assert.Equal(5, this.panel.currentListLength);
		Assert.Same(Strings.outfitTabsWithoutBag, this.panel.tabName[21]);

		// Changing the tab index to 2 leaves the row count at 5.
		this.panel.currentTabIndex = 2;
		this.panel.OpenTabType21();
		Assert.Equal(5, this.panel.currentListLength);
	}

	[Fact]
	public void TheListPanelsShowTheDefaultRows()
	{
		// The offset is set to 30 first so each open can be seen resetting it to 0.
		this.panel.ScrollOffsetX = 30;
		this.panel.OpenTabType22();
		Assert.Equal(22, this.panel.type);
		Assert.Equal(StatUpgradePanel.defaultTabLabels.Length, this.panel.currentListLength);
		Assert.Equal(0, this.panel.ScrollOffsetX);
		this.panel.ScrollOffsetX = 30;
		this.panel.OpenTabType3();
		Assert.Equal(3, this.panel.type);
		Assert.Equal(StatUpgradePanel.defaultTabLabels.Length, this.panel.currentListLength);
		Assert.Equal(0, this.panel.ScrollOffsetX);
	}

	[Fact]
	public void TheMainPanelsTabsShowTheBagTheSkillsTheClanAndTheDefaultRows()
	{
		this.panel.myMember.Add(new ClanMember());
		// Expected rows for main tabs 1 to 4 are 5, 8, 2 and 2, and every tab keeps type 0.
		int[] rows = { 5, 8, 2, 2 };
		for (int tab = 1; tab <= 4; tab++)
		{
			this.panel.currentTabIndex = tab;
			this.panel.SwitchTabByIndex();
			Assert.Equal(0, this.panel.type);
			Assert.Equal(rows[tab - 1], this.panel.currentListLength);
		}
		// With five tab names that include Clan, tab 3 lists the one member added above.
		this.panel.mainTabName = new string[] { "Info", "Bag", "Skills", "Clan", "Settings" };
		this.panel.currentTabIndex = 3;
		this.panel.SwitchTabByIndex();
		Assert.Equal(1, this.panel.currentListLength);
	}

	[Fact]
	public void ShowPanelPlacesTheCloseButtonClosesTheMenuAndEndsAPreview()
	{
		GameState.popupMenu.ShowAt(new Menu(), 0, 0);
		GameState.keysPressed[5] = true;
		this.panel.currItem = Player.GetInstance().arrItemBag[0];
		Player.GetInstance().StartPreview(1, 2, 3, 4);
		this.panel.ShowPanel();
		// Main.Start reset the screen to 800 by 480, so the close button sits 19 pixels in from
		// the bottom-right corner, at 781, 461.
		Assert.Equal(GameState.screenWidth - 19, this.panel.cmdClose.x);
		Assert.Equal(GameState.screenHeight - 19, this.panel.cmdClose.y);
		Assert.True(this.panel.isShow);
		Assert.False(GameState.popupMenu.isShow);
		// ShowPanel also clears key 5, hides the popup menu and ends the preview started above.
		Assert.False(GameState.keysPressed[5]);
		Assert.Equal(new int[] { -1, -1, -1, -1 }, Player.GetInstance().previewParts);

		GameState.isTouchScreen = true;
		this.panel.ShowPanel();
		GameState.isTouchScreen = false;
		// On a touch screen the close button moves to 156, 3.
		Assert.Equal(156, this.panel.cmdClose.x);
		Assert.Equal(3, this.panel.cmdClose.y);
	}
}
