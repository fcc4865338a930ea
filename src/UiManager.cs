/// <summary>
/// Singleton whose ClosePopupMenu hides the shared popup menu, which Main.Start must already have
/// created.
/// </summary>
public class UiManager
{
	private static UiManager instance;

	public static UiManager GetInstance()
	{
		if (UiManager.instance == null)
		{
			UiManager.instance = new UiManager();
		}
		return UiManager.instance;
	}

	public void ClosePopupMenu()
	{
		GameState.popupMenu.Close();
	}
}
