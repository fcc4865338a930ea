using System;
using UnityEngine;
public partial class StatUpgradePanel : IValueSink, ISessionHandler
{
	public void OpenTabType2()
	{
		this.type = 2;
		if (GameState.bnj > 2 * StatUpgradePanel.levelBase)
		{
			cachedShopItems = new string[][]
			{
				Strings.gj
			};
		}
		else
		{
			cachedShopItems = new string[][]
			{
				Strings.gj,
				Strings.gk
			};
		}
		this.tabName[2] = cachedShopItems;
		this.g(0);
		if (this.currentTabIndex == 0)
		{
			this.cd();
		}
		if (this.currentTabIndex == 1)
		{
			this.cf();
		}
		if (GameState.bnj > 2 * StatUpgradePanel.levelBase)
		{
			GameState.bny = new StatUpgradePanel();
			GameState.bny.tabName[7] = new string[][]
			{
				new string[]
				{
					string.Empty
				}
			};
			GameState.bny.n();
			GameState.bny.ShowPanel();
		}
	}

	public void OpenTabType12()
	{
		this.type = 12;
		if (GameState.bnj > 2 * StatUpgradePanel.levelBase)
		{
			StatUpgradePanel.cachedShopSkills = new string[][]
			{
				Strings.gl
			};
		}
		else
		{
			StatUpgradePanel.cachedShopSkills = new string[][]
			{
				Strings.gl,
				Strings.gk
			};
		}
		this.tabName[this.type] = StatUpgradePanel.cachedShopSkills;
		this.g(0);
		if (this.currentTabIndex == 0)
		{
			this.ResetListScroll();
		}
		if (this.currentTabIndex == 1)
		{
			this.cf();
		}
		if (GameState.bnj > 2 * StatUpgradePanel.levelBase)
		{
			GameState.bny = new StatUpgradePanel();
			GameState.bny.tabName[7] = new string[][]
			{
				new string[]
				{
					string.Empty
				}
			};
			GameState.bny.n();
			GameState.bny.ShowPanel();
		}
		this.combineSuccess = -1;
		this.isDoneCombine = true;
	}

