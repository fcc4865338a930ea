public class UiManager
{
	private static UiManager instance;

	public static UiManager b()
	{
		if (UiManager.instance == null)
		{
			UiManager.instance = new UiManager();
		}
		return UiManager.instance;
	}

	public void ac()
	{
		GameState.popupMenu.Close();
	}
}
