/*
 * Collects info messages in arrival order, duplicates included.
 */
using System.Collections.Generic;

public class InfoList
{
	public readonly List<string> lines = new List<string>();

	public void Add(string text, int type)
	{
		this.lines.Add(text);
	}
}
