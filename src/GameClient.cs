/// <summary>
/// Holds the shared InfoList, which stays null until Main.Start creates it.
/// </summary>
public class GameClient
{
	public static InfoList infoList;
}
