public class ItemOption
{
	public ItemOptionTemplate optionTemplate;

	public int param;

	public string a()
	{
		return this.optionTemplate.name.Replace("#", this.param.ToString());
	}

	public string c()
	{
		return this.optionTemplate.name.Substring(1);
	}
}
