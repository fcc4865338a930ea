/// <summary>
/// Plain record of a clan's name, slogan, leader, power, member counts, level, date and image id.
/// </summary>
public class ClanInfo
{
	public string name;

	public string slogan;

	public string leaderName;

	public int powerPoint;

	public int currMember;

	public int maxMember;

	public int level;

	public int date;

	public int imgID;
}
