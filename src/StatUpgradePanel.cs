/*
 * Drives a scrolling list panel for stat upgrades, skills, item boxes, bag, outfits and clan data,
 * and builds the tooltip bubbles and popup menus for the selected row. The OpenTabType and
 * SwitchTabByIndex methods set `type`, place the panel with LayOut and size the list through
 * SetListRows, which restores the scroll saved for the current tab. FireSelectedRow sends the
 * selected row to OpenUpgradeMenu, ShowItemActions or ConfirmClose, and these fill DescriptionBox
 * and show GameState.popupMenu. The menu entries point back at this panel, so Notify either
 * handles a choice here or forwards its id and data to ActionSender. On wide screens a second
 * instance, stored in GameState.secondPanel, shows the bag beside the first.
 */
using System;
using UnityEngine;
public partial class StatUpgradePanel : IValueSink, ISessionHandler
{
	/// <summary>
	/// Command id that Notify treats as a request to close the panel; the close button in the
	/// constructor is built with it.
	/// </summary>
	private const int CloseCommandId = 4006;

	/// <summary>
	/// Shared by every instance: LayOut uses it for the panel width, and the OpenTabType methods
	/// compare the screen width against twice this value to decide whether a second panel fits.
	/// </summary>
	public static int panelWidth = 175;

	/// <summary>
	/// Static tab-name sets rebuilt by the OpenTabType methods each time they run, so the last
	/// panel that opened decides their contents.
	/// </summary>
	public static string[][] boxTabNames;

	public static string[][] combineTabNames;

	public static string[][] outfitTabNames;

	/// <summary>
	/// Row labels whose count sets the list length for the settings, styles and list tabs through
	/// ResetScrollLimits.
	/// </summary>
	public static string[] defaultTabLabels = Strings.defaultRows;

	/// <summary>
	/// Static reference that ReleaseResources clears, dropping its texture first.
	/// </summary>
	public static StatUpgradePanel Instance;

	/// <summary>
	/// List mode, also used as the index into tabName; FireSelectedRow and ShowItemActions branch
	/// on it.
	/// </summary>
	public int type;

	/// <summary>
	/// Index of the open tab; it selects the saved scroll in cmyLast, so it has to stay below that
	/// array's length of 5.
	/// </summary>
	public int currentTabIndex;

	/// <summary>
	/// Per-type tab labels with 23 slots; each OpenTabType method writes the slot for its own type.
	/// </summary>
	public string[][][] tabName;

	public string[] tabLabels;

	public string[] mainTabName;

	/// <summary>
	/// Vertical scroll saved for each tab index; SetListRows and ResetListScroll read it back and
	/// clamp it into the valid range.
	/// </summary>
	public int[] cmyLast;

	public int currentListLength;

	/// <summary>
	/// Row height in pixels, set to 24 whenever a list is sized; popup menus use it to place
	/// themselves under the selected row.
	/// </summary>
	public int ITEM_HEIGHT;

	/// <summary>
	/// Selected row, or -1 on touch screens until a row is tapped; the action methods return early
	/// when it is negative.
	/// </summary>
	public int selected;

	public int baseX;

	/// <summary>
	/// Top offset of the list area, one eighth of the screen height, set in LayOut.
	/// </summary>
	public int yScroll;

	/// <summary>
	/// Visible list height, which is the screen height minus twice yScroll.
	/// </summary>
	public int hScroll;

	public int wScroll;

	/// <summary>
	/// Largest allowed vertical scroll: total row height minus the visible height, never below 0.
	/// </summary>
	public int scrollYLimit;

	public int ScrollOffsetX;

	public int TargetScrollX;

	/// <summary>
	/// Current vertical scroll, always set together with targetScrollY so that a new list starts at
	/// rest.
	/// </summary>
	public int ScrollOffsetY;

	public int targetScrollY;

	/// <summary>
	/// Set to -1 by OpenTabType12 together with isDoneCombine = true.
	/// </summary>
	public int combineSuccess;

	public bool isDoneCombine;

	public bool isShow;

	public bool isClose;

	public bool isBoxClan;

	public bool closeRequested;

	/// <summary>
	/// Set to 20 by ShowPanel each time the panel is shown.
	/// </summary>
	public int closeTimer;

	/// <summary>
	/// Icon shown with the tooltip: an item template icon, a clan image id, 0 for skills, -1 for
	/// stat rows.
	/// </summary>
	public int idIcon;

	/// <summary>
	/// Head, leg and body part ids for a character preview in the tooltip; the item and skill
	/// tooltips clear it.
	/// </summary>
	public int[] partID;

	/// <summary>
	/// Tooltip bubble, rebuilt by each Build method and by RefreshSelectedInfo, and set to null
	/// when the selected row holds no item.
	/// </summary>
	public SpeechBubble DescriptionBox;

	/// <summary>
	/// Item under preview; IsPreviewing and ShowPanel test it, and BuildItemTooltip reads it for
	/// the power requirement and the compare value.
	/// </summary>
	public ItemInstance currItem;

	public Player charInfo;

	public Menu myMember;

	public Menu vItemCombine;

	public MenuItem cmdClose;

	public ChatController chatTField;

	public Texture2D texture;

	/// <summary>
	/// Creates the menus and the close button, binds the shared chat controller and takes the main
	/// tab labels from Strings; the panel is not laid out or shown until an Open method and
	/// ShowPanel run.
	/// </summary>
	public StatUpgradePanel()
	{
		this.tabName = new string[23][][];
		this.cmyLast = new int[5];
		this.myMember = new Menu();
		this.vItemCombine = new Menu();
		this.cmdClose = new MenuItem(string.Empty, this, StatUpgradePanel.CloseCommandId, null);
		this.chatTField = ChatController.GetInstance();
		this.mainTabName = Strings.mainTabs;
	}

	/// <summary>
	/// Sets the horizontal anchor: 0 puts the panel on the left, 1 centers it and 2 puts it on the
	/// right; any other value keeps the old baseX. With a 480-pixel screen, 1 gives (480−175)/2 =
	/// 152 and 2 gives 305. A 320-pixel-high screen gives yScroll 40 and hScroll 240.
	/// </summary>
	public void LayOut(int position)
	{
		if (position == 0)
		{
			this.baseX = 0;
		}
		if (position == 1)
		{
			this.baseX = (GameState.screenWidth - StatUpgradePanel.panelWidth) / 2;
		}
		if (position == 2)
		{
			this.baseX = GameState.screenWidth - StatUpgradePanel.panelWidth;
		}
		this.yScroll = GameState.screenHeight / 8;
		this.hScroll = GameState.screenHeight - 2 * this.yScroll;
		this.wScroll = StatUpgradePanel.panelWidth;
	}

	/// <summary>
	/// Each SetUp method passes a row count to SetListRows; the settings, styles and list tabs all
	/// take their count from defaultTabLabels.
	/// </summary>
	private void SetUpBoxTab()
	{
		this.SetListRows(Player.GetInstance().arrItemBox.Length);
	}

	/// <summary>
	/// Bag rows list the body slots first and the bag slots after them, which is the same order
	/// ShowItemActions uses to turn a row back into a slot.
	/// </summary>
	private void SetUpBagTab()
	{
		this.SetListRows(Player.GetInstance().arrItemBody.Length + Player.GetInstance().arrItemBag.Length);
	}

