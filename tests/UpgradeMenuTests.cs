/*
 * Drives the upgrade tab's rows. Rows 0 to 4 raise HP, MP, damage, defence and critical, row 5
 * sends a potential request, and row 6 is the first skill. The constructor starts Main, installs
 * the fixture character, selects tab 2 and shows the panel, and Fire selects a row and fires it.
 * Each row opens GameState.dialog or the popup menu, and the choices are checked through the
 * requests the server records.
 */
using System;
using Xunit;

public class UpgradeMenuTests
{
	private readonly StatUpgradePanel panel;

	private readonly Player player;

	public UpgradeMenuTests()
	{
		new Main().Start();
		this.player = Play.GiveCharacter();
		this.panel = GameState.mainPanel;
		this.panel.currentTabIndex = 2;
		this.panel.SwitchTabByIndex();
		this.panel.ShowPanel();
	}

	private void Fire(int row)
	{
		this.panel.selected = row;
		this.panel.FireSelectedRow();
	}

	[Fact]
	public void HpWithTooLittlePotentialShowsTheFiguresAndWithEnoughAsksAndSendsOnePoint()
	{
		this.player.cTiemNang = 500;
		this.Fire(0);
		// With expForOneAdd 100 and cHPGoc 100, one HP point is expected to cost 1100. 500
		// potential therefore gets only the shortfall message and a single OK button.
		Assert.Equal(Strings.notEnoughPotential + 500 + Strings.youNeed + 1100, GameState.dialog.text);
		Assert.Equal(new string[] { Strings.ok }, Play.Captions(GameState.dialog));
		GameState.dialog.Choose(0);
		Assert.False(GameState.dialog.isShow);

		this.player.cTiemNang = 2000;
		this.Fire(0);
		// With 2000 potential the dialog asks instead and names hpFrom1000TiemNang's 20 as the
		// gain. Choice 1 closes it without a request, and choice 0 sends "addPoint 0 1".
		Assert.Equal(Strings.spend + 1100 + Strings.potentialFor + 20 + Strings.hpQuestion, GameState.dialog.text);
		GameState.dialog.Choose(1);
		Assert.False(GameState.dialog.isShow);
		Assert.Empty(ActionSender.GetInstance().server.requests);
		this.Fire(0);
		GameState.dialog.Choose(0);
		Assert.Equal(new string[] { "addPoint 0 1" }, ActionSender.GetInstance().server.requests);
	}

	[Fact]
	public void MpAndDamageAskTheirOwnCosts()
	{
		this.player.cTiemNang = 1100;
		this.Fire(1);
		// cMPGoc 200 gives an expected cost of 1200, so 1100 is short by 100.
		Assert.Equal(Strings.notEnoughPotential + 1100 + Strings.youNeed + 1200, GameState.dialog.text);
		this.player.cTiemNang = 2000;
		this.Fire(1);
		Assert.Equal(Strings.spend + 1200 + Strings.potentialFor + 30 + Strings.mpQuestion, GameState.dialog.text);
		GameState.dialog.Choose(0);

		// With expForOneAdd 50 and cDamGoc 10, the damage cost is expected to be 500, and 499
		// checks the one-short edge.
		this.player.expForOneAdd = 50;
		this.player.cTiemNang = 499;
		this.Fire(2);
		Assert.Equal(Strings.notEnoughPotential + 499 + Strings.youNeed + 500, GameState.dialog.text);
		this.player.cTiemNang = 500;
		this.Fire(2);
		Assert.Equal(Strings.spend + 500 + Strings.potentialFor + 1 + Strings.damageQuestion, GameState.dialog.text);
		GameState.dialog.Choose(0);
		// The stat index in each request follows the row number.
		Assert.Equal(new string[] { "addPoint 1 1", "addPoint 2 1" }, ActionSender.GetInstance().server.requests);
	}