	public void ResetListScroll()
	{
		int num = this.vItemCombine.c() + 1;
		this.currentListLength = num;
		this.ITEM_HEIGHT = 24;
		this.scrollYLimit = this.currentListLength * this.ITEM_HEIGHT - this.hScroll;
		if (this.scrollYLimit < 0)
		{
			this.scrollYLimit = 9;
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
		this.selected = ((!GameState.bmg) ? 0 : -1);
	}

	public void OpenTabType22()
	{
		this.type = 22;
		this.g(0);
		this.ResetScrollLimits();
		this.ScrollOffsetX = (this.TargetScrollX = 0);
	}

	private void ResetScrollLimits()
	{
		this.ITEM_HEIGHT = 24;
		this.selected = (GameState.bmg ? -1 : 0);
		this.currentListLength = StatUpgradePanel.defaultTabLabels.Length;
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

	public void OpenTabType21()
	{
		this.type = 21;
		if (GameState.bny == null)
		{
			StatUpgradePanel.cachedStats = Strings.cz;
		}
		else
		{
			StatUpgradePanel.cachedStats = Strings.da;
		}
		this.tabName[21] = StatUpgradePanel.cachedStats;
		if (Player.k().cgender == 1)
		{
			this.tabLabels = new string[]
			{
				Strings.p,
				Strings.o,
				Strings.n,
				Strings.r,
				Strings.pt,
				Strings.pv
			};
		}
		else
		{
			this.tabLabels = new string[]
			{
				Strings.p,
				Strings.o,
				Strings.n,
				Strings.r,
				Strings.pt
			};
		}
		this.g(2);
		if (this.currentTabIndex == 0)
		{
			this.ce();
		}
		if (this.currentTabIndex == 1)
		{
			this.bs();
		}
		if (this.currentTabIndex == 2)
		{
			this.cf();
		}
	}

	public void SwitchTabByIndex()
	{
		this.type = 0;
		this.g(0);
		if (this.currentTabIndex == 1)
		{
			this.cf();
		}
		if (this.currentTabIndex == 2)
		{
			this.ca();
		}
		if (this.currentTabIndex == 3)
		{
			if (this.mainTabName.Length == 4)
			{
				this.bu();
			}
			else
			{
				this.bw();
			}
		}
		if (this.currentTabIndex == 4)
		{
			this.bu();
		}
	}

	public void OpenTabType3()
	{
		this.type = 3;
		this.g(0);
		this.cc();
		this.ScrollOffsetX = (this.TargetScrollX = 0);
	}

	public void BuildItemTooltip(ItemInstance a)
	{
		this.DescriptionBox = new SpeechBubble();
		string text2 = string.Empty;
		string text = string.Empty;
		sbyte gender = a.template.gender;
		int cgender = Player.k().cgender;
		if (gender != cgender)
		{
			if (a.template.gender == 0)
			{
				text = text + "\n[FFF600]" + Strings.gz;
			}
			else if (a.template.gender == 1)
			{
				text = text + "\n[FFF600]" + Strings.ha;
			}
			else if (a.template.gender == 2)
			{
				text = text + "\n[FFF600]" + Strings.hb;
			}
		}
		string text3 = string.Empty;
		if (a.itemOption != null)
		{
			for (int i = 0; i < a.itemOption.Length; i++)
			{
				if (a.itemOption[i].optionTemplate.id == 72)
				{
					text3 = "[730E98] +[d40001]" + a.itemOption[i].param + "[730E98] %";
				}
			}
		}
		text = text + "[FFF600]" + a.template.name + text3;
		if (a.itemOption != null)
		{
			for (int i = 0; i < a.itemOption.Length; i++)
			{
				bool flag = a.itemOption[i].optionTemplate.name.StartsWith("#");
				if (flag)
				{
					text2 = a.itemOption[i].c();
					if (a.itemOption[i].param == 1)
					{
						text = text + "\n[5AFFF5]" + text2;
					}
					if (a.itemOption[i].param == 0)
					{
						text = text + "\n[8080FF]" + text2;
					}
				}
				else
				{
					text2 = a.itemOption[i].a();
					if (!text2.Equals(string.Empty))
					{
						if (a.itemOption[i].optionTemplate.id == 72)
						{
							continue;
						}
						if (a.itemOption[i].optionTemplate.id == 102)
						{
							this.DescriptionBox.starSlot = (sbyte)a.itemOption[i].param;
							MathUtil.h("s : " + this.DescriptionBox.starSlot);
						}
						else if (a.itemOption[i].optionTemplate.id == 107)
						{
							this.DescriptionBox.maxStarSlot = (sbyte)a.itemOption[i].param;
							MathUtil.h("ms : " + this.DescriptionBox.maxStarSlot);
						}
						else
						{
							text = text + "\n[5AFFF5]" + text2;
						}
					}
				}
			}
		}
		if (this.currItem.template.strRequire > 1)
		{
			string text4 = Strings.hd + "\n[455E6A]" + this.currItem.template.strRequire;
			if (this.currItem.template.strRequire > Player.k().cPower)
			{
				text = text + "\n[8080FF]" + text4;
				text = text + "\n[8080FF]" + Strings.he + "\n[455E6A]" + Player.k().cPower;
			}
			else
			{
				text = text + "\n[5AFFF5]" + text4;
			}
		}
		else
		{
			text += "\n[5AFFF5]";
		}
		this.currItem.compare = this.dw(this.currItem);
		text += "\n[5A94A5]";
		text = text + "\n[FFF600]" + a.template.description;
		if (!a.reason.Equals(string.Empty))
		{
			if (!a.template.description.Equals(string.Empty))
			{
				text += "\n[5A94A5]";
			}
			text = text + "\n[5AFFF5]" + a.reason;
		}
		if (this.DescriptionBox.maxStarSlot > 0)
		{
			text += "\n[fce038]";
		}
		this.SetBubbleText(this.DescriptionBox, text);
		this.idIcon = a.template.iconID;
		this.partID = null;
		this.charInfo = null;
	}

	public void SetBubbleText(SpeechBubble a, string b)
	{
		a.sayWidth = 160;
		a.cx = 3 + this.baseX;
		a.says = UiDraw.al.q(b, a.sayWidth - 10);
		a.delay = 10000000;
		a.ahk = null;
		a.sayRun = 7;
		a.ch = 15 - a.sayRun + a.says.Length * 12 + 10;
		a.cy = GameState.bnw.menuY - a.ch;
		while (a.cy < 10)
		{
			a.cy++;
			GameState.bnw.menuY++;
		}
		a.mH = 0;
		a.strY = 10;
	}

	public void SetBubbleLines(SpeechBubble a, string[] b)
	{
		a.sayWidth = 160;
		a.cx = 3 + this.baseX;
		a.says = b;
		a.delay = 10000000;
		a.ahk = null;
		a.sayRun = 7;
		a.ch = 15 - a.sayRun + a.says.Length * 12 + 10;
		a.cy = GameState.bnw.menuY - a.ch;
		a.mH = 0;
		a.strY = 10;
	}

	public void BuildChatTooltip(ChatMessage a)
	{
		this.DescriptionBox = new SpeechBubble();
		string text = "[7979FE]" + a.playerName;
		text = text + "\n[8B5B86]" + ClanMember.a(a.role);
		int i = 0;
		while (i < this.myMember.c())
		{
			ClanMember member = (ClanMember)this.myMember.d(i);
			if (a.playerId == member.ID)
			{
				text = text + "\n[637E91]" + Strings.ih + "\n[455E6A]" + member.clanPoint;
				text = text + "\n[637E91]" + Strings.ii + "\n[455E6A]" + member.curClanPoint;
				text = text + "\n[90654F]" + Strings.ik + "\n[455E6A]" + member.donate + Strings.@in;
				text = text + "\n[90654F]" + Strings.il + "\n[455E6A]" + member.receive_donate + Strings.@in;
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
		for (int j = 0; j < a.chat.Length; j++)
		{
			text = text + "\n[637E91]" + a.chat[j];
		}
		if (a.type == 1)
		{
			text = string.Concat(new object[]
			{
				text,
				"\n[fce038]",
				Strings.io,
				"\n[455E6A]",
				a.recieve,
				"\n[90654F]",
				a.maxCap
			});
		}
		this.SetBubbleText(this.DescriptionBox, text);
		this.charInfo = null;
	}

	public void BuildRankTooltip(RankInfo a)
	{
		string text = "[637E91]" + a.name;
		text = text + "\n[637E91]" + a.rank;
		string text2 = text;
		text = string.Concat(new string[]
		{
			text2,
			"\n[637E91]",
			a.info,
			"\n[90654F]",
			a.info2
		});
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.partID = new int[]
		{
			a.headID,
			a.leg,
			a.body
		};
		this.currItem = null;
		this.charInfo = null;
	}

	public void BuildMemberTooltip(ClanMember a)
	{
		string text = "[fce038]" + a.name;
		string text2 = "\n[90654F]";
		if (a.role == 0)
		{
			text2 = StringDecoder.DecodeString("", 58157);
		}
		if (a.role == 1)
		{
			text2 = StringDecoder.DecodeString("", 61451);
		}
		if (a.role == 2)
		{
			text2 = StringDecoder.DecodeString("", 60996);
		}
		text = text + text2 + ClanMember.a(a.role);
		string text3 = text;
		text = text3 + "\n[90654F]" + Strings.ip + "\n[455E6A]" + a.powerPoint;
		text += "\n[384236]";
		text3 = text;
		text = string.Concat(new object[]
		{
			text3,
			"\n[455E6A]",
			Strings.ih,
			"\n[90654F]",
			a.clanPoint
		});
		text3 = text;
		text = string.Concat(new object[]
		{
			text3,
			"\n[455E6A]",
			Strings.ii,
			"\n[90654F]",
			a.curClanPoint
		});
		text3 = text;
		text = string.Concat(new object[]
		{
			text3,
			"\n[637E91]",
			Strings.ik,
			"\n[90654F]",
			a.donate,
			Strings.@in
		});
		text3 = text;
		text = string.Concat(new object[]
		{
			text3,
			"\n[637E91]",
			Strings.il,
			"\n[90654F]",
			a.receive_donate,
			Strings.@in
		});
		text3 = text;
		text = text3 + "\n[5A94A5]" + Strings.iq + "\n[90654F]" + a.joinTime;
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.partID = new int[]
		{
			a.head,
			a.leg,
			a.body
		};
		this.currItem = null;
		this.charInfo = null;
	}

	public void BuildClanTooltip(ClanInfo a)
	{
		string text = "[90654F]" + a.name;
		string[] array = UiDraw.an.q(a.slogan, this.wScroll - 60);
		for (int i = 0; i < array.Length; i++)
		{
			text = text + StringDecoder.DecodeString("", 63256) + array[i];
		}
		text += StringDecoder.DecodeString("", 61575);
		string header = string.Concat(new object[]
		{
			text,
			"\n[90654F]",
			Strings.ir,
			"\n[CD2A23]",
			a.leaderName,
			"\n[9F8595]",
			Strings.it,
			"\n[CD2A23]",
			a.powerPoint,
			"\n[735168]",
			Strings.iu,
			"\n[CD2A23]",
			a.currMember,
			"/",
			a.maxMember,
			"\n[735168]",
			Strings.jd
		});
		text = string.Concat(new object[]
		{
			header,
			"\n[CD2A23]",
			a.level,
			"\n[735168]",
			Strings.je,
			"\n[CD2A23]",
			NumberFormatter.h(a.date)
		});
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.idIcon = global::ap.b((sbyte)a.imgID).idImage[0];
		this.currItem = null;
	}

	public void BuildSkillTooltip(SkillTemplate a, Skill b, Skill c)
	{
		string text = "[90654F]" + a.name;
		int i = 0;
		while (i < a.description.Length)
		{
			text = text + "\n[8B5B86]" + a.description[i];
			i++;
		}
		text += "\n[90654F]";
		if (b != null)
		{
			text = string.Concat(new object[]
			{
				text,
				"\n[8A682A]",
				Strings.ng,
				"\n[CD2A23]",
				b.point
			});
			text = text + "\n[8A682A]" + NumberFormatter.f(a.damInfo, "%", b.damage + string.Empty);
			text = string.Concat(new object[]
			{
				text,
				"\n[8A682A]",
				Strings.nh,
				b.manaUse,
				(a.manaUseType != 1) ? string.Empty : "%"
			});
			text = string.Concat(new object[]
			{
				text,
				"\n[8A682A]",
				Strings.ni,
				"\n[CD2A23]",
				b.coolDown,
				Strings.nj
			});
			text += "\n[90654F]";
			if (b.point == a.maxPoint)
			{
				text = text + "\n[005F45]" + Strings.nk;
			}
			else
			{
				string text2 = text;
				text = text2 + "\n[5D7436]" + Strings.nl + MathUtil.z(c.powRequire) + "\n[5D7436]" + Strings.nm;
				text = text + "\n[8B5B86]" + NumberFormatter.f(a.damInfo, "%", c.damage + string.Empty);
			}
		}
		else
		{
			text = text + "\n[8A682A]" + Strings.nn;
			text = text + "\n[5D7436]" + Strings.no + MathUtil.z(c.powRequire) + "\n[5D7436]" + Strings.nm;
			text = text + "\n[8B5B86]" + NumberFormatter.f(a.damInfo, "%", c.damage + string.Empty);
			text = string.Concat(new object[]
			{
				text,
				"\n[8B5B86]",
				Strings.nh,
				c.manaUse,
				(a.manaUseType != 1) ? string.Empty : "%"
			});
			text = string.Concat(new object[]
			{
				text,
				"\n[8B5B86]",
				Strings.ni,
				"\n[CD2A23]",
				c.coolDown,
				Strings.nj
			});
		}
		this.currItem = null;
		this.partID = null;
		this.charInfo = null;
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.idIcon = 0;
	}

	public void ShowPanel()
	{
		if (GameState.bmg)
		{
			this.cmdClose.x = 156;
			this.cmdClose.y = 3;
		}
		else
		{
			this.cmdClose.x = GameState.bnj - 19;
			this.cmdClose.y = GameState.bnk - 19;
		}
		this.cmdClose.isPlaySoundButton = false;
		SpeechBubble.ahq = null;
		UiRefresher.f();
		this.closeTimer = 20;
		this.isShow = true;
		this.isClose = false;
		UiManager.b().ac();
		if (this.gw())
		{
			Player.k().ek();
		}
	}

	public void UpdateChatField()
	{
		if (this.chatTField != null)
		{
			if (this.chatTField.isShow)
			{
				if (this.chatTField.left != null && (GameState.bmn[12] || InputHelper.b(this.chatTField.left)))
				{
					if (this.chatTField.left != null)
					{
						this.chatTField.left.b();
					}
				}
				if (this.chatTField.right != null && (GameState.bmn[13] || InputHelper.b(this.chatTField.right)))
				{
					if (this.chatTField.right != null)
					{
						this.chatTField.right.b();
					}
				}
				if (this.chatTField.center != null && (GameState.bmn[Main.abw ? 25 : 5] || InputHelper.b(this.chatTField.center)))
				{
					if (this.chatTField.center != null)
					{
						this.chatTField.center.b();
					}
				}
				if (this.chatTField.isShow && GameState.eb != 0)
				{
					this.chatTField.c(GameState.eb);
					GameState.eb = 0;
				}
				GameState.@as();
				GameState.ar();
			}
		}
	}
}