	/// <summary>
	/// Six fixed stat rows come before one row per skill template; OpenUpgradeMenu relies on this
	/// by taking selected − 6 as the skill index.
	/// </summary>
	private void SetUpSkillTab()
	{
		this.SetListRows(6 + Player.GetInstance().nClass.skillTemplates.Length);
	}

	private void SetUpClanTab()
	{
		this.SetListRows(this.myMember.Count());
	}

	private void SetUpOutfitTab()
	{
		this.SetListRows(this.tabLabels.Length);
	}

	private void SetUpSettingsTab()
	{
		this.ResetScrollLimits();
	}

	private void SetUpStylesTab()
	{
		this.ResetScrollLimits();
	}

	private void SetUpListTab()
	{
		this.ResetScrollLimits();
	}

	/// <summary>
	/// Configures an instance as the right-hand bag panel; the caller fills tabName[7] first and
	/// then calls ShowPanel.
	/// </summary>
	public void OpenAsSecondPanel()
	{
		this.type = 7;
		this.LayOut(2);
		this.SetUpBagTab();
	}

	public bool IsPreviewing()
	{
		return this.currItem != null;
	}

	/// <summary>
	/// Returns the first option's param minus the param of the item worn in the body slot named by
	/// that option's template type. Non-gear items and empty slots give 0. A 120 item against a
	/// worn 100 gives 20.
	/// </summary>
	public int CompareWithWorn(ItemInstance item)
	{
		if (!item.IsGear())
		{
			return 0;
		}
		ItemInstance worn = Player.GetInstance().arrItemBody[item.itemOption[0].optionTemplate.type];
		if (worn == null)
		{
			return 0;
		}
		return item.itemOption[0].param - worn.itemOption[0].param;
	}

	/// <summary>
	/// Hides the panel and calls ReleaseResources, which also switches this instance back to type
	/// 0.
	/// </summary>
	public void ClosePanel()
	{
		this.isShow = false;
		this.isClose = true;
		this.ReleaseResources();
	}

	/// <summary>
	/// Dispatches menu choices. Ids 9000, 9006 and 9007 add 1, 10 or 100 points to the stat of the
	/// selected row, so `selected` must not change while a menu is open. Ids 4005 and 4007 close
	/// the dialog, and the close id closes the panel. Every other id, such as the item, skill and
	/// confirm actions, goes to the server together with its data.
	/// </summary>
	public void Notify(int id, object data)
	{
		switch (id)
		{
		case 9000:
			ActionSender.GetInstance().AddStatPoints(this.selected, 1);
			return;
		case 9006:
			ActionSender.GetInstance().AddStatPoints(this.selected, 10);
			return;
		case 9007:
			ActionSender.GetInstance().AddStatPoints(this.selected, 100);
			return;
		case 4005:
		case 4007:
			GameState.CloseDialog();
			return;
		case StatUpgradePanel.CloseCommandId:
			this.ClosePanel();
			return;
		default:
			ActionSender.GetInstance().SendPanelChoice(id, data);
			return;
		}
	}

	/// <summary>
	/// Both methods only hide the shared chat field; Exchange ignores its arguments.
	/// </summary>
	public void Exchange(string text, string to)
	{
		this.Close();
	}

	public void Close()
	{
		this.chatTField.isShow = false;
	}

	/// <summary>
	/// Routes the activated row by list mode. Type 0 on tab 2 opens the upgrade menu; types 2 and
	/// 7, and type 0 on tab 1, show item actions; types 3 and 22 run ConfirmClose. The checks are
	/// separate ifs, but no type and tab pair matches more than one of them.
	/// </summary>
	public void FireSelectedRow()
	{
		if (this.type == 0 && this.currentTabIndex == 2)
		{
			this.OpenUpgradeMenu();
		}
		if (this.type == 2 || this.type == 7 || (this.type == 0 && this.currentTabIndex == 1))
		{
			this.ShowItemActions();
		}
		if (this.type == 3 || this.type == 22)
		{
			this.ConfirmClose();
		}
	}

	/// <summary>
	/// A screen wider than 2 × panelWidth (more than 350 pixels with the default) gets a single box
	/// tab plus a second panel on the right showing the bag. Narrower screens instead get both box
	/// and bag as tabs in this one panel.
	/// </summary>
	public void OpenTabType2()
	{
		this.type = 2;
		if (GameState.screenWidth > 2 * StatUpgradePanel.panelWidth)
		{
			boxTabNames = new string[][]
			{
				Strings.boxTab
			};
		}
		else
		{
			boxTabNames = new string[][]
			{
				Strings.boxTab,
				Strings.bagTab
			};
		}
		this.tabName[2] = boxTabNames;
		this.LayOut(0);
		if (this.currentTabIndex == 0)
		{
			this.SetUpBoxTab();
		}
		if (this.currentTabIndex == 1)
		{
			this.SetUpBagTab();
		}
		if (GameState.screenWidth > 2 * StatUpgradePanel.panelWidth)
		{
			GameState.secondPanel = new StatUpgradePanel();
			// The second panel needs tabName[7] filled before OpenAsSecondPanel sets its type to
			// 7.
			GameState.secondPanel.tabName[7] = new string[][]
			{
				new string[]
				{
					string.Empty
				}
			};
			GameState.secondPanel.OpenAsSecondPanel();
			GameState.secondPanel.ShowPanel();
		}
	}

	/// <summary>
	/// Same split as OpenTabType2 but for combining, with the combine list on tab 0 and the bag on
	/// tab 1 or in a second panel; it also resets the combine result fields at the end.
	/// </summary>
	public void OpenTabType12()
	{
		this.type = 12;
		if (GameState.screenWidth > 2 * StatUpgradePanel.panelWidth)
		{
			StatUpgradePanel.combineTabNames = new string[][]
			{
				Strings.combineTab
			};
		}
		else
		{
			StatUpgradePanel.combineTabNames = new string[][]
			{
				Strings.combineTab,
				Strings.bagTab
			};
		}
		this.tabName[this.type] = StatUpgradePanel.combineTabNames;
		this.LayOut(0);
		if (this.currentTabIndex == 0)
		{
			this.ResetListScroll();
		}
		if (this.currentTabIndex == 1)
		{
			this.SetUpBagTab();
		}
		if (GameState.screenWidth > 2 * StatUpgradePanel.panelWidth)
		{
			GameState.secondPanel = new StatUpgradePanel();
			GameState.secondPanel.tabName[7] = new string[][]
			{
				new string[]
				{
					string.Empty
				}
			};
			GameState.secondPanel.OpenAsSecondPanel();
			GameState.secondPanel.ShowPanel();
		}
		this.combineSuccess = -1;
		this.isDoneCombine = true;
	}

