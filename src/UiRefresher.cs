/// <summary>
/// Clears both kinds of input at once: every key flag and the pointer press.
/// </summary>
public class UiRefresher
{
	public static void ClearInput()
	{
		GameState.ClearKeys();
		GameState.ClearPointer();
	}
}
