/*
 * Wraps text into lines by counting characters, taking each character to be charWidth pixels wide;
 * every '\n' starts a new line.
 */
using System.Collections.Generic;

public class GameFont
{
	private readonly int charWidth;

	public GameFont(int charWidth)
	{
		this.charWidth = charWidth;
	}

	public string[] SplitLines(string text, int width)
	{
		List<string> lines = new List<string>();
		int maxChars = width / this.charWidth;
		foreach (string paragraph in text.Split('\n'))
		{
			string line = string.Empty;
			foreach (string word in paragraph.Split(' '))
			{
				// With width 36 and charWidth 6, maxChars is 6: "ab cd ef" gives "ab cd" (length
				// 5), then "ef". A word longer than maxChars stays whole on a line of its own.
				if (line.Length > 0 && line.Length + 1 + word.Length > maxChars)
				{
					lines.Add(line);
					line = word;
				}
				else
				{
					line = (line.Length == 0) ? word : line + " " + word;
				}
			}
			lines.Add(line);
		}
		return lines.ToArray();
	}
}
