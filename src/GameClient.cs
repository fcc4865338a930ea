public class GameClient
{
	public static InfoList ie;
}
