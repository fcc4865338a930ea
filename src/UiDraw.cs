public class UiDraw
{
	public static GameFont al = new GameFont(6);

	public static GameFont an = new GameFont(6);
}
