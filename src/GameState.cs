/*
 * Screen state shared across the client, all static and filled by Main.Start. The popup menu and
 * the dialog are separate PopupMenu objects. ShowMessage and ShowConfirm both set the dialog text
 * and show a command menu. The OK command in ShowMessage has no sink, so choosing it only closes
 * the dialog.
 */
using System;

public class GameState
{
	public static PopupMenu popupMenu;

	public static PopupMenu dialog;

	public static StatUpgradePanel mainPanel;

	public static StatUpgradePanel secondPanel;

	public static int frameCount;

	public static int screenWidth;

	public static int screenHeight;

	public static bool isTouchScreen;

	public static bool[] keysPressed;

	public static int typedChar;

	public static void ShowMessage(string text, bool flag)
	{
		Menu commands = new Menu();
		commands.Add(new MenuItem(Strings.ok, 0));
		GameState.dialog.text = text;
		GameState.dialog.Show(commands, 3);
	}

	public static void ShowConfirm(string text, MenuItem left, MenuItem right)
	{
		Menu commands = new Menu();
		commands.Add(left);
		commands.Add(right);
		GameState.dialog.text = text;
		GameState.dialog.Show(commands, 3);
	}

	public static void CloseDialog()
	{
		GameState.dialog.Close();
	}

	public static void ClearKeys()
	{
		// This needs the key array from Main.Start; before that, reading Length throws
		// NullReferenceException.
		Array.Clear(GameState.keysPressed, 0, GameState.keysPressed.Length);
	}

	public static void ClearPointer()
	{
		InputHelper.isPressed = false;
	}
}
