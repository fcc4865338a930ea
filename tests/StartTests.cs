/*
 * Checks that Main.Start puts the screen width and the chat controller into GameState. It also
 * expects Update and each add-on menu entry point to fail in Expiry.AssertTypeInitFails, leaving
 * no popup, request or info line behind.
 */
using Xunit;

public class StartTests
{
	private readonly Main main = new Main();

	public StartTests()
	{
		this.main.Start();
	}

	[Fact]
	public void EachFrameAdvancesTheCounterAndEndsAtTheExpiryCheck()
	{
		Assert.Equal(UnityEngine.Screen.width, GameState.screenWidth);
		Assert.Same(ChatController.GetInstance(), GameState.mainPanel.chatTField);
		Expiry.AssertTypeInitFails(this.main.Update);
		Expiry.AssertTypeInitFails(this.main.Update);
		// Both failing Update calls still counted, so the frame counter advances before the point
		// of failure.
		Assert.Equal(2, GameState.frameCount);
	}

	[Fact]
	public void TheAddOnsMenusAndChatUpgradesEndAtTheExpiryCheck()
	{
		GameState.keysPressed[Main.MenuKey] = true;
		Expiry.AssertTypeInitFails(this.main.Update);
		Expiry.AssertTypeInitFails(MenuController.ShowTargetMenu);
		Expiry.AssertTypeInitFails(MenuController.ShowStatMenu);
		Expiry.AssertTypeInitFails(() => MenuController.GetInstance().Notify(3, null));
		Expiry.AssertTypeInitFails(() => MenuController.GetInstance().Exchange("40", string.Empty));
		Assert.False(GameState.popupMenu.isShow);
		Assert.Empty(ActionSender.GetInstance().server.requests);
		Assert.Empty(GameClient.infoList.lines);
	}
}
