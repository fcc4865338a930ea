public class Strings
{
	public static string p = "Hat";

	public static string o = "Shirt";

	public static string n = "Trousers";

	public static string r = "Gloves";

	public static string pt = "Shoes";

	public static string pv = "Hair";

	public static string gz = "For the first class only";

	public static string ha = "For the second class only";

	public static string hb = "For the third class only";

	public static string hd = "Power needed:";

	public static string he = "Your power:";

	public static string ih = "Clan points:";

	public static string ii = "Clan points now:";

	public static string ik = "Given:";

	public static string @in = " items";

	public static string il = "Received:";

	public static string io = "Asked for:";

	public static string ip = "Power:";

	public static string iq = "Joined:";

	public static string ir = "Leader:";

	public static string it = "Clan power:";

	public static string iu = "Members:";

	public static string jd = "Clan level:";

	public static string je = "Founded:";

	public static string ng = "Level:";

	public static string nh = "Mana: ";

	public static string ni = "Cooldown:";

	public static string nj = " ms";

	public static string nk = "Highest level reached";

	public static string nl = "Next level at power ";

	public static string nm = "Next level:";

	public static string nn = "Not learned";

	public static string no = "Learn at power ";

	public static string hm = "Shortcut";

	public static string dv = "OK";

	public static string hk = "Upgrade";

	public static string np = "Learn";

	public static string mo = "Not enough potential: you have ";

	public static string mp = ", you need ";

	public static string mq = "Spend ";

	public static string mr = " potential for ";

	public static string ms = " HP?";

	public static string mt = " MP?";

	public static string mu = " damage?";

	public static string mv = " defence?";

	public static string mw = " critical?";

	public static string mn = "Add";

	public static string ep = "No";

	public static string na = " HP for ";

	public static string nb = " MP for ";

	public static string nc = " damage for ";

	public static string ed = "Use";

	public static string nq = "Raises your HP";

	public static string nr = "Raises your MP";

	public static string ns = "Raises your damage";

	public static string ks = "Take out";

	public static string kt = "Drop";

	public static string ho = "Put in box";

	public static string hp = "Take off";

	public static string ef = "Yes";

	public static string apk = "Cancel";

	public static string[] gj = new string[] { "Box" };

	public static string[] gk = new string[] { "Bag" };

	public static string[] gl = new string[] { "Combine" };

	public static string[][] cz = new string[][] { new string[] { "Outfit" }, new string[] { "Styles" }, Strings.gk };

	public static string[][] da = new string[][] { new string[] { "Outfit" }, new string[] { "Styles" } };

	public static string[] mainTabs = new string[] { "Info", "Bag", "Skills", "Settings" };

	public static string[] defaultRows = new string[] { "Continue", "Back" };

	public static string[] clanRoles = new string[] { "Leader", "Deputy", "Member" };
}
