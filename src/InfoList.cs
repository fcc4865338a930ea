using System.Collections.Generic;

public class InfoList
{
	public readonly List<string> lines = new List<string>();

	public void i(string text, int type)
	{
		this.lines.Add(text);
	}
}
