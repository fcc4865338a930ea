/// <summary>
/// Singleton that holds the character's stats, class, skills and item arrays. GetSkill compares
/// each learned skill's template by reference and returns null when none matches; every entry must
/// be a Skill, or the cast throws. StartPreview stores the head, body, leg and bag parts in that
/// order. EndPreview restores the four -1 values that previewParts starts with, which PanelTests
/// reads as "no preview".
/// </summary>
public class Player
{
	private static Player instance;

	public string cName;

	public int cgender;

	public long cTiemNang;

	public long cPower;

	public int cHPGoc;

	public int cMPGoc;

	public int cDamGoc;

	public int cDefGoc;

	public int cCriticalGoc;

	public int expForOneAdd;

	public int hpFrom1000TiemNang;

	public int mpFrom1000TiemNang;

	public int damFrom1000TiemNang;

	public int defFrom1000TiemNang;

	public int criticalFrom1000Tiemnang;

	public NClass nClass;

	public Menu learnedSkills = new Menu();

	public ItemInstance[] arrItemBody;

	public ItemInstance[] arrItemBag;

	public ItemInstance[] arrItemBox;

	public int[] previewParts = new int[] { -1, -1, -1, -1 };

	public static Player GetInstance()
	{
		if (Player.instance == null)
		{
			Player.instance = new Player();
		}
		return Player.instance;
	}

	public Skill GetSkill(SkillTemplate t)
	{
		for (int i = 0; i < this.learnedSkills.Count(); i++)
		{
			Skill skill = (Skill)this.learnedSkills.ElementAt(i);
			if (skill.template == t)
			{
				return skill;
			}
		}
		return null;
	}

	public void StartPreview(int head, int body, int leg, int bag)
	{
		this.previewParts = new int[] { head, body, leg, bag };
	}

	public void EndPreview()
	{
		this.previewParts = new int[] { -1, -1, -1, -1 };
	}
}
