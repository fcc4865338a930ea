// Stand-in for the game's server: it keeps each request that ActionSender hands it, one line each,
// in order, for the host and the tests to read. It sends nothing back.
using System.Collections.Generic;

public class GameServer
{
	public readonly List<string> requests = new List<string>();

	public void Receive(string name, params object[] values)
	{
		this.requests.Add(name + " " + string.Join(" ", values));
	}
}
