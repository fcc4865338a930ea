/*
 * Fires rows of the main and second panels over the character from Play.GiveCharacter. It checks
 * the popup menu each row raises (captions, command ids, preview parts, tooltip) and the request
 * that choosing a command sends. Choosing goes through ActionSender, so LastRequest shows the
 * command id and the data's type, for example "panelChoice 1000 ItemInstance". The constructor
 * sets a 300-pixel screen; the second test widens it to 800 to get a second panel.
 */
using Xunit;

public class ItemActionTests
{
	private readonly StatUpgradePanel panel;

	private readonly Player player;

	public ItemActionTests()
	{
		new Main().Start();
		this.player = Play.GiveCharacter();
		this.panel = GameState.mainPanel;
		// At 300 pixels the bag stays inside the main panel and no second panel opens, as
		// PanelTests shows.
		GameState.screenWidth = 300;
	}

	private void Fire(StatUpgradePanel panel, int row)
	{
		panel.selected = row;
		panel.FireSelectedRow();
	}

	[Fact]
	public void ABoxItemOffersItsActionsPreviewsItAndChoosingSendsIt()
	{
		this.panel.OpenTabType2();
		this.panel.ShowPanel();
		this.Fire(this.panel, 0);
		Assert.Equal(new string[] { Strings.takeOut, Strings.drop }, Play.Captions(GameState.popupMenu));
		Assert.Equal(new int[] { 1000, 2003 }, Play.Ids(GameState.popupMenu));
		// Firing the box item also starts a preview with parts 11 to 14.
		Assert.Equal(new int[] { 11, 12, 13, 14 }, this.player.previewParts);
		Assert.Contains("Box shirt", Play.Tooltip(this.panel));
		GameState.popupMenu.Choose(0);
		Assert.Equal("panelChoice 1000 ItemInstance", Play.LastRequest());

		this.Fire(this.panel, 1);
		Assert.Equal(new int[] { 1000, 2010, 2003 }, Play.Ids(GameState.popupMenu));
		// With isBoxClan set, the last command on row 1 changes from 2003 to 2011.
		this.panel.isBoxClan = true;
		this.Fire(this.panel, 1);
		Assert.Equal(new int[] { 1000, 2010, 2011 }, Play.Ids(GameState.popupMenu));

		GameState.popupMenu.Close();
		this.Fire(this.panel, 2);
		// Row 2 raises neither a tooltip nor a menu.
		Assert.Null(this.panel.DescriptionBox);
		Assert.False(GameState.popupMenu.isShow);
	}

	[Fact]
	public void BagItemsAreWornOrUsedAndBodyItemsTakenOff()
	{
		this.panel.currentTabIndex = 1;
		this.panel.SwitchTabByIndex();
		this.Fire(this.panel, 3);
		Assert.Equal(new string[] { Strings.putInBox, Strings.use, Strings.drop }, Play.Captions(GameState.popupMenu));
		Assert.Equal(new int[] { 1001, 2000, 2003 }, Play.Ids(GameState.popupMenu));
		this.Fire(this.panel, 4);
		Assert.Equal(new int[] { 1001, 2001, 2003 }, Play.Ids(GameState.popupMenu));
		this.Fire(this.panel, 0);
		Assert.Equal(new string[] { Strings.takeOff, Strings.drop }, Play.Captions(GameState.popupMenu));
		Assert.Equal(new int[] { 1002, 2003 }, Play.Ids(GameState.popupMenu));

		GameState.screenWidth = 800;
		this.panel.currentTabIndex = 0;
		this.panel.OpenTabType2();
		// At 800 pixels the bag moves to the second panel, so the bag row is fired there, and its
		// currItem is the bag's second item.
		this.Fire(GameState.secondPanel, 4);
		Assert.Same(this.player.arrItemBag[1], GameState.secondPanel.currItem);
		GameState.popupMenu.Choose(1);
		Assert.Equal("panelChoice 2001 ItemInstance", Play.LastRequest());
	}

	[Fact]
	public void ConfirmingAnItemActionOrUseSendsItsDataAndCancelCloses()
	{
		// The arguments become type 1, where 2 and id 3 in the first command's ItemActionData.
		this.panel.ConfirmItemAction(1, "Drop it?", 2, 3);
		Assert.Equal("Drop it?", GameState.dialog.text);
		ItemActionData data = (ItemActionData)((MenuItem)GameState.dialog.items.ElementAt(0)).data;
		Assert.Equal(new int[] { 1, 2, 3 }, new int[] { data.type, data.where, data.id });
		GameState.dialog.Choose(0);
		Assert.Equal("panelChoice 2004 ItemActionData", Play.LastRequest());

		this.panel.ConfirmItemUse(4, "Use it?", 300);
		data = (ItemActionData)((MenuItem)GameState.dialog.items.ElementAt(0)).data;
		Assert.Equal(new int[] { 4, 300 }, new int[] { data.type, data.id });
		GameState.dialog.Choose(0);
		Assert.Equal("panelChoice 3003 ItemActionData", Play.LastRequest());

		this.panel.ConfirmItemUse(4, "Use it?", 300);
		// The second command closes the dialog without a request, so the count stays at the two
		// requests sent above.
		GameState.dialog.Choose(1);
		Assert.False(GameState.dialog.isShow);
		Assert.Equal(2, ActionSender.GetInstance().server.requests.Count);
	}
}
