/// <summary>
/// Shared skill data: name, description lines, damage text, mana type, maximum point and its Skill
/// entries.
/// </summary>
public class SkillTemplate
{
	public string name;

	public string[] description;

	public string damInfo;

	public int manaUseType;

	public int maxPoint;

	public Skill[] skills;
}
