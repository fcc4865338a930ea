/*
 * Entry point for the engine. Start resets GameState and builds the shared menus, main panel, info
 * list and server object. Each Update counts a frame, updates the chat field, opens the main menu
 * when MenuKey is set, and applies auto mode. Start must run before Update, since Update uses the
 * panel and key array that Start creates.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
	public const int MenuKey = 14;

	public static bool isPcKeyboard;

	public void Start()
	{
		GameState.screenWidth = Screen.width;
		GameState.screenHeight = Screen.height;
		GameState.keysPressed = new bool[30];
		GameState.frameCount = 0;
		GameState.typedChar = 0;
		GameState.popupMenu = new PopupMenu();
		GameState.dialog = new PopupMenu();
		GameState.secondPanel = null;
		GameState.mainPanel = new StatUpgradePanel();
		GameClient.infoList = new InfoList();
		ActionSender.GetInstance().server = new GameServer();
	}

	public void Update()
	{
		GameState.frameCount++;
		GameState.mainPanel.UpdateChatField();
		if (GameState.keysPressed[Main.MenuKey])
		{
			MenuController.ShowMainMenu();
		}
		MenuController.ApplyAutoMode();
	}
}
