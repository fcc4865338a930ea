/// <summary>
/// Record of one clan member. RoleName indexes Strings.clanRoles, so 0 gives "Leader", 2 gives
/// "Member", and a role outside 0 to 2 throws IndexOutOfRangeException.
/// </summary>
public class ClanMember
{
	public int ID;

	public string name;

	public int role;

	public int powerPoint;

	public int clanPoint;

	public int curClanPoint;

	public int donate;

	public int receive_donate;

	public string joinTime;

	public int head;

	public int leg;

	public int body;

	public static string RoleName(int role)
	{
		return Strings.clanRoles[role];
	}
}
