/*
 * Static lookup of clan images by sbyte id; Get uses the dictionary indexer, so an id that was
 * never added throws KeyNotFoundException.
 */
using System.Collections.Generic;

public class ClanImage
{
	public static Dictionary<sbyte, ClanImage> images = new Dictionary<sbyte, ClanImage>();

	public short[] idImage;

	public static ClanImage Get(sbyte id)
	{
		return ClanImage.images[id];
	}
}
