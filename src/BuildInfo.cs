/// <summary>
/// Static build data: MatrixReporter's support checks read dataBuild, and selection starts at -1.
/// </summary>
public class BuildInfo
{
	public static int dataBuild;

	public static int selection = -1;
}
