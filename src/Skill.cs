/// <summary>
/// One skill entry: its template, point, damage, mana use, cooldown and power requirement.
/// </summary>
public class Skill
{
	public SkillTemplate template;

	public sbyte point;

	public int damage;

	public int manaUse;

	public int coolDown;

	public long powRequire;
}
