/// <summary>
/// Record of one ranking entry: name, rank, two info strings and appearance ids.
/// </summary>
public class RankInfo
{
	public string name;

	public int rank;

	public string info;

	public string info2;

	public int headID;

	public int leg;

	public int body;
}
