using System.Collections.Generic;
using static GameData;
using network;
using UnityEngine;

/// <summary>
/// Shows the online bonus window, backed entirely by VIP_DATA. It subscribes to the info and time
/// events in Init and removes them in Dispose. UpdateInfo closes the window when no rewards remain.
/// OnReceiveRewards sends a daily reward request with flag 2 and shows a wait window until the send
/// callback hides it.
/// </summary>
public class OnlineBonusController : ControllerBase
{
	private OnlineBonusWin _mono;

	public OnlineBonusController()
	{
		_windowPath = new string[] {"Windows/OnlineBonusWin.prefab"};
	}

	protected override void Init()
	{
		base.Init();
		_mono = _mono_object.AddComponent<OnlineBonusWin>();
		_mono.Controller = this;
		
		VIP_DATA.OnlineBonusInfoUpdate += UpdateInfo;
		VIP_DATA.OnlineBonusTimeUpdate += UpdateTime;
	}
	
	public override void Dispose()
	{
		VIP_DATA.OnlineBonusInfoUpdate -= UpdateInfo;
		VIP_DATA.OnlineBonusTimeUpdate -= UpdateTime;
		base.Dispose();
	}

	public void OnReceiveRewards()
	{
		cs_player_daily_reward msg = new cs_player_daily_reward();
		msg.flag = 2;
		// HideWaitWin runs as the send callback. It uses the same key string as ShowWaitWin, which
		// is what closes the matching wait window.
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_DAILY_REWARD, msg, HideWaitWin);
        TipsUtils.ShowWaitWin("cs_player_daily_reward", string.Empty);
    }

    private void HideWaitWin()
    {
        TipsUtils.HideWaitWin("cs_player_daily_reward");
    }
	
	private void UpdateInfo()
	{
		if(_mono != null)
		{
			// A null or empty reward list closes the window instead of refreshing it.
			if(RewardList == null || RewardList.Count == 0)
			{
				_mono.OnClose();
			}
			else
			{
				_mono.UpdateInfo();
			}
		}
	}
	
	public void UpdateTime()
	{
		if(_mono != null)
		{
			_mono.UpdateTime();
		}
	}
	
	public int Time
	{
		get{return VIP_DATA.OnlineBonusTime;}
	}
	
	public List<pb_reward_info> RewardList
	{
		get{return VIP_DATA.OnlineBonusReward;}
	}
	
}
