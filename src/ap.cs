using System.Collections.Generic;

public class ap
{
	public static Dictionary<sbyte, ap> images = new Dictionary<sbyte, ap>();

	public short[] idImage;

	public static ap b(sbyte id)
	{
		return ap.images[id];
	}
}
