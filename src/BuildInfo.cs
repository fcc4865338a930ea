public class BuildInfo
{
	public static int ba;

	public static int bi = -1;
}
