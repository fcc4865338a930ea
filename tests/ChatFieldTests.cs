/*
 * Drives the chat box through Main.Update frames. Update runs UpdateChatField before it reaches
 * MenuController, and every frame is expected to fail there. So each assertion sees the chat
 * changes made earlier in that frame. Typed characters go into the field and typedChar goes back
 * to 0. Keys 12, 5 and 13 and a press on the cancel command each hide the box. With a PC keyboard,
 * key 5 is cleared instead and key 25 hides the box.
 */
using Xunit;

public class ChatFieldTests
{
	private readonly Main main = new Main();

	private readonly ChatController chat = ChatController.GetInstance();

	public ChatFieldTests()
	{
		this.main.Start();
	}

	private void Frame(int key, int typed)
	{
		if (key >= 0)
		{
			GameState.keysPressed[key] = true;
		}
		GameState.typedChar = typed;
		// Keys and the typed character are set before Update, and the expected type-initialisation
		// failure is asserted after the chat field code has run.
		Expiry.AssertTypeInitFails(this.main.Update);
	}

	[Fact]
	public void TypedCharactersLandInTheFieldAndTheKeysPerformOkOrCancel()
	{
		this.chat.Open(GameState.mainPanel, "Ann");
		this.Frame(-1, 'h');
		this.Frame(-1, 'i');
		Assert.Equal("hi", this.chat.tfChat.GetText());
		Assert.Equal(0, GameState.typedChar);
		Assert.True(this.chat.isShow);
		this.Frame(12, 0);
		Assert.False(this.chat.isShow);
		Assert.Equal("hi", this.chat.tfChat.GetText());

		this.chat.Open(GameState.mainPanel, "Ann");
		Assert.Equal(string.Empty, this.chat.tfChat.GetText());
		this.Frame(5, 0);
		Assert.False(this.chat.isShow);

		Main.isPcKeyboard = true;
		this.chat.Open(GameState.mainPanel, "Ann");
		this.Frame(5, 'x');
		Assert.True(this.chat.isShow);
		Assert.False(GameState.keysPressed[5]);
		this.Frame(25, 0);
		Main.isPcKeyboard = false;
		Assert.False(this.chat.isShow);

		this.chat.Open(GameState.mainPanel, "Ann");
		this.Frame(13, 0);
		Assert.False(this.chat.isShow);
	}

	[Fact]
	public void APressOnTheCancelButtonPerformsIt()
	{
		this.chat.Open(GameState.mainPanel, "Ann");
		// The press at 105, 5 falls inside the 16-pixel square of a command at x 100, y 0; x is
		// set back to 0 afterwards so later tests see the default.
		this.chat.right.x = 100;
		InputHelper.pressX = 105;
		InputHelper.pressY = 5;
		InputHelper.isPressed = true;
		this.Frame(-1, 0);
		this.chat.right.x = 0;
		Assert.False(this.chat.isShow);
		Assert.False(InputHelper.isPressed);
	}
}
