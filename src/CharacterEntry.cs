/// <summary>
/// Pairs a Player record with a string s, with no behaviour.
/// </summary>
public class CharacterEntry
{
	public Player charInfo;

	public string s;
}
