/*
 * Builds the fixture data the tests share: items that each carry one power option, two-level skill
 * templates, and a character written into the Player singleton. Item and Template feed
 * GiveCharacter, which sets base stats, per-1000-potential gains, equipment, bag and box, and then
 * calls EndPreview after every field is set. The remaining helpers read back what the UI produced:
 * popup captions and ids, the description box lines joined with spaces, and the last request
 * recorded by the ActionSender's server.
 */
using System.Linq;

// The character's data as the server would give it, and what the screen holds.
public static class Play
{
	public static ItemInstance Item(string name, sbyte slot, int param)
	{
		ItemInstance item = new ItemInstance();
		item.template = new ItemTemplate();
		item.template.name = name;
		item.headTemp = 11;
		item.bodyTemp = 12;
		item.legTemp = 13;
		item.bagTemp = 14;
		// The slot argument becomes the option's type. The "#" in the name is where the tooltip
		// puts param, so a param of 30 reads "+30 power".
		item.itemOption = new ItemOption[] { Option(5, "+# power", slot, param) };
		return item;
	}

	public static ItemOption Option(int id, string name, sbyte type, int param)
	{
		ItemOption option = new ItemOption();
		option.optionTemplate = new ItemOptionTemplate();
		option.optionTemplate.id = id;
		option.optionTemplate.name = name;
		option.optionTemplate.type = type;
		option.param = param;
		return option;
	}

	public static SkillTemplate Template(string name)
	{
		SkillTemplate template = new SkillTemplate();
		template.name = name;
		template.description = new string[] { name + " hits one foe" };
		template.damInfo = "Damage %";
		template.maxPoint = 2;
		template.skills = new Skill[2];
		// Level i+1 gets damage 100*(i+1) and powRequire 2000*(i+1). Kick's two levels therefore
		// need 2000 and 4000 power and deal 100 and 200.
		for (int i = 0; i < 2; i++)
		{
			template.skills[i] = new Skill();
			template.skills[i].template = template;
			template.skills[i].point = (sbyte)(i + 1);
			template.skills[i].damage = 100 * (i + 1);
			template.skills[i].manaUse = 5;
			template.skills[i].coolDown = 500;
			template.skills[i].powRequire = 2000 * (i + 1);
		}
		return template;
	}

	public static Player GiveCharacter()
	{
		// This writes into the shared instance, so each test's constructor overwrites whatever an
		// earlier test left.
		Player player = Player.GetInstance();
		player.cgender = 0;
		player.cPower = 1000;
		player.cTiemNang = 0;
		player.cHPGoc = 100;
		player.cMPGoc = 200;
		player.cDamGoc = 10;
		player.cDefGoc = 2;
		player.cCriticalGoc = 1;
		player.expForOneAdd = 100;
		player.hpFrom1000TiemNang = 20;
		player.mpFrom1000TiemNang = 30;
		player.damFrom1000TiemNang = 1;
		player.defFrom1000TiemNang = 1;
		player.criticalFrom1000Tiemnang = 1;
		player.nClass = new NClass();
		player.nClass.skillTemplates = new SkillTemplate[] { Template("Kick"), Template("Beam") };
		player.learnedSkills = new Menu();
		// Only body slot 0 is filled, with a power of 10; the upgrade tests compare the bag hat's
		// 30 against it.
		player.arrItemBody = new ItemInstance[] { Item("Old hat", 0, 10), null, null };
		player.arrItemBag = new ItemInstance[] { Item("New hat", 0, 30), Item("Bean", 20, 1) };
		player.arrItemBox = new ItemInstance[] { Item("Box shirt", 1, 5), Item("Box bean", 20, 1), null };
		player.EndPreview();
		return player;
	}

	public static string[] Captions(PopupMenu menu)
	{
		// Reads items by index through ElementAt and casts each one to MenuItem, so an entry of
		// any other type would throw InvalidCastException.
		return Enumerable.Range(0, menu.items.Count()).Select(i => ((MenuItem)menu.items.ElementAt(i)).caption).ToArray();
	}

	public static int[] Ids(PopupMenu menu)
	{
		return Enumerable.Range(0, menu.items.Count()).Select(i => ((MenuItem)menu.items.ElementAt(i)).id).ToArray();
	}

	public static string Tooltip(StatUpgradePanel panel)
	{
		return string.Join(" ", panel.DescriptionBox.says);
	}

	public static string LastRequest()
	{
		// Returns null when no request has been sent.
		return ActionSender.GetInstance().server.requests.LastOrDefault();
	}
}
