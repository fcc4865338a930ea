/// <summary>
/// Holds one chat entry (sender name and id, role, lines of text and counters), with no behaviour.
/// </summary>
public class ChatMessage
{
	public string playerName;

	public int playerId;

	public int role;

	public string[] chat;

	public int type;

	public int recieve;

	public int maxCap;
}