	[Fact]
	public void DefenceAndCriticalCostMoreWithEachPoint()
	{
		this.player.cTiemNang = 52000;
		this.Fire(3);
		// Figures of a thousand or more are shown with comma grouping. With cDefGoc 2, one defence
		// point is expected to cost 700,000.
		Assert.Equal(Strings.notEnoughPotential + "52,000" + Strings.youNeed + "700,000", GameState.dialog.text);
		this.player.cTiemNang = 700000;
		this.Fire(3);
		Assert.Equal(Strings.spend + "700,000" + Strings.potentialFor + 1 + Strings.defenceQuestion, GameState.dialog.text);
		GameState.dialog.Choose(0);

		// Sending the defence request leaves cTiemNang at 700,000, which falls short of the
		// 250,000,000 expected for critical with cCriticalGoc 1.
		this.Fire(4);
		Assert.Equal(Strings.notEnoughPotential + "700,000" + Strings.youNeed + "250,000,000", GameState.dialog.text);
		this.player.cTiemNang = 250000000;
		this.Fire(4);
		Assert.Equal(Strings.spend + "250,000,000" + Strings.potentialFor + 1 + Strings.criticalQuestion, GameState.dialog.text);
		GameState.dialog.Choose(0);

		this.Fire(5);
		// Row 5 sends "potentialRow 0" without opening a dialog.
		Assert.Equal(new string[] { "addPoint 3 1", "addPoint 4 1", "potentialRow 0" }, ActionSender.GetInstance().server.requests);
	}

	[Fact]
	public void ASkillRowOffersLearningUpgradingOrNothingAtItsMaximum()
	{
		SkillTemplate kick = this.player.nClass.skillTemplates[0];
		this.Fire(6);
		// When the skill is not learned there is one entry, id 9004, and the tooltip gives level
		// 1's 2,000 power. Choosing that entry sends "panelChoice 9004 Skill".
		Assert.Equal(new int[] { 9004 }, Play.Ids(GameState.popupMenu));
		Assert.Contains(Strings.notLearned, Play.Tooltip(this.panel));
		Assert.Contains(Strings.learnAtPower + "2,000", Play.Tooltip(this.panel));
		GameState.popupMenu.Choose(0);
		Assert.Equal("panelChoice 9004 Skill", Play.LastRequest());

		// With level 1 learned, the upgrade entry carries level 2 as its data, and the tooltip
		// shows level 2's 4,000 power and damage of 200.
		this.player.learnedSkills.Add(kick.skills[0]);
		this.Fire(6);
		Assert.Equal(new string[] { Strings.upgrade, Strings.shortcut }, Play.Captions(GameState.popupMenu));
		Assert.Same(kick.skills[1], ((MenuItem)GameState.popupMenu.items.ElementAt(0)).data);
		Assert.Contains(Strings.nextLevelAtPower + "4,000", Play.Tooltip(this.panel));
		Assert.Contains("Damage 200", Play.Tooltip(this.panel));

		this.player.learnedSkills = new Menu();
		this.player.learnedSkills.Add(kick.skills[1]);
		this.Fire(6);
		// Level 2 equals maxPoint 2, so only ids 9003 and 2 are offered, and choosing the second
		// closes the menu without sending anything.
		Assert.Equal(new int[] { 9003, 2 }, Play.Ids(GameState.popupMenu));
		Assert.Contains(Strings.highestLevel, Play.Tooltip(this.panel));
		int sent = ActionSender.GetInstance().server.requests.Count;
		GameState.popupMenu.Choose(1);
		Assert.False(GameState.popupMenu.isShow);
		Assert.Equal(sent, ActionSender.GetInstance().server.requests.Count);
	}

	[Fact]
	public void TheTenAndHundredPointMenusEndAtTheExpiryCheck()
	{
		this.player.cTiemNang = 11900;
		// At both potential values, firing the HP row is expected to throw DivideByZeroException,
		// and the popup stays hidden.
		Assert.Throws<DivideByZeroException>(() => this.Fire(0));
		this.player.cTiemNang = 209000;
		Assert.Throws<DivideByZeroException>(() => this.Fire(0));
		Assert.False(GameState.popupMenu.isShow);
	}
}
