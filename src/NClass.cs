/// <summary>
/// Holds a class's skill templates.
/// </summary>
public class NClass
{
	public SkillTemplate[] skillTemplates;
}
