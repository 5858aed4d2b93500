/*
 * Backs the hero altar window. SetParam picks a window type, and GetAltarInfo finds the matching
 * entry in HeroAltarInfo, which is assigned from outside. A buy-result handler registered in Init
 * turns failures into tips and hands successful rewards to the six-recruit window.
 */
using UnityEngine;
using static GameEvent;
using NetWork;
using network;

public class HeroAltarController : ControllerBase
{
	public sc_hero_altar_info HeroAltarInfo;
	private HeroAltarWin _monoWin;
	private int _winType;

	public HeroAltarController ()
	{
		_windowPath = new string[]{"Windows/Hero/HeroAltar.prefab"};
	}

	public override int Layer {
		get {
			return 1;
		}
	}

	public int WinType
	{
		get {
			return _winType;
		}
	}

	
	protected override void Init ()
	{
		base.Init ();
		_monoWin = _mono_object.AddComponent<HeroAltarWin>();
		_monoWin.Controller = this;

		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT, OnBuyAltarHeroResult);
	}

	/// <summary>
	/// Reads param[0] as a boxed int only when it is present; a null or empty array keeps the
	/// current type.
	/// </summary>
	public override void SetParam (object[] param)
	{
		if (param != null && param.Length > 0)
			_winType = (int)param[0];
	}

	/// <summary>
	/// Returns the first list entry whose type equals the window type. Returns null when the info,
	/// its list or a match is missing.
	/// </summary>
	public pb_hero_altar_info GetAltarInfo()
	{
		if (HeroAltarInfo == null || HeroAltarInfo.hero_altar_list == null || HeroAltarInfo.hero_altar_list.Count == 0)
		{
			return null;
		}
		for (int i = 0; i < HeroAltarInfo.hero_altar_list.Count; i++)
		{
			if (HeroAltarInfo.hero_altar_list[i].type == _winType)
			{
				return HeroAltarInfo.hero_altar_list[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Codes 1 to 4 show tips, and code 4 opens the recharge window if the player confirms; other
	/// nonzero codes stay silent. On success the rewards and cost are set on the recruit controller
	/// before its window opens and the altar window closes.
	/// </summary>
	private void OnBuyAltarHeroResult( object proto )
	{
		sc_buy_hero_altar_result msg = proto as sc_buy_hero_altar_result;
		if (msg.result != 0)
		{
			switch (msg.result) {
			case 1:
				TipsUtils.ShowTextTips("VIP等级不够");
				break;
			case 2:
				TipsUtils.ShowTextTips("祭坛配置缺失");
				break;
			case 3:
				TipsUtils.ShowTextTips("不在祭坛活动时间内");
				break;
			case 4:
				TipsUtils.ShowSelectTips("钻石不足,是否前往储值？", (result)=>{
					if (result)
					{
						WindowManager.GetInstance().OpenWindow("RechargeWin");
					}
				});
				break;
			default:
				break;
			}
			return;
		}
		
		SixRecruitController controller = (SixRecruitController)ControlerManager.GetControler("SixRecruitWin");
		
		controller.SetInfo(msg.reward_list, msg.final_reward_list, (int)msg.cost);
		WindowManager.GetInstance().CloseWindow("HeroAltarWin");
		WindowManager.GetInstance().OpenWindow("SixRecruitWin");
				
		if (_monoWin != null)
			_monoWin.UpdateCostInfo(msg.cost);

	}

    public override void Dispose()
    {
		base.Dispose ();
		ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BUY_HERO_ALTAR_RESULT, OnBuyAltarHeroResult);
    }
}
