/// <summary>
/// One item with its template and options. IsGear is true when the first option's type is below the
/// number of body slots, for example type 1 with three slots; it needs arrItemBody to be set.
/// </summary>
public class ItemInstance
{
	public ItemTemplate template;

	public ItemOption[] itemOption;

	public string reason = string.Empty;

	public int compare;

	public short headTemp;

	public short bodyTemp;

	public short legTemp;

	public short bagTemp;

	public bool IsGear()
	{
		return this.itemOption != null && this.itemOption.Length > 0 && this.itemOption[0].optionTemplate.type < Player.GetInstance().arrItemBody.Length;
	}
}
