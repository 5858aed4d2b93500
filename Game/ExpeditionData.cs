/*
 * Keeps the client-side state of an expedition run and keeps it in step with the server. Init
 * registers handlers for six server messages, which refresh scores, reward flags, fighter slots,
 * per-hero HP and skill cooldowns, and invite data, then fire the public signals. Outgoing
 * requests (SendBattleRequest, SendInWarList, SaveExpedition) go through SocketClient, and the
 * first two show a wait window that OnStart or SuccessInWar hides. Slot positions map to role
 * uuids in _expeditionDict, and slot changes go through SetInWarAndReleaseResource, which also
 * rebuilds the asset list that LoadNewExpeditionRoleResource loads.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameEvent;

public class ExpeditionData
{
		/// <summary>
		/// These signals start as empty delegates. The handlers invoke ExpeditionStartBack,
		/// ExpeditionEndBack and InviteFriendInfoUpdate without a null check, so they still have a
		/// target unless someone assigns null.
		/// </summary>
		public DataEvent.ProtoSignalWithParams ExpeditionStartBack = new DataEvent.ProtoSignalWithParams ((object[] f) => {

		});
		public DataEvent.ProtoSignalWithParams ExpeditionEndBack = new DataEvent.ProtoSignalWithParams ((object[] f) => {

		});
		public DataEvent.ProtoSignal InviteFriendInfoUpdate = new DataEvent.ProtoSignal (() => {
		
		});
		
		public DataEvent.ProtoSignal CrusadeInforUpdate = new DataEvent.ProtoSignal (() => { });
		
		/// <summary>
		/// Replaced by the callback passed to SendInWarList; SuccessInWar calls it with the list
		/// that was sent.
		/// </summary>
		ExpeditionInWarCallback _expeditionInWarCallback = new ExpeditionInWarCallback ((List<pb_expedtion_hero_in_war> f) => {
	
		});
		
		/// <summary>
		/// Cache that the WannaEnterLevelFlag getter refreshes on every read.
		/// </summary>
		int _wannaEnterLevelFlag = 0;
		// 本次副本战斗对应的关卡ID, 决定是第几阶段
		int _levelFlag = 0;
		int _range;
		float _time;
		/// <summary>
		/// Set only from the server's invite-info message.
		/// </summary>
		protected int _leftInviteTimes;
		// 战斗在场数据
		EncodeInt _stage = new EncodeInt (0); // 进入第几阶段
		Dictionary<int, string> _expeditionDict; // 战斗场上的英雄
		Dictionary<string, ExpeditionRoleData> _expeditionRoleDatas; // 已知的英雄数据, 先取已知的数据，没有的才根据人物的数据计算
		float _lastInviteTime; //最近一次请求好友支援 
		HashSet<string> _invitedFriends; // 已经请求过的好友
		List<pb_expedtion_hero_in_war> _lastSendInWar; // 最近的请求
		/// <summary>
		/// Keyed by reward distance; true means the server sent flag 0 for that distance.
		/// </summary>
		Dictionary<int, bool> _rewardStates;

		// 读取字段
		ExpeditionInfor _expedInfor;
		HashSet<string> _resource;


		public ExpeditionData ()
		{
				Init ();
		}

		/// <summary>
		/// Returns a copy of the struct, but the copy shares the two record dictionaries. Callers
		/// therefore see later score updates, while Times and LevelFlag stay as they were when
		/// read.
		/// </summary>
		public ExpeditionInfor ExpedInfor {
				get{ return _expedInfor; }
		}

		private void Init ()
		{
				_expeditionDict = new Dictionary<int, string> ();

				_expeditionRoleDatas = new Dictionary<string, ExpeditionRoleData> ();

				_invitedFriends = new HashSet<string> ();

				ExpeditionRoleLoadList = new List<string> ();

				_expedInfor = new ExpeditionInfor (0, 0);
				_resource = new HashSet<string> ();

				// Starting value, far before any relative time; CleanData restores the same value.
				_lastInviteTime = -1000f;

				// SC_EXPEDITION_START_BACK gets two handlers, OnExpeditionStartBack and OnStart.
				// One reply therefore both fires the ExpeditionStartBack signal and hides the
				// start wait window.
				NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_EXPEDITION_UPDATE, new GameEvent.ProtoCallbackEvent (UpdateCrusadeInfor));
				NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_EXPEDITION_IN_WAR_UPDATE, new GameEvent.ProtoCallbackEvent (OnInWarUpdate));
				NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_EXPEDITION_START_BACK, new GameEvent.ProtoCallbackEvent (OnExpeditionStartBack));
				NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_EXPEDITION_END_BACK, new GameEvent.ProtoCallbackEvent (OnExpeditionEndBack));
				NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_EXPEDITION_START_BACK, new GameEvent.ProtoCallbackEvent (OnStart));
				NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_EXPEDITION_INVITE_FRIEND_INFO, new GameEvent.ProtoCallbackEvent (OnInviteFriendUpdate));

				_rewardStates = new Dictionary<int, bool> ();
		}

		private void UpdateCrusadeInfor (object msg)
		{
				// _expedInfor is a struct held in a field, so these assignments change it in
				// place. Record entries are overwritten per level flag, and levels missing from
				// the message keep their old best scores.
				sc_expedition_update date = (sc_expedition_update)(msg);

				_expedInfor.Times = (int)date.times;
				foreach (pb_expedition_socre_best item in date.score_best_today) {
						_expedInfor.TodayRecord [(int)item.level_flag] = (int)item.score_best_record;
				}

				foreach (pb_expedition_socre_best item in date.score_best_record) {
						_expedInfor.HistroryRecord [(int)item.level_flag] = (int)item.score_best_record;
				}
		
				_expedInfor.LevelFlag = (int)date.level_flag;

				foreach (pb_expedition_reward_flag item in date.list) {
						if (_rewardStates.ContainsKey ((int)item.distance)) {
								// A reward flag of 0 becomes true and any other value false. A
								// repeated distance keeps only its last flag.
								_rewardStates [(int)item.distance] = (item.flag == 0) ? true : false;
						} else {
								_rewardStates.Add ((int)item.distance, (item.flag == 0) ? true : false);
						}
				}
				
				if (CrusadeInforUpdate != null) {
						CrusadeInforUpdate ();
				}
		}
		
		/// <summary>
		/// _lastSendInWar doubles as an in-flight marker: while it is non-null, further calls
		/// return without sending. Only SuccessInWar sets it back to null.
		/// </summary>
		public void SendInWarList (List<pb_expedtion_hero_in_war> list, ExpeditionInWarCallback callback = null)
		{
				if (_lastSendInWar != null) {
						// 以防重复发送
						return;
				}
				cs_expedition_in_war date = new cs_expedition_in_war ();
				// WannaEnterLevelFlag returns LevelFlag once that is non-zero.
				date.level_flag = (uint)WannaEnterLevelFlag;
				foreach (pb_expedtion_hero_in_war item in list) {
						date.in_war_list.Add (item);
				}
				SocketClient.GetInstance ().SendProtoMsg (ProtoNameIds.CS_EXPEDITION_IN_WAR, date, SuccessInWar);
				_lastSendInWar = list;
				TipsUtils.ShowWaitWin ("ExpeditionInWar", string.Empty);
				_expeditionInWarCallback = callback;
		}

		/// <summary>
		/// Runs as the send callback. Slots and the asset list take the sent list only after the
		/// server accepts it, and the caller's callback sees that same list before the marker is
		/// cleared.
		/// </summary>
		private void SuccessInWar ()
		{
				TipsUtils.HideWaitWin ("ExpeditionInWar");
				SetInWarAndReleaseResource (_lastSendInWar);
				if (_expeditionInWarCallback != null) {
						_expeditionInWarCallback (_lastSendInWar);
				}
				_lastSendInWar = null;
		}
		
		/// <summary>
		/// Restores a run from the server: level flag, stage, elapsed time and score are taken as
		/// sent. The slots are rebuilt from in_war_list before the stage decides what happens to
		/// per-hero data.
		/// </summary>
		private void OnInWarUpdate (object msg)
		{
				sc_expedition_in_war_update date = msg as sc_expedition_in_war_update;
				_levelFlag = (int)date.level_flag;
                _stage = new EncodeInt((int)date.date.stage);     
				_time = date.date.time;
				_range = (int)date.date.score;

				// 添加遗留的在场武将
				SetInWarAndReleaseResource (date.date.in_war_list);
				
				// Stage 0 drops every known hero state and invited friend. Any later stage
				// overwrites entries per uuid from hero_list and keeps heroes that the message
				// does not list.
				if (_stage.Value == 0) {
						// 准备阶段
						_expeditionRoleDatas.Clear ();
						_invitedFriends.Clear ();
				} else {
						// 战斗阶段
						foreach (pb_expedtion_hero_info item in date.date.hero_list) {
								// uuid, hp(1000=100%), List<SkillInfo>{skillId, CD}
								_expeditionRoleDatas [item.uuid] = new ExpeditionRoleData ((int)item.hp, item.skill_list);
						}
						// invite_friend_cd is stored as the last invite time, the same relative
						// value that SaveExpedition sends.
						_lastInviteTime = date.date.invite_friend_cd;
				}
		}
		
		// 彻底清除
		public void CleanData ()
		{
				// Leaves _time, the slots, the reward states and _expedInfor untouched.
				_levelFlag = 0;
				_stage.Value = 0;
				_lastInviteTime = -1000f;
				_range = 0;
				_expeditionRoleDatas.Clear ();
				_invitedFriends.Clear ();
		}
		
		/// <summary>
		/// startTime is the run's start on Unity's Time.time clock, and elapsed time, invite time
		/// and skill cooldowns are all stored relative to it. For example, a run started at 100 and
		/// saved at 160 gives _time 60.
		/// </summary>
		public void SaveExpedition (int stage, float startTime, List<ExpeditionPlayer> playerList, float lastInvitedTime, int range)
		{
				_stage.Value = stage;
				_time = Time.time - startTime;
				_range = range;
				// 时间是相对值
				_lastInviteTime = lastInvitedTime - startTime;
		
				cs_expedition_in_war_save cs = new cs_expedition_in_war_save ();
				cs.date = new pb_expedition_in_war_date ();
				// 存储在场武将
				uint pos = 1;
				foreach (ExpeditionPlayer item in playerList) {
						if (item != null) {
								List<pb_expedtion_hero_skill_info> skillList = new List<pb_expedtion_hero_skill_info> ();
								// 存储武将技能数据
								for (int i = 0; i < item.SkillIds.Count; i++) {
										skillList.Add (new pb_expedtion_hero_skill_info ());
										skillList [i].skill_id = (uint)item.SkillIds [i];
										// Relies on LastActSkillCD having an entry for each index
										// of SkillIds.
										skillList [i].cd = item.LastActSkillCD [i] - startTime;
								}
								// HP is stored per mille of max HP, with truncating integer
								// division: 350 of 700 gives 350*1000/700 = 500.
								_expeditionRoleDatas [item.UUID] = new ExpeditionRoleData (item.Hp * 1000 / item.HpMax.Value, skillList);
								pb_expedtion_hero_in_war heroInWarMsg = new pb_expedtion_hero_in_war ();
								heroInWarMsg.uuid = item.UUID;
								heroInWarMsg.pos = pos;
								pos++;
								cs.date.in_war_list.Add (heroInWarMsg);
						}
				}
		
				// 存储所有战斗人员数据
				foreach (KeyValuePair<string, ExpeditionRoleData> item in _expeditionRoleDatas) {
						pb_expedtion_hero_info heroInfoMsg = new pb_expedtion_hero_info ();
						// 存储英雄技能数据 
						foreach (KeyValuePair<int, float> skill in item.Value.LastActSkills) {
								pb_expedtion_hero_skill_info skillInfoMsg = new pb_expedtion_hero_skill_info ();
								skillInfoMsg.skill_id = (ulong)skill.Key;
								skillInfoMsg.cd = skill.Value;
								heroInfoMsg.skill_list.Add (skillInfoMsg);
						}

						heroInfoMsg.uuid = item.Key;
						heroInfoMsg.hp = (uint)item.Value.Hp;
						cs.date.hero_list.Add (heroInfoMsg);
				}
				// Local slots and the asset list switch to the saved line-up before the message
				// goes out; no reply is awaited.
				SetInWarAndReleaseResource (cs.date.in_war_list);
				cs.date.stage = (uint)_stage.Value;
				cs.date.time = _time;
				// The score sent is the range argument, which also replaced _range above.
				cs.date.score = (uint)range;
				cs.date.invite_friend_cd = _lastInviteTime;

				SocketClient.GetInstance ().SendProtoMsg (ProtoNameIds.CS_EXPEDITION_IN_WAR_SAVE, cs);
		}
		
		/// <summary>
		/// Replaces all slots with the list's pos-to-uuid pairs, and two entries with the same pos
		/// throw in Dictionary.Add. The asset list is rebuilt right after, so it matches the slots
		/// just set.
		/// </summary>
		public void SetInWarAndReleaseResource (List<pb_expedtion_hero_in_war> list)
		{
				_expeditionDict.Clear ();
				foreach (pb_expedtion_hero_in_war item in list) {
						_expeditionDict.Add ((int)item.pos, item.uuid);
				}

				ExpeditionRoleLoadList = GetExpeditionRoleLoadList ();

		}
		
		// 资源加载
		public void LoadNewExpeditionRoleResource (MyResourceManager.LoadResourceComplete complete = null)
		{
				// Loads whatever list SetInWarAndReleaseResource built last, so slots must be set
				// first; after Init the list is empty.
				MyResourceManager.GetInstance ().LoadResources (ExpeditionRoleLoadList.ToArray (), "ExpeditionData", complete);
		}
		
		/// <summary>
		/// Walks slots 1 to MAX_EXPEDITION_ROLE and lets ResourceUtils append the assets of each
		/// slot that resolves to a role. Empty slots add nothing, and _resource is refilled from
		/// the same paths as a set.
		/// </summary>
		public List<string> GetExpeditionRoleLoadList ()
		{
				List<string> resoucePath = new List<string> ();
				_resource.Clear ();
				for (int i = 1; i <= SceneConstant.MAX_EXPEDITION_ROLE; ++i) {
						DataRole data = GetExpeditionFighterByIndex (i);
						if (data != null) {
								ResourceUtils.GetAssetsForRole (resoucePath, data.Msg);
						}
				}
				foreach (string item in resoucePath) {
						_resource.Add (item);
				}
				return resoucePath;
		}
		
		/// <summary>
		/// An empty string means the slot is empty.
		/// </summary>
		public string GetExpeditionUuidByIndex (int index)
		{
				if (_expeditionDict.ContainsKey (index)) {
						return _expeditionDict [index];
				}
				return string.Empty;
		}
		
		/// <summary>
		/// The slot holds only a uuid, and the role comes from the player's role data. An empty
		/// slot gives null.
		/// </summary>
		public DataRole GetExpeditionFighterByIndex (int index)
		{
				if (_expeditionDict.ContainsKey (index)) {
						return GameData.MY_ROLE_DATA.GetRoleByUuid (_expeditionDict [index]);
				}
				return null;
		}

		public ExpeditionRoleData GetExpeditionRoleDataByUuid (string uuid)
		{
				if (_expeditionRoleDatas.ContainsKey (uuid)) {
						return _expeditionRoleDatas [uuid];
				}
				return null;
		}
		
		// 清理战场
		public void FixExpeditionFigher ()
		{
				// Closes gaps among slots 1 to 4 and keeps their order: {1:a, 3:b} becomes {1:a,
				// 2:b}. Slots above 4 are dropped, and the asset list is not rebuilt.
				List<string> uuids = new List<string> ();
				for (int i = 1; i <= 4; ++i) {
						if (_expeditionDict.ContainsKey (i)) {
								uuids.Add (_expeditionDict [i]);
						}
				}
				_expeditionDict.Clear ();
				int pos = 1;
				foreach (string item in uuids) {
						_expeditionDict [pos] = item;
						pos++;
				}
		}

		/// <summary>
		/// The start result reaches the signal as the only element of its parameter array.
		/// </summary>
		private void OnExpeditionStartBack (object msg)
		{
				sc_expedition_start_back date = msg as sc_expedition_start_back;
				// 开始副本请求返回
				ExpeditionStartBack (date.result);
		}
		
		private void OnExpeditionEndBack (object msg)
		{
				sc_expedition_end_back date = (sc_expedition_end_back)(msg);
				
				// With no battle scene, the reward controller is filled and created directly.
				// Inside a battle, the same data goes through WindowManager.OpenWindow, and in
				// both cases the whole message then goes to ExpeditionEndBack.
				if (MyScene.GetInstance().NowBattleScene == null) {
						var window = (CrusadeRewardController)ControlerManager.GetControler ("CrusadeRewardWin");
						window.Rewards = date.reward_list;
						window.Score = (int)date.score;
						window.BestScore = (int)date.scord_best;
						window.Create ();
				}else{	
						WindowManager.GetInstance ().OpenWindow ("CrusadeRewardWin", date.reward_list, (int)date.score, (int)date.scord_best);
				}
				
				// 副本结算返回
				ExpeditionEndBack (date);
		}

		private void OnInviteFriendUpdate (object msg)
		{
				// Replaces the invited set in place and stores the remaining invites before
				// notifying listeners.
				sc_expedition_invite_friend_info date = msg as sc_expedition_invite_friend_info;
				_invitedFriends.Clear ();
				foreach (string item in date.invited_friend_uuid_list) {
						_invitedFriends.Add (item);
				}
				_leftInviteTimes = (int)date.left_times;
				InviteFriendInfoUpdate ();
		}

		// 更新数据
		public void SendBattleRequest ()
		{ 	
				// Only a run with no level flag yet picks a start stage and resets time locally;
				// otherwise only the level flag is sent, with no stage.
				cs_expedition_start date = new cs_expedition_start ();

				// 根据战斗领奖情况决定第一次游戏将在哪个副本开始
				if (_levelFlag == 0) {
						// 第一次进入
						date.level_flag = (uint)WannaEnterLevelFlag;
						// 根据进入过的最高历史分数，决定进入的阶段
						if (_expedInfor.HistroryRecord.ContainsKey (_wannaEnterLevelFlag)) {
								if (_expedInfor.HistroryRecord [_wannaEnterLevelFlag] < 600) {
										_stage.Value = 1;
								} else {
										// Stage is the best historical score divided by 200 with
										// integer division, with 1 below 600. For example, 599
										// gives 1, 600 gives 3 and 950 gives 4.
										_stage.Value = _expedInfor.HistroryRecord [_wannaEnterLevelFlag] / 200;
								}
						} else {
								_stage.Value = 1;
						}
						
						date.stage = (uint)_stage.Value;
						
						_time = 0;
						// 创建新的游戏
						SocketClient.GetInstance ().SendProtoMsg (ProtoNameIds.CS_EXPEDITION_START, date);
						TipsUtils.ShowWaitWin ("ExpeditionStart", string.Empty);
				} else {
						// 沿用数据再次进入
						date.level_flag = (uint)WannaEnterLevelFlag;
						SocketClient.GetInstance ().SendProtoMsg (ProtoNameIds.CS_EXPEDITION_START, date);
						TipsUtils.ShowWaitWin ("ExpeditionStart", string.Empty);
				}
		}
		
		/// <summary>
		/// A successful start sets _levelFlag to the level being entered if none was set. Later
		/// WannaEnterLevelFlag reads then return it instead of recomputing from config.
		/// </summary>
		private void OnStart (object date)
		{
				TipsUtils.HideWaitWin ("ExpeditionStart");
				if ((date as sc_expedition_start_back).result) {
						if (_levelFlag == 0) {
								_levelFlag = WannaEnterLevelFlag;
						}
						MyExpedition.Instance.SetExpedition (0);
				} else {
						TipsUtils.ShowTextTips ("进入失败", null, "关闭");
				}
		}
		
		/// <summary>
		/// Without a level flag, this picks the highest player_level_limit among base_expedition
		/// entries at or below the player's level. Limits 10, 30 and 50 at level 35 give 30, and if
		/// no entry qualifies the result is 0.
		/// </summary>
		public int WannaEnterLevelFlag {
				get {
						if (LevelFlag != 0) {
								_wannaEnterLevelFlag = LevelFlag;
						} else {
								// 依据战斗领奖情况决定第一次游戏将在哪个关卡开始
								int wattingFlag = 0;
								foreach (KeyValuePair<object, _unit_of_base_expedition> item in GameConfig.base_expedition) {
										if (item.Value.player_level_limit <= GameData.PLAYER_DATA.Level) {
												if (item.Value.player_level_limit > wattingFlag) {
														wattingFlag = item.Value.player_level_limit;
												}
										}
								}
								_wannaEnterLevelFlag = wattingFlag;
						}
						return _wannaEnterLevelFlag;
				}
		}
		
		public int LevelFlag {
				get {
						return _levelFlag;
				}
				set {
						_levelFlag = value;
				}
		}
		
		public int Stage {
				get {
						return _stage.Value;
				}
		}
		
		public float RunningTime {
				get {
						return _time;
				}
		}
		
		public float LastInvitedTime {
				get {
						return _lastInviteTime;
				}
		}
		
		/// <summary>
		/// Returns the live set, not a copy; OnInWarUpdate, OnInviteFriendUpdate and CleanData
		/// change it in place.
		/// </summary>
		public HashSet<string> Invited {
				get {
						return _invitedFriends;
				}
		}
		
		public Dictionary<int, bool> RewardStates {
				get {
						return _rewardStates;
				}
		}
		
		public int LeftInviteTimes {
				get {
						return _leftInviteTimes;
				}
		}
		
		public int Range {
				get {
						return _range;
				}
				set {
						_range = value;
				}
		}

		/// <summary>
		/// Rebuilt by SetInWarAndReleaseResource and read by LoadNewExpeditionRoleResource.
		/// </summary>
		public List<string> ExpeditionRoleLoadList;
}

// 副本內英雄的状态
public class ExpeditionRoleData
{
		/// <summary>
		/// Per mille of max HP, as SaveExpedition computes it.
		/// </summary>
		public int Hp; // 剩余血量
		/// <summary>
		/// Keyed by skill id; the float is a time relative to the run's start, as SaveExpedition
		/// stores it.
		/// </summary>
		public Dictionary<int, float> LastActSkills; // 技能CD

		/// <summary>
		/// Starts with zero HP and no skill entries.
		/// </summary>
		public ExpeditionRoleData (DataRole data)
		{
				Hp = 0;
				LastActSkills = new Dictionary<int, float> ();
		}

		/// <summary>
		/// A repeated skill id keeps the last cd seen.
		/// </summary>
		public ExpeditionRoleData (int hp, List<pb_expedtion_hero_skill_info> skills)
		{
				Hp = hp;
				LastActSkills = new Dictionary<int, float> ();
				foreach (pb_expedtion_hero_skill_info item in skills) {
						LastActSkills [(int)item.skill_id] = item.cd;
				}
		}
}

// 副本读取数据
public struct ExpeditionInfor
{
		// 每天挑战次数
		public int Times;
		/// <summary>
		/// Both maps go from level flag to best score. HistroryRecord sets the start stage in
		/// SendBattleRequest.
		/// </summary>
		public Dictionary<int, int> TodayRecord;
		public Dictionary<int, int> HistroryRecord;
		public int LevelFlag;

		/// <summary>
		/// Because this is a struct, copies share these two dictionaries with the original.
		/// </summary>
		public ExpeditionInfor (int times = 0, int levelFlag = 0)
		{
				Times = times;
				TodayRecord = new Dictionary<int, int> ();
				HistroryRecord = new Dictionary<int, int> ();
				LevelFlag = levelFlag;
		}
}