	/// <summary>
	/// Works like SetListRows with vItemCombine.Count() + 1 rows. With 9 entries, 10 rows × 24 =
	/// 240 pixels; if hScroll is 240 the limit is 0, so any saved scroll is clamped to 0.
	/// </summary>
	public void ResetListScroll()
	{
		this.currentListLength = this.vItemCombine.Count() + 1;
		this.ITEM_HEIGHT = 24;
		this.scrollYLimit = this.currentListLength * this.ITEM_HEIGHT - this.hScroll;
		if (this.scrollYLimit < 0)
		{
			this.scrollYLimit = 0;
		}
		// Restores the scroll saved for this tab and clamps it to the range from 0 to
		// scrollYLimit.
		this.ScrollOffsetY = (this.targetScrollY = this.cmyLast[this.currentTabIndex]);
		if (this.ScrollOffsetY < 0)
		{
			this.ScrollOffsetY = (this.targetScrollY = 0);
		}
		else
		{
			if (this.ScrollOffsetY > this.scrollYLimit)
			{
				this.ScrollOffsetY = (this.targetScrollY = this.scrollYLimit);
			}
		}
		this.selected = (GameState.isTouchScreen ? -1 : 0);
	}

	/// <summary>
	/// Resets the horizontal scroll as well as the list.
	/// </summary>
	public void OpenTabType22()
	{
		this.type = 22;
		this.LayOut(0);
		this.ResetScrollLimits();
		this.ScrollOffsetX = (this.TargetScrollX = 0);
	}

	private void ResetScrollLimits()
	{
		this.SetListRows(StatUpgradePanel.defaultTabLabels.Length);
	}

	/// <summary>
	/// Sizes the list and clamps the saved scroll. For example, 20 rows give 480 − 240 = 240 as the
	/// limit, so a saved 300 becomes 240 and a saved −5 becomes 0. The selection resets to row 0,
	/// or to -1 on touch screens.
	/// </summary>
	private void SetListRows(int rows)
	{
		this.ITEM_HEIGHT = 24;
		this.selected = (GameState.isTouchScreen ? -1 : 0);
		this.currentListLength = rows;
		this.scrollYLimit = this.currentListLength * this.ITEM_HEIGHT - this.hScroll;
		if (this.scrollYLimit < 0)
		{
			this.scrollYLimit = 0;
		}
		this.ScrollOffsetY = (this.targetScrollY = this.cmyLast[this.currentTabIndex]);
		if (this.ScrollOffsetY < 0)
		{
			this.ScrollOffsetY = (this.targetScrollY = 0);
		}
		else
		{
			if (this.ScrollOffsetY > this.scrollYLimit)
			{
				this.ScrollOffsetY = (this.targetScrollY = this.scrollYLimit);
			}
		}
	}

	/// <summary>
	/// The tab set depends on whether a second panel exists, because the bag tab is left out when
	/// one is present. When cgender is 1, tabLabels gets a sixth label and the outfit tab gets one
	/// more row. The panel is placed on the right.
	/// </summary>
	public void OpenTabType21()
	{
		this.type = 21;
		if (GameState.secondPanel == null)
		{
			StatUpgradePanel.outfitTabNames = Strings.outfitTabs;
		}
		else
		{
			StatUpgradePanel.outfitTabNames = Strings.outfitTabsWithoutBag;
		}
		this.tabName[21] = StatUpgradePanel.outfitTabNames;
		if (Player.GetInstance().cgender == 1)
		{
			this.tabLabels = new string[]
			{
				Strings.hat,
				Strings.shirt,
				Strings.trousers,
				Strings.gloves,
				Strings.shoes,
				Strings.hair
			};
		}
		else
		{
			this.tabLabels = new string[]
			{
				Strings.hat,
				Strings.shirt,
				Strings.trousers,
				Strings.gloves,
				Strings.shoes
			};
		}
		this.LayOut(2);
		if (this.currentTabIndex == 0)
		{
			this.SetUpOutfitTab();
		}
		if (this.currentTabIndex == 1)
		{
			this.SetUpStylesTab();
		}
		if (this.currentTabIndex == 2)
		{
			this.SetUpBagTab();
		}
	}

	/// <summary>
	/// Returns the panel to type 0 on the left. Tab 0 only lays out and does not resize the list.
	/// Tab 3 shows settings when mainTabName has exactly 4 entries and the clan list otherwise, so
	/// settings may sit on tab 3 or tab 4.
	/// </summary>
	public void SwitchTabByIndex()
	{
		this.type = 0;
		this.LayOut(0);
		if (this.currentTabIndex == 1)
		{
			this.SetUpBagTab();
		}
		if (this.currentTabIndex == 2)
		{
			this.SetUpSkillTab();
		}
		if (this.currentTabIndex == 3)
		{
			if (this.mainTabName.Length == 4)
			{
				this.SetUpSettingsTab();
			}
			else
			{
				this.SetUpClanTab();
			}
		}
		if (this.currentTabIndex == 4)
		{
			this.SetUpSettingsTab();
		}
	}

	/// <summary>
	/// Same as OpenTabType22 except for the type value; both reset the horizontal scroll.
	/// </summary>
	public void OpenTabType3()
	{
		this.type = 3;
		this.LayOut(0);
		this.SetUpListTab();
		this.ScrollOffsetX = (this.TargetScrollX = 0);
	}

	/// <summary>
	/// Builds the item tooltip as a string of lines, each line starting with a bracketed color tag.
	/// A class restriction line appears when the template gender differs from the player's. Option
	/// 72 is added after the name as a percentage and skipped later.
	/// </summary>
	public void BuildItemTooltip(ItemInstance item)
	{
		this.DescriptionBox = new SpeechBubble();
		string optionText = string.Empty;
		string text = string.Empty;
		if (item.template.gender != Player.GetInstance().cgender)
		{
			if (item.template.gender == 0)
			{
				text = text + "\n[FFF600]" + Strings.firstClassOnly;
			}
			else if (item.template.gender == 1)
			{
				text = text + "\n[FFF600]" + Strings.secondClassOnly;
			}
			else if (item.template.gender == 2)
			{
				text = text + "\n[FFF600]" + Strings.thirdClassOnly;
			}
		}
		string percentText = string.Empty;
		if (item.itemOption != null)
		{
			for (int i = 0; i < item.itemOption.Length; i++)
			{
				if (item.itemOption[i].optionTemplate.id == 72)
				{
					percentText = "[730E98] +[d40001]" + item.itemOption[i].param + "[730E98] %";
				}
			}
		}
		text = text + "[FFF600]" + item.template.name + percentText;
		if (item.itemOption != null)
		{
			for (int i = 0; i < item.itemOption.Length; i++)
			{
				// Options whose template name starts with "#" are shown only when param is 1 or 0,
				// each value with its own color; other param values add nothing.
				if (item.itemOption[i].optionTemplate.name.StartsWith("#"))
				{
					optionText = item.itemOption[i].GetName();
					if (item.itemOption[i].param == 1)
					{
						text = text + "\n[5AFFF5]" + optionText;
					}
					if (item.itemOption[i].param == 0)
					{
						text = text + "\n[8080FF]" + optionText;
					}
				}
				else
				{
					optionText = item.itemOption[i].GetText();
					if (!optionText.Equals(string.Empty))
					{
						if (item.itemOption[i].optionTemplate.id == 72)
						{
							continue;
						}
						// Options 102 and 107 set the star slot counts on the bubble instead of
						// adding text; their values are cast to sbyte.
						if (item.itemOption[i].optionTemplate.id == 102)
						{
							this.DescriptionBox.starSlot = (sbyte)item.itemOption[i].param;
							MathUtil.Log("s : " + this.DescriptionBox.starSlot);
						}
						else if (item.itemOption[i].optionTemplate.id == 107)
						{
							this.DescriptionBox.maxStarSlot = (sbyte)item.itemOption[i].param;
							MathUtil.Log("ms : " + this.DescriptionBox.maxStarSlot);
						}
						else
						{
							text = text + "\n[5AFFF5]" + optionText;
						}
					}
				}
			}
		}
		// The power requirement and the compare value are read from currItem, which
		// ShowItemActions sets to this same item before the call. A requirement of 1 or less adds
		// only an empty tagged line, and an unmet requirement also shows the player's cPower.
		if (this.currItem.template.strRequire > 1)
		{
			string powerText = Strings.powerNeeded + "\n[455E6A]" + this.currItem.template.strRequire;
			if (this.currItem.template.strRequire > Player.GetInstance().cPower)
			{
				text = text + "\n[8080FF]" + powerText;
				text = text + "\n[8080FF]" + Strings.yourPower + "\n[455E6A]" + Player.GetInstance().cPower;
			}
			else
			{
				text = text + "\n[5AFFF5]" + powerText;
			}
		}
		else
		{
			text += "\n[5AFFF5]";
		}
		this.currItem.compare = this.CompareWithWorn(this.currItem);
		text += "\n[5A94A5]";
		text = text + "\n[FFF600]" + item.template.description;
		if (!item.reason.Equals(string.Empty))
		{
			if (!item.template.description.Equals(string.Empty))
			{
				text += "\n[5A94A5]";
			}
			text = text + "\n[5AFFF5]" + item.reason;
		}
		// A blank tagged line is added when maxStarSlot is above zero.
		if (this.DescriptionBox.maxStarSlot > 0)
		{
			text += "\n[fce038]";
		}
		this.SetBubbleText(this.DescriptionBox, text);
		this.idIcon = item.template.iconID;
		this.partID = null;
		this.charInfo = null;
	}

