/// <summary>
/// Item data shared by all copies of an item: name, gender, strength requirement, description and
/// icon id.
/// </summary>
public class ItemTemplate
{
	public string name;

	public sbyte gender;

	public int strRequire;

	public string description = string.Empty;

	public short iconID;
}
