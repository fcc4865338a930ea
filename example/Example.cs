/*
 * Runs the client without the engine and prints what the screen holds after each step. Main sets
 * up the shared GameState, and GiveCharacter fills the Player singleton the way a server message
 * would. Each step then sets panel fields, fires a row or chooses a command, and calls Show. Frame
 * runs one Update, prints whatever it throws, and clears the keys. Show prints only the server
 * requests it has not printed yet. Start must run before anything else, because every later step
 * reads the menus, panel and server it creates.
 */
using System;

// Does the engine's part: starts Main, gives the character's data as the server would, runs frames,
// picks rows and commands as a player would, and prints what the screen holds after each step.
public static class Example
{
	/// <summary>
	/// The only Main in the run; Start and every Frame go through this one object.
	/// </summary>
	private static readonly Main main = new Main();

	/// <summary>
	/// How many server requests Show has already printed; Show moves it forward so each request
	/// appears once.
	/// </summary>
	private static int requestsShown;

	public static void Main()
	{
		// Start has to come first, because it creates the popup menu, dialog, main panel, info
		// list and server that every step below uses.
		main.Start();
		GiveCharacter();
		StatUpgradePanel panel = GameState.mainPanel;

		Step("The main panel's skills tab");
		// The tab index is set before SwitchTabByIndex, which reads it.
		panel.currentTabIndex = 2;
		panel.SwitchTabByIndex();
		panel.ShowPanel();
		Frame();
		Show();

		Step("Fire on the HP row with too little potential");
		// Row 0 is the HP row named in the step title; potential is still the 500 that
		// GiveCharacter set.
		panel.selected = 0;
		panel.FireSelectedRow();
		Show();
		// PopupMenu.Choose closes the dialog before it performs the first command.
		GameState.dialog.Choose(0);

		Step("Fire on the HP row with enough potential, then choose the dialog's first command");
		// GetInstance returns the same object GiveCharacter filled, so this raises the potential
		// that the next fire sees.
		Player.GetInstance().cTiemNang = 2000;
		panel.FireSelectedRow();
		Show();
		GameState.dialog.Choose(0);
		Show();

		Step("The box panel: fire on the box item, then choose its first action");
		// Tab index 0 is set before OpenTabType2 opens the box panel.
		panel.currentTabIndex = 0;
		panel.OpenTabType2();
		panel.ShowPanel();
		panel.selected = 0;
		panel.FireSelectedRow();
		Show();
		// Item actions appear in the popup menu, not in the dialog.
		GameState.popupMenu.Choose(0);
		Show();

		Step("A server message holding a matrix, handed to a new MatrixReporter");
		// As MatrixReporterTests traces, the first byte is the id (7), then the row count (2),
		// then each row's length and values: 3 then 1 2 3, and 1 then 9.
		new MatrixReporter().Attach(new PacketSource(new byte[] { 7, 2, 3, 1, 2, 3, 1, 9 }));
		// Reporter is static, so the record made by Attach is read back through the class under
		// the id as a string.
		foreach (int[] row in MatrixReporter.Reporter.values["7"])
		{
			Console.WriteLine("  matrix 7 row: " + string.Join(" ", row));
		}

		Step("A frame with the add-on's menu key");
		// MenuKey (14) fits in the 30 key flags that Start made; Update checks it and opens the
		// main menu.
		GameState.keysPressed[global::Main.MenuKey] = true;
		Frame();
		Show();
	}

	private static void GiveCharacter()
	{
		Player player = Player.GetInstance();
		player.cName = "Ann";
		player.cTiemNang = 500;
		player.cPower = 1000;
		player.cHPGoc = 100;
		player.cMPGoc = 100;
		player.cDamGoc = 10;
		player.expForOneAdd = 100;
		player.hpFrom1000TiemNang = 20;
		player.nClass = new NClass();
		player.nClass.skillTemplates = new SkillTemplate[] { new SkillTemplate(), new SkillTemplate() };
		player.nClass.skillTemplates[0].name = "Kick";
		player.nClass.skillTemplates[1].name = "Beam";
		player.arrItemBody = new ItemInstance[3];
		player.arrItemBox = new ItemInstance[] { Item("Box shirt", 1, 5) };
		player.arrItemBag = new ItemInstance[] { Item("Bean", 20, 1) };
	}

	private static ItemInstance Item(string name, sbyte slot, int param)
	{
		ItemInstance item = new ItemInstance();
		item.template = new ItemTemplate();
		item.template.name = name;
		ItemOption option = new ItemOption();
		option.optionTemplate = new ItemOptionTemplate();
		option.optionTemplate.name = "+# power";
		option.optionTemplate.type = slot;
		option.param = param;
		item.itemOption = new ItemOption[] { option };
		return item;
	}

	private static void Step(string title)
	{
		Console.WriteLine();
		Console.WriteLine("== " + title);
	}

	// One engine frame: the keys set for it, then Update; the engine logs what a frame throws and goes on.
	private static void Frame()
	{
		try
		{
			main.Update();
		}
		catch (Exception error)
		{
			// A TypeInitializationException carries the real cause as InnerException, so both
			// types are printed; without an inner exception the error itself is shown twice.
			Exception cause = error.InnerException ?? error;
			Console.WriteLine("  frame " + GameState.frameCount + " threw " + error.GetType().Name + " (" + cause.GetType().Name + ")");
		}
		// Keys are cleared after each frame, even when Update throws, so a key set for one frame
		// is not seen in the next.
		GameState.ClearKeys();
	}

	private static void Show()
	{
		// secondPanel stays null unless a wide screen opened it, hence the null check.
		foreach (StatUpgradePanel panel in new StatUpgradePanel[] { GameState.mainPanel, GameState.secondPanel })
		{
			if (panel != null && panel.isShow)
			{
				Console.WriteLine("  panel: type " + panel.type + ", tab " + panel.currentTabIndex + ", " + panel.currentListLength + " rows");
			}
		}
		if (GameState.popupMenu.isShow)
		{
			Console.WriteLine("  menu: " + Captions(GameState.popupMenu));
		}
		if (GameState.dialog.isShow)
		{
			Console.WriteLine("  dialog: " + GameState.dialog.text.Replace("\n", " ") + " [" + Captions(GameState.dialog) + "]");
		}
		if (GameState.mainPanel.DescriptionBox != null)
		{
			foreach (string line in GameState.mainPanel.DescriptionBox.says)
			{
				Console.WriteLine("  tooltip: " + line);
			}
		}
		foreach (string line in GameClient.infoList.lines)
		{
			Console.WriteLine("  info: " + line);
		}
		// The loop starts from the last printed index, so only new requests are printed.
		for (; requestsShown < ActionSender.GetInstance().server.requests.Count; requestsShown++)
		{
			Console.WriteLine("  server got: " + ActionSender.GetInstance().server.requests[requestsShown]);
		}
	}

	private static string Captions(PopupMenu menu)
	{
		string[] captions = new string[menu.items.Count()];
		for (int i = 0; i < captions.Length; i++)
		{
			// Each entry is cast to MenuItem, so a menu holding anything else throws
			// InvalidCastException here.
			captions[i] = ((MenuItem)menu.items.ElementAt(i)).caption;
		}
		return string.Join(" | ", captions);
	}
}
