/*
 * Ordered list of entries of any type. ElementAt throws ArgumentOutOfRangeException for an index
 * outside 0 to Count()-1.
 */
using System.Collections.Generic;

public class Menu
{
	private readonly List<object> elements = new List<object>();

	public void Add(object element)
	{
		this.elements.Add(element);
	}

	public int Count()
	{
		return this.elements.Count;
	}

	public object ElementAt(int index)
	{
		return this.elements[index];
	}
}
