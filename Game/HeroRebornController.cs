/*
 * Drives the hero rebirth flow. RebornHandler stores the chosen hero and checks it against one or
 * two requirement rows from GameConfig.base_hero_metempsychosis. It then opens the rebirth window,
 * shows an "already reborn" tip, or opens the conditions window. RewardsList is handed to the item
 * tips window, which calls ClearList back to drop the list.
 */
using System.Collections.Generic;
using static GameData;
using network;
using UnityEngine;

public class HeroRebornController : ControllerBase
{
	HeroRebornWin _monoWin;
	private DataRole _currentHero;
	public List<pb_reward_info> RewardsList;
	
	public HeroRebornController ()
	{
		this._windowPath = new string[]{"Windows/Reborn/HeroRebornWin.prefab"};
	}
	
	public override int Layer
	{
		get { return 2; }
	}

	public DataRole CurrentHero
	{
		set{ this._currentHero = value;}
		get{ return this._currentHero;}
	}

	protected override void Init ()
	{
		base.Init ();
		_monoWin = _mono_object.AddComponent<HeroRebornWin>();
		_monoWin.Controller = this;
	}
	
	public void RebornHandler(DataRole role)
	{
		this._currentHero = role;
		// From the comparisons below, each requir row reads as [0] minimum level, [1] exact star
		// and [2] minimum phase. For example, with {60, 6, 3}, a hero at star 6, level 65 and
		// phase 3 qualifies, and a hero at star 7 does not.
		int[] metempsychosis = GameConfig.base_hero_metempsychosis[1].requir;
		int[] metempsychosis2 = null;
		// Row 2 is optional. When it is absent, only row 1 decides whether the rebirth window
		// opens.
		if (GameConfig.base_hero_metempsychosis.ContainsKey (2))
		{
			metempsychosis2 = GameConfig.base_hero_metempsychosis[2].requir;
		}
		if ((CurrentHero.Msg.star ==  metempsychosis[1] && CurrentHero.Level >= metempsychosis[0]&& CurrentHero.Msg.phase >= metempsychosis[2]) ||
			(metempsychosis2 != null && CurrentHero.Msg.star ==  metempsychosis2[1] && CurrentHero.Level >= metempsychosis2[0]&& CurrentHero.Msg.phase >= metempsychosis2[2]))
		{	
			WindowManager.GetInstance().OpenWindow("HeroRebornWin");
		}
		else if(CurrentHero.Msg.star > 6 && metempsychosis2 == null || CurrentHero.Star > 12)
		{
			// This branch is reached when Msg.star is above 6 and there is no second row, or when
			// Star is above 12. Note that these are two different members of DataRole.
			TipsUtils.ShowTextTips("英雄已转生", null, "关闭");
		}
		else
		{
			// Any hero that matches neither a requirement row nor the reborn test gets the
			// conditions window.
			WindowManager.GetInstance().OpenWindow("HeroRebornConditionWin");
		}
	}
	
	public void ShowRewards()
	{
		if(RewardsList != null && RewardsList.Count > 0)
		{
			ItemTipsController controller = (ItemTipsController)ControlerManager.GetControler ("ItemTipsWin");
			// Rewards is emptied, so the tips window receives only the returned items in Items.
			controller.Rewards = new RewardItem[0];
			controller.Items = RewardsList;
            // ClearList runs when the tips window reports back, so the same returns are not shown
            // twice.
            controller.TipsCallBack = ClearList;
			controller.Title = "返还以下道具，左右滑动查看";
			WindowManager.GetInstance().AddWindow("ItemTipsWin");
		}
	}
	
	private void ClearList(bool result)
	{
		if(RewardsList != null)
		{
			RewardsList.Clear();
			// Once it is set to null, ShowRewards does nothing until a new list is assigned.
			RewardsList = null;
		}
	}
}
