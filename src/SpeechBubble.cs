public class SpeechBubble
{
	public static SpeechBubble ahq;

	public int sayWidth;

	public int cx;

	public int cy;

	public int ch;

	public int mH;

	public int strY;

	public int sayRun;

	public int delay;

	public string[] says;

	public Player ahk;

	public sbyte starSlot;

	public sbyte maxStarSlot;
}
