using System;

public class GameState
{
	public static PopupMenu bnw;

	public static PopupMenu dialog;

	public static StatUpgradePanel bnx;

	public static StatUpgradePanel bny;

	public static int bnd;

	public static int bnj;

	public static int bnk;

	public static bool bmg;

	public static bool[] bmn;

	public static int eb;

	public static void az(string text, bool flag)
	{
		Menu commands = new Menu();
		commands.a(new MenuItem(Strings.dv, 0));
		GameState.dialog.text = text;
		GameState.dialog.d(commands, 3);
	}

	public static void be(string text, MenuItem left, MenuItem right)
	{
		Menu commands = new Menu();
		commands.a(left);
		commands.a(right);
		GameState.dialog.text = text;
		GameState.dialog.d(commands, 3);
	}

	public static void aw()
	{
		GameState.dialog.Close();
	}

	public static void @as()
	{
		Array.Clear(GameState.bmn, 0, GameState.bmn.Length);
	}

	public static void ar()
	{
		InputHelper.isPressed = false;
	}
}
