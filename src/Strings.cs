/// <summary>
/// Shared UI text, read directly as static fields. Several entries begin or end with a space so
/// they can join with numbers: notEnoughPotential and youNeed frame two amounts, and spend,
/// potentialFor and a question such as hpQuestion build a confirmation. The tab arrays are compared
/// by reference: PanelTests expects the narrow box panel's tabs to be boxTab then bagTab, and the
/// same bagTab array ends outfitTabs. clanRoles is the table behind ClanMember.RoleName, so its
/// order fixes which number means which role.
/// </summary>
public class Strings
{
	public static string hat = "Hat";

	public static string shirt = "Shirt";

	public static string trousers = "Trousers";

	public static string gloves = "Gloves";

	public static string shoes = "Shoes";

	public static string hair = "Hair";

	public static string firstClassOnly = "For the first class only";

	public static string secondClassOnly = "For the second class only";

	public static string thirdClassOnly = "For the third class only";

	public static string powerNeeded = "Power needed:";

	public static string yourPower = "Your power:";

	public static string clanPoints = "Clan points:";

	public static string clanPointsNow = "Clan points now:";

	public static string given = "Given:";

	public static string items = " items";

	public static string received = "Received:";

	public static string askedFor = "Asked for:";

	public static string power = "Power:";

	public static string joined = "Joined:";

	public static string leader = "Leader:";

	public static string clanPower = "Clan power:";

	public static string members = "Members:";

	public static string clanLevel = "Clan level:";

	public static string founded = "Founded:";

	public static string level = "Level:";

	public static string mana = "Mana: ";

	public static string cooldown = "Cooldown:";

	public static string milliseconds = " ms";

	public static string highestLevel = "Highest level reached";

	public static string nextLevelAtPower = "Next level at power ";

	public static string nextLevel = "Next level:";

	public static string notLearned = "Not learned";

	public static string learnAtPower = "Learn at power ";

	public static string shortcut = "Shortcut";

	public static string ok = "OK";

	public static string upgrade = "Upgrade";

	public static string learn = "Learn";

	public static string notEnoughPotential = "Not enough potential: you have ";

	public static string youNeed = ", you need ";

	public static string spend = "Spend ";

	public static string potentialFor = " potential for ";

	public static string hpQuestion = " HP?";

	public static string mpQuestion = " MP?";

	public static string damageQuestion = " damage?";

	public static string defenceQuestion = " defence?";

	public static string criticalQuestion = " critical?";

	public static string add = "Add";

	public static string no = "No";

	public static string hpFor = " HP for ";

	public static string mpFor = " MP for ";

	public static string damageFor = " damage for ";

	public static string use = "Use";

	public static string raisesHp = "Raises your HP";

	public static string raisesMp = "Raises your MP";

	public static string raisesDamage = "Raises your damage";

	public static string takeOut = "Take out";

	public static string drop = "Drop";

	public static string putInBox = "Put in box";

	public static string takeOff = "Take off";

	public static string yes = "Yes";

	public static string cancel = "Cancel";

	public static string[] boxTab = new string[] { "Box" };

	public static string[] bagTab = new string[] { "Bag" };

	public static string[] combineTab = new string[] { "Combine" };

	public static string[][] outfitTabs = new string[][] { new string[] { "Outfit" }, new string[] { "Styles" }, Strings.bagTab };

	public static string[][] outfitTabsWithoutBag = new string[][] { new string[] { "Outfit" }, new string[] { "Styles" } };

	public static string[] mainTabs = new string[] { "Info", "Bag", "Skills", "Settings" };

	public static string[] defaultRows = new string[] { "Continue", "Back" };

	public static string[] clanRoles = new string[] { "Leader", "Deputy", "Member" };
}
