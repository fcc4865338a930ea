public class UiRefresher
{
	public static void f()
	{
		GameState.ClearKeys();
		GameState.ClearPointer();
	}
}
