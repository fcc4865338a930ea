using UnityEngine;

public partial class StatUpgradePanel : IValueSink, ISessionHandler
{
	private void OpenUpgradeMenu()
	{
		if (this.selected < 0)
		{
			return;
		}
		if (this.selected != 0 && this.selected != 1 && this.selected != 2 && this.selected != 3 && this.selected != 4 && this.selected != 5)
		{
			int skillIndex = this.selected - 6;
			SkillTemplate template = Player.k().nClass.skillTemplates[skillIndex];
			Skill skill = Player.k().q(template);
			Skill nextSkill = null;
			Menu menu = new Menu();
			if (skill != null)
			{
				if (skill.point == template.maxPoint)
				{
					menu.a(new MenuItem(Strings.hm, this, 9003, skill.template));
					menu.a(new MenuItem(Strings.dv, 2));
				}
				else
				{
					nextSkill = template.skills[(int)skill.point];
					menu.a(new MenuItem(Strings.hk, this, 9002, nextSkill));
					menu.a(new MenuItem(Strings.hm, this, 9003, skill.template));
				}
			}
			else
			{
				nextSkill = template.skills[0];
				menu.a(new MenuItem(Strings.np, this, 9004, nextSkill));
			}
			GameState.bnw.c(menu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
			this.BuildSkillTooltip(template, skill, nextSkill);
			return;
		}
		long potential = Player.k().cTiemNang;
		int hpBase = Player.k().cHPGoc;
		int mpBase = Player.k().cMPGoc;
		int damBase = Player.k().cDamGoc;
		int defBase = Player.k().cDefGoc;
		int extraCost = 1000;
		if (this.selected == 0)
		{
			if (potential < (long)(Player.k().cHPGoc + extraCost))
			{
				GameState.az(string.Concat(new object[]
				{
					Strings.mo,
					Player.k().cTiemNang,
					Strings.mp,
					Player.k().cHPGoc + extraCost
				}), false);
				return;
			}
			if (potential > (long)hpBase && potential < (long)((2 * (hpBase + extraCost) + 180) / 2 * 10))
			{
				GameState.be(string.Concat(new object[]
				{
					Strings.mq,
					hpBase + extraCost,
					Strings.mr,
					Player.k().hpFrom1000TiemNang,
					Strings.ms
				}), new MenuItem(Strings.mn, this, 9000, null), new MenuItem(Strings.ep, this, 4007, null));
				return;
			}
			if (potential >= (long)((2 * (hpBase + extraCost) + 180) / 2 * 10) && potential < (long)((2 * (hpBase + extraCost) + 1980) / 2 * 100))
			{
				Menu tenMenu = new Menu();
				tenMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.k().hpFrom1000TiemNang,
					Strings.na,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					hpBase + extraCost
				}), this, 9000, null));
				tenMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * (long)Player.k().hpFrom1000TiemNang,
					Strings.na,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (hpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				GameState.bnw.c(tenMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
			if (potential >= (long)((2 * (hpBase + extraCost) + 1980) / 2 * 100))
			{
				Menu hundredMenu = new Menu();
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.k().hpFrom1000TiemNang,
					Strings.na,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					hpBase + extraCost
				}), this, 9000, null));
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * (long)Player.k().hpFrom1000TiemNang,
					Strings.na,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (hpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					100L * (long)Player.k().hpFrom1000TiemNang,
					Strings.na,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					100 * (2 * (hpBase + extraCost) + 1980) / 2
				}), this, 9007, null));
				hundredMenu.a(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 62322), MenuController.GetInstance(), 12, this.selected));
				hundredMenu.a(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 61609), MenuController.GetInstance(), 13, this.selected));
				GameState.bnw.c(hundredMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
		}
		if (this.selected == 1)
		{
			if ((long)Player.k().cTiemNang < (long)(Player.k().cMPGoc + extraCost))
			{
				GameState.az(string.Concat(new object[]
				{
					Strings.mo,
					Player.k().cTiemNang,
					Strings.mp,
					Player.k().cMPGoc + extraCost
				}), false);
				return;
			}
			if (potential > (long)mpBase && potential < (long)((2 * (mpBase + extraCost) + 180) / 2 * 10))
			{
				GameState.be(string.Concat(new object[]
				{
					Strings.mq,
					mpBase + extraCost,
					Strings.mr,
					Player.k().mpFrom1000TiemNang,
					Strings.mt
				}), new MenuItem(Strings.mn, this, 9000, null), new MenuItem(Strings.ep, this, 4007, null));
				return;
			}
			if (potential >= (long)((2 * (mpBase + extraCost) + 180) / 2 * 10) && potential < (long)((2 * (mpBase + extraCost) + 1980) / 2 * 100))
			{
				Menu tenMenu = new Menu();
				tenMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.k().mpFrom1000TiemNang,
					Strings.nb,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					mpBase + extraCost
				}), this, 9000, null));
				tenMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * (long)Player.k().mpFrom1000TiemNang,
					Strings.nb,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (mpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				GameState.bnw.c(tenMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
			if (potential >= (long)((2 * (mpBase + extraCost) + 1980) / 2 * 100))
			{
				Menu hundredMenu = new Menu();
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.k().mpFrom1000TiemNang,
					Strings.nb,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					mpBase + extraCost
				}), this, 9000, null));
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * (long)Player.k().mpFrom1000TiemNang,
					Strings.nb,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * (mpBase + extraCost) + 180) / 2
				}), this, 9006, null));
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					100L * (long)Player.k().mpFrom1000TiemNang,
					Strings.nb,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					100 * (2 * (mpBase + extraCost) + 1980) / 2
				}), this, 9007, null));
				hundredMenu.a(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 62322), MenuController.GetInstance(), 12, this.selected));
				hundredMenu.a(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 61609), MenuController.GetInstance(), 13, this.selected));
				GameState.bnw.c(hundredMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
		}
		if (this.selected == 2)
		{
			if ((long)Player.k().cTiemNang < (long)(Player.k().cDamGoc * Player.k().expForOneAdd))
			{
				GameState.az(string.Concat(new object[]
				{
					Strings.mo,
					Player.k().cTiemNang,
					Strings.mp,
					damBase * 100
				}), false);
				return;
			}
			if (potential > (long)damBase && potential < (long)(10 * (2 * damBase + 9) / 2 * Player.k().expForOneAdd))
			{
				GameState.be(string.Concat(new object[]
				{
					Strings.mq,
					damBase * 100,
					Strings.mr,
					Player.k().damFrom1000TiemNang,
					Strings.mu
				}), new MenuItem(Strings.mn, this, 9000, null), new MenuItem(Strings.ep, this, 4007, null));
				return;
			}
			if (potential >= (long)(10 * (2 * damBase + 9) / 2 * Player.k().expForOneAdd) && potential < (long)(100 * (2 * damBase + 99) / 2 * Player.k().expForOneAdd))
			{
				Menu tenMenu = new Menu();
				tenMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.k().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.nc,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					damBase * 100
				}), this, 9000, null));
				tenMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * (long)Player.k().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.nc,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * damBase + 9) / 2 * Player.k().expForOneAdd
				}), this, 9006, null));
				GameState.bnw.c(tenMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
			if (potential >= (long)(100 * (2 * damBase + 99) / 2 * Player.k().expForOneAdd))
			{
				Menu hundredMenu = new Menu();
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Player.k().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.nc,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					damBase * 100
				}), this, 9000, null));
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					10L * (long)Player.k().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.nc,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					10 * (2 * damBase + 9) / 2 * Player.k().expForOneAdd
				}), this, 9006, null));
				hundredMenu.a(new MenuItem(string.Concat(new object[]
				{
					Strings.mn,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					100L * (long)Player.k().damFrom1000TiemNang,
					StringDecoder.DecodeString("TxNOBxUKUWkcWWBLU3ZQWSNOQ3ZZI3ZNVVJSN3lKS3ZNL3FeBDI=", 58390),
					Strings.nc,
					StringDecoder.DecodeString("SVZVUyYdCzAEHwhXV0dQGxA=", 61677),
					100 * (2 * damBase + 99) / 2 * Player.k().expForOneAdd
				}), this, 9007, null));
				hundredMenu.a(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 62322), MenuController.GetInstance(), 12, this.selected));
				hundredMenu.a(new MenuItem(StringDecoder.DecodeString("Sl9RTzMCU34nVlRCU1tPNA==", 61609), MenuController.GetInstance(), 13, this.selected));
				GameState.bnw.c(hundredMenu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
				this.RefreshSelectedInfo(this.selected);
			}
		}
		if (this.selected == 3)
		{
			if (Player.k().cTiemNang < 50000 + Player.k().cDefGoc * 1000)
			{
				GameState.az(string.Concat(new string[]
				{
					Strings.mo,
					NumberFormatter.k(Player.k().cTiemNang),
					Strings.mp,
					NumberFormatter.k(50000 + Player.k().cDefGoc * 1000)
				}), false);
				return;
			}
			int defCost = 2 * (defBase + 5) / 2 * 100000;
			GameState.be(string.Concat(new object[]
			{
				Strings.mq,
				NumberFormatter.k(defCost),
				Strings.mr,
				Player.k().defFrom1000TiemNang,
				Strings.mv
			}), new MenuItem(Strings.mn, this, 9000, null), new MenuItem(Strings.ep, this, 4007, null));
			return;
		}
		else
		{
			if (this.selected != 4)
			{
				if (this.selected == 5)
				{
					ActionSender.a().j(0);
				}
				return;
			}
			long critCost = 50000000L;
			for (int i = 0; i < Player.k().cCriticalGoc; i++)
			{
				critCost *= 5L;
			}
			if (potential < critCost)
			{
				GameState.az(Strings.mo + NumberFormatter.k(Player.k().cTiemNang) + Strings.mp + NumberFormatter.k(critCost), false);
				return;
			}
			GameState.be(string.Concat(new object[]
			{
				Strings.mq,
				NumberFormatter.k(critCost),
				Strings.mr,
				Player.k().criticalFrom1000Tiemnang,
				Strings.mw
			}), new MenuItem(Strings.mn, this, 9000, null), new MenuItem(Strings.ep, this, 4007, null));
			return;
		}
	}

	private void LoadCharacterInfo(CharacterEntry entry)
	{
		string text = StringDecoder.DecodeString("TBdRX0MrAG8=", 59949) + entry.charInfo.cName;
		text += StringDecoder.DecodeString("SUMpOzU=", 60462);
		text += StringDecoder.DecodeString("SUMpNSE=", 59181);
		text = text + StringDecoder.DecodeString("IFlZWDUOCnIcWjNLJw==", 61292) + MathUtil.y(entry.s, StringDecoder.DecodeString("UlNNNF1Q", 63063), 0)[2];
		this.DescriptionBox = new SpeechBubble();
		this.SetBubbleText(this.DescriptionBox, text);
		this.charInfo = entry.charInfo;
		this.currItem = null;
	}

	private void RefreshSelectedInfo(int index)
	{
		string text = string.Empty;
		int cost = 0;
		if (this.selected == 0)
		{
			cost = Player.k().cHPGoc + 1000;
		}
		if (this.selected == 1)
		{
			cost = Player.k().cMPGoc + 1000;
		}
		if (this.selected == 2)
		{
			cost = Player.k().cDamGoc * Player.k().expForOneAdd;
		}
		text = text + StringDecoder.DecodeString("UlNNNCQfCzoZHxMJAChdKwBp", 61693) + Strings.ed + StringDecoder.DecodeString("SkAUGSISN1c6VlNyVS0=", 60159) + cost + StringDecoder.DecodeString("SkAUGSISN1cmb1tRRFo=", 60159) + Strings.nm;
		if (index == 0)
		{
			text = text + StringDecoder.DecodeString("SkAUGSISN1cmQVlaUw==", 59350) + Strings.nq;
		}
		if (index == 1)
		{
			text = text + StringDecoder.DecodeString("SkAUGSISN1cmQVlaUw==", 59350) + Strings.nr;
		}
		if (index == 2)
		{
			text = text + StringDecoder.DecodeString("SkAUGSISN1cmQVlaUw==", 59350) + Strings.ns;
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

	private void ReleaseResources()
	{
		if (StatUpgradePanel.Instance != null)
		{
			StatUpgradePanel.Instance.texture = null;
			StatUpgradePanel.Instance = null;
		}
		BuildInfo.bi = -1;
		Clock.t();
		SoundPlayer.a();
		this.SwitchTabByIndex();
		this.ScrollOffsetX = (this.TargetScrollX = 0);
	}

	private void ConfirmClose()
	{
		if (this.selected == -1)
		{
			return;
		}
		string name = StringDecoder.DecodeString("SV9IRzEK", 62083);
		MathUtil.h(name);
		this.closeRequested = true;
		GameState.bnx.en();
	}

	public void ShowLevelMessage(int level, int value)
	{
		this.DescriptionBox.says[this.DescriptionBox.says.Length - 1] = string.Concat(new object[]
		{
			Strings.io,
			StringDecoder.DecodeString("MkNGW2MeH00gRw==", 58600),
			level,
			StringDecoder.DecodeString("SkAUG2JdSm8gVVc=", 62163),
			value
		});
	}

	private void ShowItemActions()
	{
		if (this.selected < 0)
		{
			return;
		}
		this.currItem = null;
		Menu menu = new Menu();
		if (this.currentTabIndex == 0 && !Equals(GameState.bny))
		{
			ItemInstance boxItem = Player.k().arrItemBox[this.selected];
			if (boxItem != null)
			{
				if (boxItem.h())
				{
					if (Player.k().arrItemBody[(int)boxItem.itemOption[0].optionTemplate.type] != null)
					{
						menu.a(new MenuItem(Strings.ks, this, 1000, boxItem));
					}
					else
					{
						menu.a(new MenuItem(Strings.ks, this, 1000, boxItem));
					}
				}
				else if (this.isBoxClan)
				{
					menu.a(new MenuItem(Strings.ks, this, 1000, boxItem));
					menu.a(new MenuItem(Strings.ed, this, 2010, boxItem));
				}
				else
				{
					menu.a(new MenuItem(Strings.ks, this, 1000, boxItem));
					menu.a(new MenuItem(Strings.ed, this, 2010, boxItem));
				}
				this.currItem = boxItem;
			}
		}
		if (this.currentTabIndex == 1 || Equals(GameState.bny))
		{
			ItemInstance[] arrItemBody = Player.k().arrItemBody;
			bool isBodySlot = this.selected < arrItemBody.Length;
			if (!isBodySlot)
			{
				sbyte bagIndex = (sbyte)(this.selected - arrItemBody.Length);
				ItemInstance bagItem = Player.k().arrItemBag[(int)bagIndex];
				if (bagItem != null)
				{
					menu.a(new MenuItem(Strings.ho, this, 1001, bagItem));
					if (bagItem.h())
					{
						menu.a(new MenuItem(Strings.ed, this, 2000, bagItem));
					}
					else
					{
						menu.a(new MenuItem(Strings.ed, this, 2001, bagItem));
					}
					this.currItem = bagItem;
				}
			}
			else
			{
				ItemInstance bodyItem = Player.k().arrItemBody[this.selected];
				if (bodyItem != null)
				{
					menu.a(new MenuItem(Strings.hp, this, 1002, bodyItem));
					this.currItem = bodyItem;
				}
			}
		}
		if (this.currItem != null)
		{
			Player.k().el((int)this.currItem.headTemp, (int)this.currItem.bodyTemp, (int)this.currItem.legTemp, (int)this.currItem.bagTemp);
			if (this.isBoxClan)
			{
				menu.a(new MenuItem(Strings.kt, this, 2011, this.currItem));
			}
			else
			{
				menu.a(new MenuItem(Strings.kt, this, 2003, this.currItem));
			}
			GameState.bnw.c(menu, this.baseX, (this.selected + 1) * this.ITEM_HEIGHT - this.ScrollOffsetY + this.yScroll);
			this.BuildItemTooltip(this.currItem);
		}
		else
		{
			this.DescriptionBox = null;
		}
	}

	public void ConfirmItemAction(sbyte actionType, string message, sbyte where, sbyte itemId)
	{
		GameState.aw();
		ItemActionData data = new ItemActionData();
		data.type = actionType;
		data.id = itemId;
		data.where = where;
		GameState.be(message, new MenuItem(Strings.ef, this, 2004, data), new MenuItem(Strings.apk, this, 4005, null));
	}

	public void ConfirmItemUse(sbyte actionType, string message, short itemId)
	{
		ItemActionData data = new ItemActionData();
		data.type = actionType;
		data.id = itemId;
		GameState.be(message, new MenuItem(Strings.ef, this, 3003, data), new MenuItem(Strings.apk, this, 4005, null));
	}
}
