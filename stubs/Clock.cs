// Stand-in for the engine's timer: nothing here reads the time, so a restart has nothing to reset.
public class Clock
{
	public static void Restart()
	{
	}
}
