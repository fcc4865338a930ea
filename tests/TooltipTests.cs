/*
 * Checks the text the main panel builds for item, chat and rank tooltips. The constructor starts
 * Main, installs the fixture character and switches the panel to tab 1. FireOnBagItem swaps an
 * item into bag slot 0, fires row 3 and reads the joined description through Play.Tooltip. Chat
 * and rank tooltips are built directly, and both also fill partID from their head, leg and body
 * fields.
 */
using System;
using Xunit;

public class TooltipTests
{
	private readonly StatUpgradePanel panel;

	private readonly Player player;

	public TooltipTests()
	{
		new Main().Start();
		this.player = Play.GiveCharacter();
		this.panel = GameState.mainPanel;
		this.panel.currentTabIndex = 1;
		this.panel.SwitchTabByIndex();
	}

	private string FireOnBagItem(ItemInstance item)
	{
		// Overwrites bag slot 0, so later calls see the item the test passed in.
		this.player.arrItemBag[0] = item;
		this.panel.selected = 3;
		this.panel.FireSelectedRow();
		return Play.Tooltip(this.panel);
	}

	[Fact]
	public void AnItemTooltipShowsItsOptionsComparesItWithTheWornOneAndShowsItsRequirements()
	{
		ItemInstance hat = this.player.arrItemBag[0];
		// Keeps the power option at index 0 and adds options the tooltip treats differently.
		// Option 72 becomes the "+3" after the name, and 30 and 31 print without their "#".
		// Options 102 and 107 go into starSlot and maxStarSlot instead of the text.
		hat.itemOption = new ItemOption[] { hat.itemOption[0], Play.Option(72, "Upgrade", 0, 3), Play.Option(30, "#Unique", 0, 1), Play.Option(31, "#Bound", 0, 0), Play.Option(102, "Stars", 0, 2), Play.Option(107, "Slots", 0, 4) };
		string text = this.FireOnBagItem(hat);
		Assert.Contains("[FFF600]New hat[730E98] +[d40001]3[730E98] %", text);
		Assert.Contains("[5AFFF5]+30 power", text);
		Assert.Contains("[5AFFF5]Unique", text);
		Assert.Contains("[8080FF]Bound", text);
		Assert.DoesNotContain("Stars", text);
		Assert.Equal(2, this.panel.DescriptionBox.starSlot);
		Assert.Equal(4, this.panel.DescriptionBox.maxStarSlot);
		// 20 is the bag hat's power of 30 minus the worn hat's 10.
		Assert.Equal(20, hat.compare);
		Assert.DoesNotContain(Strings.firstClassOnly, text);
		Assert.DoesNotContain(Strings.powerNeeded, text);
	}

	[Fact]
	public void AnItemTooltipNamesTheRightGenderAndAStrengthRequirementOverOrUnderThePower()
	{
		ItemInstance hat = Play.Item("Cap", 0, 1);
		hat.template.gender = 2;
		// The character's power is 1000, so 1001 is one point over. The requirement line takes the
		// second bracket tag, and the player's own power is added.
		hat.template.strRequire = 1001;
		string text = this.FireOnBagItem(hat);
		Assert.Contains("[FFF600]" + Strings.thirdClassOnly, text);
		Assert.Contains("[8080FF]" + Strings.powerNeeded + " [455E6A]1001", text);
		Assert.Contains("[8080FF]" + Strings.yourPower + " [455E6A]1000", text);

		// Gender 0 matches the character's cgender of 0, so no class line appears. At exactly 1000
		// the requirement is met: the line switches to the first tag and the player's power line
		// is dropped.
		hat.template.gender = 0;
		hat.template.strRequire = 1000;
		text = this.FireOnBagItem(hat);
		Assert.DoesNotContain(Strings.firstClassOnly, text);
		Assert.Contains("[5AFFF5]" + Strings.powerNeeded + " [455E6A]1000", text);
		Assert.DoesNotContain(Strings.yourPower, text);
	}

	[Fact]
	public void AChatTooltipShowsTheMembersPointsAndARequest()
	{
		ClanMember member = new ClanMember();
		member.ID = 7;
		member.clanPoint = 40;
		member.head = 1;
		member.leg = 2;
		member.body = 3;
		// The blank member comes first, so the lookup must find ID 7 at index 1 rather than take
		// the first entry.
		this.panel.myMember.Add(new ClanMember());
		this.panel.myMember.Add(member);
		ChatMessage message = new ChatMessage();
		message.playerName = "Ann";
		message.playerId = 7;
		message.role = 1;
		message.chat = new string[] { "hi" };
		// Type 1 adds the request line, built from recieve 2 and maxCap 5.
		message.type = 1;
		message.recieve = 2;
		message.maxCap = 5;
		this.panel.BuildChatTooltip(message);
		string text = Play.Tooltip(this.panel);
		Assert.Contains("[7979FE]Ann [8B5B86]" + Strings.clanRoles[1], text);
		Assert.Contains("[637E91]" + Strings.clanPoints + " [455E6A]40", text);
		Assert.Contains("[637E91]hi", text);
		Assert.Contains("[fce038]" + Strings.askedFor + " [455E6A]2 [90654F]5", text);
		Assert.Equal(new int[] { 1, 2, 3 }, this.panel.partID);

		// No member has ID 8 and type 0 carries no request, so points, request and parts are all
		// left out. partID is cleared first, so the null check shows that nothing set it.
		message.playerId = 8;
		message.type = 0;
		this.panel.partID = null;
		this.panel.BuildChatTooltip(message);
		Assert.DoesNotContain(Strings.clanPoints, Play.Tooltip(this.panel));
		Assert.DoesNotContain(Strings.askedFor, Play.Tooltip(this.panel));
		Assert.Null(this.panel.partID);
	}

	[Fact]
	public void ARankTooltipShowsTheRankAndItsParts()
	{
		RankInfo rank = new RankInfo();
		rank.name = "Ann";
		rank.rank = 4;
		rank.info = "Top";
		rank.info2 = "Fast";
		rank.headID = 1;
		rank.leg = 2;
		rank.body = 3;
		// currItem is set beforehand so the check below shows that building a rank tooltip clears
		// it.
		this.panel.currItem = this.player.arrItemBag[0];
		this.panel.BuildRankTooltip(rank);
		Assert.Equal("[637E91]Ann [637E91]4 [637E91]Top [90654F]Fast", Play.Tooltip(this.panel));
		Assert.Equal(new int[] { 1, 2, 3 }, this.panel.partID);
		Assert.Null(this.panel.currItem);
	}

	[Fact]
	public void MemberAndClanTooltipsEndAtTheExpiryCheck()
	{
		ClanMember member = new ClanMember();
		member.role = 2;
		// Both the member tooltip and the clan tooltip are expected to throw
		// DivideByZeroException.
		Assert.Throws<DivideByZeroException>(() => this.panel.BuildMemberTooltip(member));
		ClanInfo clan = new ClanInfo();
		clan.name = "Wolves";
		clan.slogan = "Run";
		Assert.Throws<DivideByZeroException>(() => this.panel.BuildClanTooltip(clan));
	}
}