	/// <summary>
	/// Wraps the text to 150 pixels and sizes the bubble as 18 + 12 per line; 5 lines give 78. The
	/// bubble sits directly above the popup menu, and if its top would be above y 10, both are
	/// moved down together. With menuY 50, cy starts at −28 and both move 38 pixels, ending at cy
	/// 10 and menuY 88. The very long delay keeps the bubble visible.
	/// </summary>
	public void SetBubbleText(SpeechBubble bubble, string text)
	{
		bubble.sayWidth = 160;
		bubble.cx = 3 + this.baseX;
		bubble.says = UiDraw.tooltipFont.SplitLines(text, bubble.sayWidth - 10);
		bubble.delay = 10000000;
		bubble.speaker = null;
		bubble.sayRun = 7;
		bubble.ch = 15 - bubble.sayRun + bubble.says.Length * 12 + 10;
		bubble.cy = GameState.popupMenu.menuY - bubble.ch;
		while (bubble.cy < 10)
		{
			bubble.cy++;
			GameState.popupMenu.menuY++;
		}
		bubble.mH = 0;
		bubble.strY = 10;
	}

	/// <summary>
	/// Same geometry as SetBubbleText, but it takes lines that are already split and does not push
	/// the bubble below y 10.
	/// </summary>
	public void SetBubbleLines(SpeechBubble bubble, string[] lines)
	{
		bubble.sayWidth = 160;
		bubble.cx = 3 + this.baseX;
		bubble.says = lines;
		bubble.delay = 10000000;
		bubble.speaker = null;
		bubble.sayRun = 7;
		bubble.ch = 15 - bubble.sayRun + bubble.says.Length * 12 + 10;
		bubble.cy = GameState.popupMenu.menuY - bubble.ch;
		bubble.mH = 0;
		bubble.strY = 10;
	}

	/// <summary>
	/// Looks up the message sender in myMember by playerId, stopping at the first match, to add
	/// clan point and donation lines and body part ids. When no member matches, partID keeps its
	/// old value. A message with type 1 adds the requested amount and its cap.
	/// </summary>
	public void BuildChatTooltip(ChatMessage message)
	{
		this.DescriptionBox = new SpeechBubble();
		string text = "[7979FE]" + message.playerName;
		text = text + "\n[8B5B86]" + ClanMember.RoleName(message.role);
		int i = 0;
		while (i < this.myMember.Count())
		{
			ClanMember member = (ClanMember)this.myMember.ElementAt(i);
			if (message.playerId == member.ID)
			{
				text = text + "\n[637E91]" + Strings.clanPoints + "\n[455E6A]" + member.clanPoint;
				text = text + "\n[637E91]" + Strings.clanPointsNow + "\n[455E6A]" + member.curClanPoint;
				text = text + "\n[90654F]" + Strings.given + "\n[455E6A]" + member.donate + Strings.items;
				text = text + "\n[90654F]" + Strings.received + "\n[455E6A]" + member.receive_donate + Strings.items;
				this.partID = new int[]
				{
					member.head,
					member.leg,
					member.body
				};
				break;
			}
			i++;
		}
		text += "\n[0C1311]";
		for (int j = 0; j < message.chat.Length; j++)
		{
			text = text + "\n[637E91]" + message.chat[j];
		}
		if (message.type == 1)
		{
			text = string.Concat(new object[]
			{
				text,
				"\n[fce038]",
				Strings.askedFor,
				"\n[455E6A]",
				message.recieve,
				"\n[90654F]",
				message.maxCap
			});
		}
		this.SetBubbleText(this.DescriptionBox, text);
		this.charInfo = null;
	}

	/// <summary>
	/// Unlike the member and item tooltips, this one clears currItem, so a preview that was running
	/// stops counting as active for IsPreviewing.
	/// </summary>
	public void BuildRankTooltip(RankInfo rankInfo)
	{
		string text = "[637E91]" + rankInfo.name;
		text = text + "\n[637E91]" + rankInfo.rank;
		text = string.Concat(new string[]
		{
			text,
			"\n[637E91]",
			rankInfo.info,
			"\n[90654F]",
			rankInfo.info2
		});
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.partID = new int[]
		{
			rankInfo.headID,
			rankInfo.leg,
			rankInfo.body
		};
		this.currItem = null;
		this.charInfo = null;
	}

