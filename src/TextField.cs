public class TextField
{
	public string name;

	public string text = string.Empty;

	public string y()
	{
		return this.text;
	}
}
