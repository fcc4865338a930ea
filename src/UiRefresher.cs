public class UiRefresher
{
	public static void f()
	{
		GameState.@as();
		GameState.ar();
	}
}