	/// <summary>
	/// Roles 0, 1 and 2 each swap the default role-line prefix for a string from StringDecoder; any
	/// other role keeps the default tag. The bubble text is built before DescriptionBox is
	/// replaced.
	/// </summary>
	public void BuildMemberTooltip(ClanMember member)
	{
		string text = "[fce038]" + member.name;
		string roleLine = "\n[90654F]";
		if (member.role == 0)
		{
			roleLine = StringDecoder.DecodeString("", 58157);
		}
		if (member.role == 1)
		{
			roleLine = StringDecoder.DecodeString("", 61451);
		}
		if (member.role == 2)
		{
			roleLine = StringDecoder.DecodeString("", 60996);
		}
		text = text + roleLine + ClanMember.RoleName(member.role);
		text = text + "\n[90654F]" + Strings.power + "\n[455E6A]" + member.powerPoint;
		text += "\n[384236]";
		text = string.Concat(new object[]
		{
			text,
			"\n[455E6A]",
			Strings.clanPoints,
			"\n[90654F]",
			member.clanPoint
		});
		text = string.Concat(new object[]
		{
			text,
			"\n[455E6A]",
			Strings.clanPointsNow,
			"\n[90654F]",
			member.curClanPoint
		});
		text = string.Concat(new object[]
		{
			text,
			"\n[637E91]",
			Strings.given,
			"\n[90654F]",
			member.donate,
			Strings.items
		});
		text = string.Concat(new object[]
		{
			text,
			"\n[637E91]",
			Strings.received,
			"\n[90654F]",
			member.receive_donate,
			Strings.items
		});
		text = text + "\n[5A94A5]" + Strings.joined + "\n[90654F]" + member.joinTime;
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.partID = new int[]
		{
			member.head,
			member.leg,
			member.body
		};
		this.currItem = null;
		this.charInfo = null;
	}

	/// <summary>
	/// The slogan wraps to wScroll − 60, which is 115 pixels at the default width. The icon comes
	/// from the first image id of the clan image. This method leaves partID and charInfo unchanged.
	/// </summary>
	public void BuildClanTooltip(ClanInfo clan)
	{
		string text = "[90654F]" + clan.name;
		string[] sloganLines = UiDraw.sloganFont.SplitLines(clan.slogan, this.wScroll - 60);
		for (int i = 0; i < sloganLines.Length; i++)
		{
			text = text + StringDecoder.DecodeString("", 63256) + sloganLines[i];
		}
		text += StringDecoder.DecodeString("", 61575);
		text = string.Concat(new object[]
		{
			text,
			"\n[90654F]",
			Strings.leader,
			"\n[CD2A23]",
			clan.leaderName,
			"\n[9F8595]",
			Strings.clanPower,
			"\n[CD2A23]",
			clan.powerPoint,
			"\n[735168]",
			Strings.members,
			"\n[CD2A23]",
			clan.currMember,
			"/",
			clan.maxMember,
			"\n[735168]",
			Strings.clanLevel
		});
		text = string.Concat(new object[]
		{
			text,
			"\n[CD2A23]",
			clan.level,
			"\n[735168]",
			Strings.founded,
			"\n[CD2A23]",
			NumberFormatter.FormatDate(clan.date)
		});
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.idIcon = ClanImage.Get((sbyte)clan.imgID).idImage[0];
		this.currItem = null;
	}

	/// <summary>
	/// With no learned skill, nextSkill supplies level, damage, mana and cooldown as the values to
	/// learn at. A skill at maxPoint shows a top-level line and never reads nextSkill. Any other
	/// learned skill needs nextSkill for the power and damage of the next level. A manaUseType of 1
	/// adds a "%" after mana use.
	/// </summary>
	public void BuildSkillTooltip(SkillTemplate template, Skill skill, Skill nextSkill)
	{
		string text = "[90654F]" + template.name;
		int i = 0;
		while (i < template.description.Length)
		{
			text = text + "\n[8B5B86]" + template.description[i];
			i++;
		}
		text += "\n[90654F]";
		if (skill != null)
		{
			text = string.Concat(new object[]
			{
				text,
				"\n[8A682A]",
				Strings.level,
				"\n[CD2A23]",
				skill.point
			});
			text = text + "\n[8A682A]" + NumberFormatter.ReplaceMark(template.damInfo, "%", skill.damage + string.Empty);
			text = string.Concat(new object[]
			{
				text,
				"\n[8A682A]",
				Strings.mana,
				skill.manaUse,
				(template.manaUseType != 1) ? string.Empty : "%"
			});
			text = string.Concat(new object[]
			{
				text,
				"\n[8A682A]",
				Strings.cooldown,
				"\n[CD2A23]",
				skill.coolDown,
				Strings.milliseconds
			});
			text += "\n[90654F]";
			if (skill.point == template.maxPoint)
			{
				text = text + "\n[005F45]" + Strings.highestLevel;
			}
			else
			{
				text = text + "\n[5D7436]" + Strings.nextLevelAtPower + MathUtil.FormatThousands(nextSkill.powRequire) + "\n[5D7436]" + Strings.nextLevel;
				text = text + "\n[8B5B86]" + NumberFormatter.ReplaceMark(template.damInfo, "%", nextSkill.damage + string.Empty);
			}
		}
		else
		{
			text = text + "\n[8A682A]" + Strings.notLearned;
			text = text + "\n[5D7436]" + Strings.learnAtPower + MathUtil.FormatThousands(nextSkill.powRequire) + "\n[5D7436]" + Strings.nextLevel;
			text = text + "\n[8B5B86]" + NumberFormatter.ReplaceMark(template.damInfo, "%", nextSkill.damage + string.Empty);
			text = string.Concat(new object[]
			{
				text,
				"\n[8B5B86]",
				Strings.mana,
				nextSkill.manaUse,
				(template.manaUseType != 1) ? string.Empty : "%"
			});
			text = string.Concat(new object[]
			{
				text,
				"\n[8B5B86]",
				Strings.cooldown,
				"\n[CD2A23]",
				nextSkill.coolDown,
				Strings.milliseconds
			});
		}
		this.currItem = null;
		this.partID = null;
		this.charInfo = null;
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.idIcon = 0;
	}

	/// <summary>
	/// Places the close button at (156, 3) on touch screens, near the panel's top right, or 19
	/// pixels in from the bottom-right screen corner otherwise. It also clears the current bubble
	/// and pending input, closes any popup menu, and ends an item preview left from before.
	/// </summary>
	public void ShowPanel()
	{
		if (GameState.isTouchScreen)
		{
			this.cmdClose.x = 156;
			this.cmdClose.y = 3;
		}
		else
		{
			this.cmdClose.x = GameState.screenWidth - 19;
			this.cmdClose.y = GameState.screenHeight - 19;
		}
		this.cmdClose.isPlaySoundButton = false;
		SpeechBubble.current = null;
		UiRefresher.ClearInput();
		this.closeTimer = 20;
		this.isShow = true;
		this.isClose = false;
		UiManager.GetInstance().ClosePopupMenu();
		if (this.IsPreviewing())
		{
			Player.GetInstance().EndPreview();
		}
	}

	/// <summary>
	/// Runs only while the chat field is shown. Key slots 12 and 13, the center key slot (25 with a
	/// PC keyboard, 5 otherwise) or a pointer press on the matching command fire that command. A
	/// typed character is passed to the field once and then cleared. All keys and pointer state are
	/// then cleared, so the same input does not also reach the panel in this frame.
	/// </summary>
	public void UpdateChatField()
	{
		if (this.chatTField != null)
		{
			if (this.chatTField.isShow)
			{
				if (this.chatTField.left != null && (GameState.keysPressed[12] || InputHelper.IsPressedOn(this.chatTField.left)))
				{
					this.chatTField.left.Perform();
				}
				if (this.chatTField.right != null && (GameState.keysPressed[13] || InputHelper.IsPressedOn(this.chatTField.right)))
				{
					this.chatTField.right.Perform();
				}
				if (this.chatTField.center != null && (GameState.keysPressed[Main.isPcKeyboard ? 25 : 5] || InputHelper.IsPressedOn(this.chatTField.center)))
				{
					this.chatTField.center.Perform();
				}
				if (this.chatTField.isShow && GameState.typedChar != 0)
				{
					this.chatTField.AddChar(GameState.typedChar);
					GameState.typedChar = 0;
				}
				GameState.ClearKeys();
				GameState.ClearPointer();
			}
		}
	}

