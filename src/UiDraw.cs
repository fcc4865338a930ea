/// <summary>
/// Two shared fonts at 6 pixels per character, so a 120-pixel width fits 20 characters on a line.
/// </summary>
public class UiDraw
{
	public static GameFont tooltipFont = new GameFont(6);

	public static GameFont sloganFont = new GameFont(6);
}
