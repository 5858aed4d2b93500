/*
 * Shows sweep results on layer 3. The sweep reward handler, registered at construction, stores the
 * reward list and opens the window. Init also listens for miraculous shop offers and opens that
 * shop only while time is left. That listener is removed in Dispose.
 */
using System.Collections.Generic;
using static GameData;
using static GameEvent;
using UnityEngine;
using network;
using NetWork;

public class RaidsController : ControllerBase
{
	private RaidsWin _mono;
	private List<network.pb_tuitu_sweep_reward> _rewards;

	public RaidsController()
	{
		_windowPath = new string[] { "Windows/RaidsWin.prefab" };
		
		// Because this is registered at construction, sweep results open the window even when it
		// has not been created yet.
		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_SWEEP_REWARD, new ProtoCallbackEvent(GotRaidsMsg));
	}

	public override int Layer
	{
		get { return 3; }
	}

	protected override void Init()
	{
		base.Init();
		_mono = _mono_object.AddComponent<RaidsWin>();
		_mono._controller = this;

		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, new ProtoCallbackEvent(OnMiraculousShopInfo));
	}

	private void OnMiraculousShopInfo(object proto)
	{
		MiraculousShopInfo info = new MiraculousShopInfo(proto as sc_miraculous_shop_info);
		// An offer whose deadline has passed does not open the shop.
		if(info.LeftTime > 0)
		{
			WindowManager.GetInstance().OpenWindow("MiraculousShopWin");
		}
	}

	public override void Dispose()
	{
		ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, new ProtoCallbackEvent(OnMiraculousShopInfo));
		base.Dispose();
	}

	public void GotRaidsMsg(object proto)
	{
		_rewards = (proto as sc_tuitu_sweep_reward).list;
		WindowManager.GetInstance().OpenWindow("RaidsWin");
	}

	public void SetInfo(List<pb_tuitu_sweep_reward> rewards)
	{
		// Lets a caller supply rewards directly, without going through a server message.
		_rewards = rewards;
	}

	public List<pb_tuitu_sweep_reward> Rewards
	{
		get{ return this._rewards;}
	}
}