	/// <summary>
	/// Rows 0–5 are stat rows and rows from 6 on are skills. Each popup is placed at (selected + 1)
	/// × ITEM_HEIGHT − ScrollOffsetY + yScroll, just below the row on screen. Row 3 with no scroll
	/// and yScroll 40 gives 136.
	/// </summary>
	private void OpenUpgradeMenu()
	{
		if (this.selected < 0)
		{
			return;
		}
		if (this.selected != 0 && this.selected != 1 && this.selected != 2 && this.selected != 3 && this.selected != 4 && this.selected != 5)
		{
			int skillIndex = this.selected - 6;
			SkillTemplate template = Player.GetInstance().nClass.skillTemplates[skillIndex];
			Skill skill = Player.GetInstance().GetSkill(template);
			Skill nextSkill = null;
			Menu menu = new Menu();
			if (skill != null)
			{
				// skill.point indexes template.skills for the next level, so a skill at point 2
				// upgrades to skills[2]. A maxed skill offers only the shortcut and an OK item,
				// and an unlearned skill offers learning skills[0].
				if (skill.point == template.maxPoint)
				{
					menu.Add(new MenuItem(Strings.shortcut, this, 9003, skill.template));
					menu.Add(new MenuItem(Strings.ok, 2));
				}
				else
				{
					nextSkill = template.skills[skill.point];
					menu.Add(new MenuItem(Strings.upgrade, this, 9002, nextSkill));
					menu.Add(new MenuItem(Strings.shortcut, this, 9003, skill.template));
				}
			}
			else
			{
				nextSkill = template.skills[0];
				menu.Add(new MenuItem(Strings.learn, this, 9004, nextSkill));
			}
			GameState.popupMenu.ShowAt(menu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
			this.BuildSkillTooltip(template, skill, nextSkill);
			return;
		}
		long potential = Player.GetInstance().cTiemNang;
		int hpBase = Player.GetInstance().cHPGoc;
		int mpBase = Player.GetInstance().cMPGoc;
		int damBase = Player.GetInstance().cDamGoc;
		int defBase = Player.GetInstance().cDefGoc;
		// A single HP or MP point costs the base plus 1000. The 10-point and 100-point thresholds
		// have the form n × (2a + (n − 1) × 20) / 2 with a = base + 1000. For hpBase 2000, a is
		// 3000, 10 points take 30900 and 100 points take 399000.
		int extraCost = 1000;
		if (this.selected == 0)
		{
			// Below the single-point cost only a message is shown. Between the base and the
			// 10-point threshold a yes/no confirm adds one point (9000) or closes the dialog
			// (4007).
			if (potential < Player.GetInstance().cHPGoc + extraCost)
			{
				GameState.ShowMessage(string.Concat(new object[]
				{
					Strings.notEnoughPotential,
					Player.GetInstance().cTiemNang,
					Strings.youNeed,
					Player.GetInstance().cHPGoc + extraCost
				}), false);
				return;
			}
			if (potential > hpBase && potential < (2 * (hpBase + extraCost) + 180) / 2 * 10)
			{
				GameState.ShowConfirm(string.Concat(new object[]
				{
					Strings.spend,
					hpBase + extraCost,
					Strings.potentialFor,
					Player.GetInstance().hpFrom1000TiemNang,
					Strings.hpQuestion
				}), new MenuItem(Strings.add, this, 9000, null), new MenuItem(Strings.no, this, 4007, null));
				return;
			}
			// In the middle band the menu offers 1 or 10 points. From the 100-point threshold up
			// it also offers 100 points and two entries handled by MenuController with ids 12 and
			// 13, each carrying the selected row. Both bands also refresh the tooltip.
			if (potential >= (2 * (hpBase + extraCost) + 180) / 2 * 10 && potential < (2 * (hpBase + extraCost) + 1980) / 2 * 100)
			{
				Menu tenMenu = new Menu();
				tenMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.GetInstance().hpFrom1000TiemNang,
					Strings.hpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					hpBase + extraCost
				}), this, 9000, null));
				tenMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * Player.GetInstance().hpFrom1000TiemNang,
					Strings.hpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (hpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				GameState.popupMenu.ShowAt(tenMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
			if (potential >= (2 * (hpBase + extraCost) + 1980) / 2 * 100)
			{
				Menu hundredMenu = new Menu();
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.GetInstance().hpFrom1000TiemNang,
					Strings.hpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					hpBase + extraCost
				}), this, 9000, null));
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * Player.GetInstance().hpFrom1000TiemNang,
					Strings.hpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (hpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					100L * Player.GetInstance().hpFrom1000TiemNang,
					Strings.hpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					100 * (2 * (hpBase + extraCost) + 1980) / 2
				}), this, 9007, null));
				hundredMenu.Add(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 62322), MenuController.GetInstance(), 12, this.selected));
				hundredMenu.Add(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 61609), MenuController.GetInstance(), 13, this.selected));
				GameState.popupMenu.ShowAt(hundredMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
		}
		if (this.selected == 1)
		{
			if (Player.GetInstance().cTiemNang < Player.GetInstance().cMPGoc + extraCost)
			{
				GameState.ShowMessage(string.Concat(new object[]
				{
					Strings.notEnoughPotential,
					Player.GetInstance().cTiemNang,
					Strings.youNeed,
					Player.GetInstance().cMPGoc + extraCost
				}), false);
				return;
			}
			if (potential > mpBase && potential < (2 * (mpBase + extraCost) + 180) / 2 * 10)
			{
				GameState.ShowConfirm(string.Concat(new object[]
				{
					Strings.spend,
					mpBase + extraCost,
					Strings.potentialFor,
					Player.GetInstance().mpFrom1000TiemNang,
					Strings.mpQuestion
				}), new MenuItem(Strings.add, this, 9000, null), new MenuItem(Strings.no, this, 4007, null));
				return;
			}
			if (potential >= (2 * (mpBase + extraCost) + 180) / 2 * 10 && potential < (2 * (mpBase + extraCost) + 1980) / 2 * 100)
			{
				Menu tenMenu = new Menu();
				tenMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.GetInstance().mpFrom1000TiemNang,
					Strings.mpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					mpBase + extraCost
				}), this, 9000, null));
				tenMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * Player.GetInstance().mpFrom1000TiemNang,
					Strings.mpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (mpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				GameState.popupMenu.ShowAt(tenMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
			if (potential >= (2 * (mpBase + extraCost) + 1980) / 2 * 100)
			{
				Menu hundredMenu = new Menu();
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.GetInstance().mpFrom1000TiemNang,
					Strings.mpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					mpBase + extraCost
				}), this, 9000, null));
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * Player.GetInstance().mpFrom1000TiemNang,
					Strings.mpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (mpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					100L * Player.GetInstance().mpFrom1000TiemNang,
					Strings.mpFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					100 * (2 * (mpBase + extraCost) + 1980) / 2
				}), this, 9007, null));
				hundredMenu.Add(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 62322), MenuController.GetInstance(), 12, this.selected));
				hundredMenu.Add(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 61609), MenuController.GetInstance(), 13, this.selected));
				GameState.popupMenu.ShowAt(hundredMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
		}
		// Damage costs damBase × expForOneAdd per point, and the thresholds are 10 × (2d + 9) / 2
		// and 100 × (2d + 99) / 2, each multiplied by expForOneAdd. For damBase 50 and
		// expForOneAdd 100 that gives 5000, 54500 and 995000.
		if (this.selected == 2)
		{
			if (Player.GetInstance().cTiemNang < Player.GetInstance().cDamGoc * Player.GetInstance().expForOneAdd)
			{
				GameState.ShowMessage(string.Concat(new object[]
				{
					Strings.notEnoughPotential,
					Player.GetInstance().cTiemNang,
					Strings.youNeed,
					damBase * Player.GetInstance().expForOneAdd
				}), false);
				return;
			}
			if (potential > damBase && potential < 10 * (2 * damBase + 9) / 2 * Player.GetInstance().expForOneAdd)
			{
				GameState.ShowConfirm(string.Concat(new object[]
				{
					Strings.spend,
					damBase * Player.GetInstance().expForOneAdd,
					Strings.potentialFor,
					Player.GetInstance().damFrom1000TiemNang,
					Strings.damageQuestion
				}), new MenuItem(Strings.add, this, 9000, null), new MenuItem(Strings.no, this, 4007, null));
				return;
			}
			if (potential >= 10 * (2 * damBase + 9) / 2 * Player.GetInstance().expForOneAdd && potential < 100 * (2 * damBase + 99) / 2 * Player.GetInstance().expForOneAdd)
			{
				Menu tenMenu = new Menu();
				tenMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.GetInstance().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.damageFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					damBase * Player.GetInstance().expForOneAdd
				}), this, 9000, null));
				tenMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * Player.GetInstance().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.damageFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * damBase + 9) / 2 * Player.GetInstance().expForOneAdd
				}), this, 9006, null));
				GameState.popupMenu.ShowAt(tenMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
			if (potential >= 100 * (2 * damBase + 99) / 2 * Player.GetInstance().expForOneAdd)
			{
				Menu hundredMenu = new Menu();
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.GetInstance().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.damageFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					damBase * Player.GetInstance().expForOneAdd
				}), this, 9000, null));
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * Player.GetInstance().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.damageFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * damBase + 9) / 2 * Player.GetInstance().expForOneAdd
				}), this, 9006, null));
				hundredMenu.Add(new MenuItem(string.Concat(new object[]
				{
					Strings.add,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					100L * Player.GetInstance().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.damageFor,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					100 * (2 * damBase + 99) / 2 * Player.GetInstance().expForOneAdd
				}), this, 9007, null));
				hundredMenu.Add(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 62322), MenuController.GetInstance(), 12, this.selected));
				hundredMenu.Add(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 61609), MenuController.GetInstance(), 13, this.selected));
				GameState.popupMenu.ShowAt(hundredMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
		}
		if (this.selected == 3)
		{
			// Simplifies to (defBase + 5) × 100000, so defBase 10 costs 1,500,000. This row and
			// row 4 offer only the single-point confirm.
			int defCost = 2 * (defBase + 5) / 2 * 100000;
			if (Player.GetInstance().cTiemNang < defCost)
			{
				GameState.ShowMessage(string.Concat(new string[]
				{
					Strings.notEnoughPotential,
					NumberFormatter.FormatThousands(Player.GetInstance().cTiemNang),
					Strings.youNeed,
					NumberFormatter.FormatThousands(defCost)
				}), false);
				return;
			}
			GameState.ShowConfirm(string.Concat(new object[]
			{
				Strings.spend,
				NumberFormatter.FormatThousands(defCost),
				Strings.potentialFor,
				Player.GetInstance().defFrom1000TiemNang,
				Strings.defenceQuestion
			}), new MenuItem(Strings.add, this, 9000, null), new MenuItem(Strings.no, this, 4007, null));
			return;
		}
		else
		{
			// Row 5 sends a request straight to the server with no cost check, and rows above 5
			// never reach this point because they take the skill branch.
			if (this.selected != 4)
			{
				if (this.selected == 5)
				{
					ActionSender.GetInstance().SendPotentialRow(0);
				}
				return;
			}
			// Starts at 50,000,000 and is multiplied by 5 once per cCriticalGoc: 0 gives
			// 50,000,000, 1 gives 250,000,000 and 2 gives 1,250,000,000. It is held in a long.
			long critCost = 50000000L;
			for (int i = 0; i < Player.GetInstance().cCriticalGoc; i++)
			{
				critCost *= 5L;
			}
			if (potential < critCost)
			{
				GameState.ShowMessage(Strings.notEnoughPotential + NumberFormatter.FormatThousands(Player.GetInstance().cTiemNang) + Strings.youNeed + NumberFormatter.FormatThousands(critCost), false);
				return;
			}
			GameState.ShowConfirm(string.Concat(new object[]
			{
				Strings.spend,
				NumberFormatter.FormatThousands(critCost),
				Strings.potentialFor,
				Player.GetInstance().criticalFrom1000Tiemnang,
				Strings.criticalQuestion
			}), new MenuItem(Strings.add, this, 9000, null), new MenuItem(Strings.no, this, 4007, null));
			return;
		}
	}

	/// <summary>
	/// Uses the third field of entry.s, split by MathUtil.Split, for the last tooltip line. It also
	/// sets charInfo so a character preview replaces any item.
	/// </summary>
	private void LoadCharacterInfo(CharacterEntry entry)
	{
		string text = StringDecoder.DecodeString("TBdRX0MrAG8=", 59949) + entry.charInfo.cName;
		text += StringDecoder.DecodeString("SUMpOzU=", 60462);
		text += StringDecoder.DecodeString("SUMpNSE=", 59181);
		text = text + StringDecoder.DecodeString("IFlZWDUOCnIcWjNLJw==", 61292) + MathUtil.Split(entry.s, StringDecoder.DecodeString("UlNNNF1Q", 63063), 0)[2];
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.charInfo = entry.charInfo;
		this.currItem = null;
	}

	/// <summary>
	/// Rebuilds the tooltip for a stat row using the same single-point cost as OpenUpgradeMenu:
	/// base + 1000 for rows 0 and 1, damBase × expForOneAdd for row 2, and 0 for other rows. The
	/// cost is chosen from `selected`, while the description line comes from `index`.
	/// </summary>
	private void RefreshSelectedInfo(int index)
	{
		string text = string.Empty;
		int cost = 0;
		if (this.selected == 0)
		{
			cost = Player.GetInstance().cHPGoc + 1000;
		}
		if (this.selected == 1)
		{
			cost = Player.GetInstance().cMPGoc + 1000;
		}
		if (this.selected == 2)
		{
			cost = Player.GetInstance().cDamGoc * Player.GetInstance().expForOneAdd;
		}
		text = text + StringDecoder.DecodeString("UlNNNCQfCzoZHxMJAChdKwBp", 61693) + Strings.use + StringDecoder.DecodeString("SkAUGSISN1c6VlNyVS0=", 60159) + cost + StringDecoder.DecodeString("SkAUGSISN1cmb1tRRFo=", 60159) + Strings.nextLevel;
		if (index == 0)
		{
			text = text + StringDecoder.DecodeString("SkAUGSISN1cmQVlaUw==", 59350) + Strings.raisesHp;
		}
		if (index == 1)
		{
			text = text + StringDecoder.DecodeString("SkAUGSISN1cmQVlaUw==", 59350) + Strings.raisesMp;
		}
		if (index == 2)
		{
			text = text + StringDecoder.DecodeString("SkAUGSISN1cmQVlaUw==", 59350) + Strings.raisesDamage;
		}
		this.currItem = null;
		this.partID = null;
		this.charInfo = null;
		this.idIcon = -1;
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
	}

	private void Placeholder()
	{
	}

	/// <summary>
	/// Clears the static Instance and its texture, resets BuildInfo.selection, restarts Clock,
	/// stops sound, and switches this panel back to type 0 with no horizontal scroll.
	/// </summary>
	private void ReleaseResources()
	{
		if (StatUpgradePanel.Instance != null)
		{
			StatUpgradePanel.Instance.texture = null;
			StatUpgradePanel.Instance = null;
		}
		BuildInfo.selection = -1;
		Clock.Restart();
		SoundPlayer.Stop();
		this.SwitchTabByIndex();
		this.ScrollOffsetX = (this.TargetScrollX = 0);
	}

	/// <summary>
	/// Does nothing when no row is selected. Otherwise it marks the close request on this instance
	/// and closes GameState.mainPanel, which can be a different instance.
	/// </summary>
	private void ConfirmClose()
	{
		if (this.selected == -1)
		{
			return;
		}
		string name = StringDecoder.DecodeString("SV9IRzEK", 62083);
		MathUtil.Log(name);
		this.closeRequested = true;
		GameState.mainPanel.ClosePanel();
	}

	/// <summary>
	/// Overwrites the last line of the current bubble, so DescriptionBox must exist and hold at
	/// least one line.
	/// </summary>
	public void ShowLevelMessage(int level, int value)
	{
		this.DescriptionBox.says[this.DescriptionBox.says.Length - 1] = string.Concat(new object[]
		{
			Strings.askedFor,
			StringDecoder.DecodeString("MkNGW2MeH00gRw==", 58600),
			level,
			StringDecoder.DecodeString("SkAUG2JdSm8gVVc=", 62163),
			value
		});
	}

	/// <summary>
	/// On tab 0 of the first panel the row is a box slot. On tab 1, or in the second panel, rows
	/// below arrItemBody.Length are body slots and later rows are bag slots: with 10 body slots,
	/// row 12 is bag slot 2. Every action item carries the item and goes to the server through
	/// Notify.
	/// </summary>
	private void ShowItemActions()
	{
		if (this.selected < 0)
		{
			return;
		}
		this.currItem = null;
		Menu menu = new Menu();
		if (this.currentTabIndex == 0 && !Equals(GameState.secondPanel))
		{
			ItemInstance boxItem = Player.GetInstance().arrItemBox[this.selected];
			if (boxItem != null)
			{
				if (boxItem.IsGear())
				{
					if (Player.GetInstance().arrItemBody[boxItem.itemOption[0].optionTemplate.type] != null)
					{
						menu.Add(new MenuItem(Strings.takeOut, this, 1000, boxItem));
					}
					else
					{
						menu.Add(new MenuItem(Strings.takeOut, this, 1000, boxItem));
					}
				}
				else if (this.isBoxClan)
				{
					menu.Add(new MenuItem(Strings.takeOut, this, 1000, boxItem));
					menu.Add(new MenuItem(Strings.use, this, 2010, boxItem));
				}
				else
				{
					menu.Add(new MenuItem(Strings.takeOut, this, 1000, boxItem));
					menu.Add(new MenuItem(Strings.use, this, 2010, boxItem));
				}
				this.currItem = boxItem;
			}
		}
		if (this.currentTabIndex == 1 || Equals(GameState.secondPanel))
		{
			ItemInstance[] arrItemBody = Player.GetInstance().arrItemBody;
			bool isBodySlot = this.selected < arrItemBody.Length;
			if (!isBodySlot)
			{
				sbyte bagIndex = (sbyte)(this.selected - arrItemBody.Length);
				ItemInstance bagItem = Player.GetInstance().arrItemBag[bagIndex];
				if (bagItem != null)
				{
					menu.Add(new MenuItem(Strings.putInBox, this, 1001, bagItem));
					if (bagItem.IsGear())
					{
						menu.Add(new MenuItem(Strings.use, this, 2000, bagItem));
					}
					else
					{
						menu.Add(new MenuItem(Strings.use, this, 2001, bagItem));
					}
					this.currItem = bagItem;
				}
			}
			else
			{
				ItemInstance bodyItem = Player.GetInstance().arrItemBody[this.selected];
				if (bodyItem != null)
				{
					menu.Add(new MenuItem(Strings.takeOff, this, 1002, bodyItem));
					this.currItem = bodyItem;
				}
			}
		}
		// A found item starts the outfit preview from its templates and adds a drop action, using
		// 2011 in a clan box and 2003 otherwise. With no item, the tooltip is removed and no menu
		// opens.
		if (this.currItem != null)
		{
			Player.GetInstance().StartPreview(this.currItem.headTemp, this.currItem.bodyTemp, this.currItem.legTemp, this.currItem.bagTemp);
			if (this.isBoxClan)
			{
				menu.Add(new MenuItem(Strings.drop, this, 2011, this.currItem));
			}
			else
			{
				menu.Add(new MenuItem(Strings.drop, this, 2003, this.currItem));
			}
			GameState.popupMenu.ShowAt(menu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
			this.BuildItemTooltip(this.currItem);
		}
		else
		{
			this.DescriptionBox = null;
		}
	}

	/// <summary>
	/// Closes any open dialog before asking. Confirming sends 2004 with the type, item id and
	/// location to the server, and cancelling sends 4005, which only closes the dialog.
	/// </summary>
	public void ConfirmItemAction(sbyte actionType, string message, sbyte where, sbyte itemId)
	{
		GameState.CloseDialog();
		ItemActionData data = new ItemActionData();
		data.type = actionType;
		data.id = itemId;
		data.where = where;
		GameState.ShowConfirm(message, new MenuItem(Strings.yes, this, 2004, data), new MenuItem(Strings.cancel, this, 4005, null));
	}

	/// <summary>
	/// Unlike ConfirmItemAction, this does not close an existing dialog first and sets no location.
	/// Confirming sends 3003 with the type and item id.
	/// </summary>
	public void ConfirmItemUse(sbyte actionType, string message, short itemId)
	{
		ItemActionData data = new ItemActionData();
		data.type = actionType;
		data.id = itemId;
		GameState.ShowConfirm(message, new MenuItem(Strings.yes, this, 3003, data), new MenuItem(Strings.cancel, this, 4005, null));
	}
}
