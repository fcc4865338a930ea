/// <summary>
/// The type, id and place of an item action; the panel sends it as a command's choice data.
/// </summary>
public class ItemActionData
{
	public sbyte type;

	public short id;

	public sbyte where;
}
