using static GameData;
using static GameEvent;
using UnityEngine;
using network;
using NetWork;

/// <summary>
/// Listens, from construction, for the rank promotion reward message. It stores the old rank, the
/// new rank and the first reward's amount, and adds the reward window. If the window object already
/// exists, it pushes the values to RankPvpRewardWin.
/// </summary>
public class RankPvpRewardController : ControllerBase
{
	private RankPvpRewardWin _momo;
	
	private uint _rank_top_old;
	private uint _rank_top_new;
	private uint _rank_reward;
	
	public RankPvpRewardController ()
	{
		_waitType = 0;
		_windowPath = new string[] { "Windows/AsynchPvp/RankPvpReward.prefab" };
		
		ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_PVP_RANK_PROMOTE_REWARD, new ProtoCallbackEvent(OnUpdateRandRewardInfo));
	}
	
	protected override void Init ()
	{
		base.Init ();
		_momo = _mono_object.AddComponent<RankPvpRewardWin>();
		_momo.Controller = this;
	}

	private void OnUpdateRandRewardInfo(object msg)
	{
		sc_offline_pvp_rank_promote_reward reward_msg = (sc_offline_pvp_rank_promote_reward)msg;
		
		_rank_top_old = reward_msg.rank_top_old;
		_rank_top_new = reward_msg.rank_top_new;
		// Only the first entry's num is kept, so the message must carry at least one entry.
		_rank_reward = reward_msg.list[0].num;

		WindowManager.GetInstance().AddWindow("RankPvpRewardWin");
		
		// While the window object does not exist, the values are only stored in the fields.
		if(_mono_object == null)
			return;
		
		_momo.UpdateRankPVPRewardInfo(_rank_top_old, _rank_top_new, _rank_reward);
	}
}
