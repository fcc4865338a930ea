/// <summary>
/// Holds a field's name and text; GetText returns the text unchanged.
/// </summary>
public class TextField
{
	public string name;

	public string text = string.Empty;

	public string GetText()
	{
		return this.text;
	}
}
