/// <summary>
/// Singleton that turns panel actions into named requests on the server object that Main.Start
/// assigns; a call made before Start throws NullReferenceException. For example, AddStatPoints(0,
/// 10) adds "addPoint 0 10" to the request list.
/// </summary>
public class ActionSender
{
	private static ActionSender instance;

	public GameServer server;

	public static ActionSender GetInstance()
	{
		if (ActionSender.instance == null)
		{
			ActionSender.instance = new ActionSender();
		}
		return ActionSender.instance;
	}

	public void AddStatPoints(int stat, int count)
	{
		this.server.Receive("addPoint", stat, count);
	}

	public void SendPotentialRow(int value)
	{
		this.server.Receive("potentialRow", value);
	}

	public void SendPanelChoice(int menuId, object choice)
	{
		this.server.Receive("panelChoice", menuId, choice);
	}
}
