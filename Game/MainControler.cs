/*
 * Controls the layer-0 main window. It turns player data, VIP, shop and server-message events into
 * MainWin refresh calls. It also keeps per-window hint flags and a festival flag taken from
 * activity updates. The activity-state callback is registered in the constructor, and the rest are
 * added in Init and removed in Dispose. Every refresh handler returns early while _win is null.
 */
using System.Collections.Generic;
using static GameEvent;
using static GameData;
using UnityEngine;
using network;
using NetWork;

public class MainControler : ControllerBase
{
	private MainWin _win;
	public Dictionary<string, bool> HintDic = new Dictionary<string, bool>();
	/// <summary>
	/// The delegate is kept in a field so that the same instance can be passed to RemoveCallback in
	/// Dispose.
	/// </summary>
	private ProtoCallbackEvent baseInfoHandler;
	
	public MainControler()
	{
		_windowPath = new string[] { "Windows/MainWin.prefab"};
		
		baseInfoHandler = new ProtoCallbackEvent(OnBaseInfoCallBack);
		// This is registered at construction, so the festival flag is tracked before the window
		// exists. ActivityUpdateFunc skips the UI while _win is null.
		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ACTIVITY_STATE_UPDATE, new ProtoCallbackEvent(OnEnterCallBack));
	}
	
	public MainWin Mono
	{
		get { return _win; }
	}

	public override int Layer
	{
		get { return 0; }
	}

	protected override void Init()
	{
		base.Init();
		_win = _mono_object.AddComponent<MainWin>();
		_win.Controller = this;
		
		PLAYER_DATA.updateBaseInfoCallback += OnBaseInfoUpdate;
		PLAYER_DATA.updateEnergyCallback += OnEnergyUpdate;
		VIP_DATA.VipChanged += OnBaseInfoUpdate;
		SHOP_DATA.UpdateMiraculousShopInfo += ActivityUpdateFunc;
		
		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_BASE_INFO_MODIFY_BACK, baseInfoHandler);	
		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO, new ProtoCallbackEvent(OnUpdateGrowUpInfo));
		
		// Fills the window once with current data, because the events above only fire on later
		// changes.
		_win.UpdateInfo();
	}
	
	private bool _hasFestival = false;
	private string[] _errorText = new string[]{"名称已存在", "非法字符"};
	
	private void OnEnterCallBack(object msg)
	{
		sc_activity_state_update st = (sc_activity_state_update)msg;
		
		foreach (pb_activity_state ps in st.list)
		{
			// Each entry overwrites the flag, so only the last entry's state remains. For example,
			// states [1, 0] leave false. An empty list keeps the previous value and triggers no
			// refresh.
			_hasFestival = ps.state == 1;
			ActivityUpdateFunc();
		}
	}
	
	public void GameHintFunc(string content, bool show)
	{
		// Hints for ShopWin are ignored here.
		if (content == "ShopWin")
		{
			return;	
		}

		// A repeated value returns early, so UpdateHint runs only when a flag is new or changes.
		if( HintDic.ContainsKey(content) ) 
		{
			if (HintDic[content] == show)
				return;
			
			HintDic[content] = show;
		}
		else
		{
			HintDic.Add(content, show);
		}

		// The flag is recorded even when no window exists yet.
		if (_win == null)
			return;
		
		_win.UpdateHint();
	}
	
	public void ActivityUpdateFunc()
	{
		if (_win == null)
			return;

		_win.UpdateActivityBar();
	}
	
	private void OnBaseInfoUpdate()
	{
		if (_win == null)
			return;

		_win.UpdateInfo();
		_win.UpdateVip();
	}

	private void OnEnergyUpdate()
	{
		if (_win == null)
			return;
		
		_win.UpdateEnergy();
	}
	
	private void OnBaseInfoCallBack(object msg)
	{
		int result = (int)((sc_player_base_info_modify_back)msg).result;
		
		// Results 0 and 1 show nothing. Result 2 maps to _errorText[0] and result 3 to
		// _errorText[1].
		if (result < 2)
			return;
		
		TipsUtils.ShowTextTips(_errorText[result - 2], null, "关闭");
	}

	private void OnUpdateGrowUpInfo(object msg)
	{
		ActivityUpdateFunc();
	}

	public override void Dispose ()
	{
		base.Dispose();
		// Clearing _win makes any event that still arrives hit the early returns.
		_win = null;
		
		PLAYER_DATA.updateBaseInfoCallback -= OnBaseInfoUpdate;
		PLAYER_DATA.updateEnergyCallback -= OnEnergyUpdate;
		VIP_DATA.VipChanged -= OnBaseInfoUpdate;
		SHOP_DATA.UpdateMiraculousShopInfo -= ActivityUpdateFunc;
		ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_PLAYER_BASE_INFO_MODIFY_BACK, baseInfoHandler);
		ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_ACTIVITY_STATE_UPDATE, new ProtoCallbackEvent(OnEnterCallBack));
		ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_UPDATE_GROWTH_PLAN_INFO, new ProtoCallbackEvent(OnUpdateGrowUpInfo));
		
	}
	
	public bool HasFestival
	{
		get { return _hasFestival; }
	}
}
