using UnityEngine;

public class Main : MonoBehaviour
{
	public const int MenuKey = 14;

	public static bool abw;

	public void Start()
	{
		GameState.bnj = Screen.width;
		GameState.bnk = Screen.height;
		GameState.bmn = new bool[30];
		GameState.bnd = 0;
		GameState.eb = 0;
		GameState.bnw = new PopupMenu();
		GameState.dialog = new PopupMenu();
		GameState.bny = null;
		GameState.bnx = new StatUpgradePanel();
		GameClient.ie = new InfoList();
		ActionSender.a().server = new GameServer();
	}

	public void Update()
	{
		GameState.bnd++;
		GameState.bnx.UpdateChatField();
		if (GameState.bmn[Main.MenuKey])
		{
			MenuController.ShowMainMenu();
		}
		MenuController.ApplyAutoMode();
	}
}
