using System.Collections.Generic;

public class Menu
{
	private readonly List<object> elements = new List<object>();

	public void a(object element)
	{
		this.elements.Add(element);
	}

	public int c()
	{
		return this.elements.Count;
	}

	public object d(int index)
	{
		return this.elements[index];
	}
}
