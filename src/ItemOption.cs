/// <summary>
/// An option whose name holds "#". GetText puts param there, so "+# power" with 5 reads "+5 power";
/// GetName drops the first character.
/// </summary>
public class ItemOption
{
	public ItemOptionTemplate optionTemplate;

	public int param;

	public string GetText()
	{
		return this.optionTemplate.name.Replace("#", this.param.ToString());
	}

	public string GetName()
	{
		return this.optionTemplate.name.Substring(1);
	}
}
