/// <summary>
/// State of a text bubble: position and size fields, its split lines in says, the speaker and two
/// star slot counts.
/// </summary>
public class SpeechBubble
{
	public static SpeechBubble current;

	public int sayWidth;

	public int cx;

	public int cy;

	public int ch;

	public int mH;

	public int strY;

	public int sayRun;

	public int delay;

	public string[] says;

	public Player speaker;

	public sbyte starSlot;

	public sbyte maxStarSlot;
}
