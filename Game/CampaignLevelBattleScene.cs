/*
 * Runs a campaign battle on the level battle base, with the same time limit, typed kill messages,
 * star-based skill choice, kill-reward reply and voluntary exit as the infinite campaign battle. A
 * new-equipment guide starts when the campaign window's type is 2 and the player is below level
 * 40. ShowResultWin does not call the base version. It stores the rounded battle time on the
 * campaign result controller and sends the end message with flag 1 for a "Win" result and 0 for
 * any other string.
 */
using System;
using network;
using UnityEngine;

public class CampaignLevelBattleScene: LevelBattleScene
{
	private int _campaignType;
	private float _timeLimit;
	
	public CampaignLevelBattleScene(int id, int level) : base(id, level) {
		_campaignType = MyCampaign.Instance.Type;
		// time_limit is in minutes; stored as seconds.
		_timeLimit = GameConfig.base_campaign[MyCampaign.Instance.CampaignId].time_limit * 60;
	}
	
	public override float TimeLimit {
		get {
			return _timeLimit;
		}
	}
	
	#region 引导
	
	protected override void CheckGuide() {
		if(((CampaignController)ControlerManager.GetControler("CampaignWin")).Type == 2
			&& GameData.PLAYER_DATA.Level < 40) {
			new GuideBattleNewEquip();
		}
	}
	
	#endregion
	
	#region 消息
	
	public override void SendKillMsg(ObjectBase role) {
		cs_campaign_kill_monster proto = new cs_campaign_kill_monster();
		proto.id = (uint)role.Id;
		if(role is MonsterRole) {
			int cls = GameConfig.monsters[(role as MonsterRole).MonsterId].cls;
			proto.type = (uint)(cls+1);
		}else if(role is ChestObject) {
			// Type numbering: monster class plus 1, chests 3. Other roles send type 0.
			proto.type = 3;
		}
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CAMPAIGN_KILL_MONSTER, proto);
	}
	
	#endregion
	
	#region 角色
	
	/// <summary>
	/// Reads skill[star - 1] only when the list holds at least star entries, so star 2 needs two.
	/// That skill times 1000 goes to the player role; otherwise 0 does.
	/// </summary>
	protected override PlayerRole addPlayer(hero data) { // 加hero
		// 这里要判断不同星级的技能
		if(GameConfig.base_campaign[MyCampaign.Instance.CampaignId].skill.Length >= data.star) {
			_playerRole = new PlayerRole(new Vector3(200,1000,200), MaxRoleId, data, Vector3.zero, false, GameConfig.base_campaign[MyCampaign.Instance.CampaignId].skill[(int)data.star - 1] * 1000, GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
		}else {
			_playerRole = new PlayerRole(new Vector3(200,1000,200), MaxRoleId, data, Vector3.zero, false, 0, GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
		}
		_playerList.Add(_playerRole);
		_playerRole.DieFunc += PlayerDie;
		return _playerRole;
	}
	
	protected override DataRole GetFightByIndex(int index) {
		return GameData.MY_CAMPAIGN_DATA.GetFightByIndex(_campaignType, index);
	}
	
	#endregion
	
	#region 结束
	
	public override void SendExitMsg() { // 结束判断
		TipsUtils.ShowWaitWin("EndBattle", string.Empty);
		cs_campaign_end proto = new cs_campaign_end();
		// Flag 2 marks a voluntary exit, unlike 1 (win) and 0 (loss) sent from ShowResultWin.
		proto.flag = 2;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CAMPAIGN_END, proto, HideWaitForEnd);
	}
	
	protected void GetCampaignCoin(object proto) {
		sc_campaign_kill_monster_back back = (sc_campaign_kill_monster_back)proto;
		int addHero = (int)back.add_hero;
		ShowGetCoin((int)back.id, (int)back.add_money, (int)back.add_exp, (int)back.add_item, addHero);
	}
	
	protected override void AddProtoListener() {
		// The callback is removed with the same handler it was added with, so this pair must stay
		// in step.
		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK, GetCampaignCoin);
	}
	
	protected override void RemoveProtoListener() {
		NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_CAMPAIGN_KILL_MONSTER_BACK, GetCampaignCoin);
	}
	
	#endregion
	
	/// <summary>
	/// The battle time is rounded up to whole seconds, so 0.2 counts as 1. It reaches the result
	/// controller before the end message is sent.
	/// </summary>
	protected override void ShowResultWin(string result) {
		(ControlerManager.GetControler("CampaignResultWin") as CampaignResultController).BattleTime = (int)(Killcount._time + 0.999f);
		cs_campaign_end proto = new cs_campaign_end();
		proto.flag = (uint)(result == "Win" ? 1 : 0);
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CAMPAIGN_END, proto);
	}
}
