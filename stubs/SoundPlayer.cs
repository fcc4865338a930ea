// Stand-in for the game's sound output: there is no audio device here, so nothing plays
// and there is nothing to stop.
public class SoundPlayer
{
	public static void Stop()
	{
	}
}
