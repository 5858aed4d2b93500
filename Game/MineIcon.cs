/*
 * Shows one mine on the mining map, either one of the player's own mines (type 1) or an enemy mine
 * that can be robbed (type 2). The two SetInfo overloads take server data, set the info bar, the
 * arrow and the complete marker, and add or remove the spawned mining and can-rob effects.
 * UpdateTimeAndReward counts down the remaining occupy time in whole minutes, rearms a Timer to
 * call itself again, and marks the mine complete when no minutes remain. OnClick uses the type and
 * state to open the select, state or lineup windows, or to send a draw request. SelectCallback and
 * MakeSure then finish an occupation by sending the chosen type and guard uuids.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class MineIcon : MonoBehaviour {
	
	public MiningWin _father;
	
	protected GameObject _arrow;
	protected GameObject _textMining;
	protected GameObject _infoBar;
	protected GameObject _completeEffect;
	protected UILabel _textTime;
	protected UISprite _rewardIcon;
	protected UILabel _textReward;
	
	/// <summary>
	/// Remaining occupy time in seconds, counted from the moment stored in
	/// _lastUpdateOccupyTimeMilli.
	/// </summary>
	protected float _occupyTime;
	/// <summary>
	/// 0 means the mine is idle. Values 1 to 3 give gold and values above 3 give skill points, as
	/// the reward code and MiningSelectWin's numbering show.
	/// </summary>
	protected uint _occupyType;
	protected float _rewardNum;
	protected long _lastUpdateOccupyTimeMilli;
	protected bool _occupyComplete;
	
	// -1Nothing 1My 2Enemy
	protected int _type;
	protected pb_single_mine_info _mineInfo;
	protected pb_single_mine_info_for_rob _mineInfoForRob;
	protected GameObject _miningEffect;
	protected GameObject _canRobEffect;
	
	private Timer _updateTimer = null;
	/// <summary>
	/// Holds the occupy type picked in MiningSelectWin while the lineup window is open, so MakeSure
	/// can send it.
	/// </summary>
	protected int _chooseOccupyType;
	
	void Awake() {
		_arrow = transform.Find("Arrow").gameObject;
		_textMining = transform.Find("TextMining").gameObject;
		_textMining.SetActive(false);
		_infoBar = transform.Find("InfoBar").gameObject;
		_completeEffect = transform.Find("CompleteEffect").gameObject;
		_textTime = transform.Find("InfoBar/TextTime").GetComponent<UILabel>();
		_rewardIcon = transform.Find("InfoBar/RewardIcon").GetComponent<UISprite>();
		_textReward = transform.Find("InfoBar/TextReward").GetComponent<UILabel>();
	}
	
	public void SetInfo(pb_single_mine_info mineInfo) {
		// The can-rob effect only applies to enemy mines, so it is removed whenever the icon shows
		// an own mine.
		DestroyCanRobEffect();
		
		_mineInfo = mineInfo;
		
		// Nothing
		if (null == mineInfo) {
			_type = -1;
			gameObject.SetActive(false);
			
		// Mine
		} else if (0 == mineInfo.occupy_type) {
			gameObject.SetActive(true);
			_type = 1;
			
			_occupyType = mineInfo.occupy_type;
			_occupyComplete = false;
			
			_infoBar.SetActive(false);
			_completeEffect.SetActive(false);
			
			// The arrow shows on an idle mine only when both the player level and the VIP level in
			// mine_open_up for this id are met, and ComplexOpen also allows it.
			if(GameConfig.mine_open_up[(int)(_mineInfo.id)].player_level <= GameData.PLAYER_DATA.Level 
				&& GameConfig.mine_open_up[(int)(_mineInfo.id)].vip_level <= GameData.VIP_DATA.Level)
				_arrow.SetActive(true && ComplexOpen());
			else
				_arrow.SetActive(false);
		// Employee
		} else {
			gameObject.SetActive(true);
			_type = 1;
			
			_infoBar.SetActive(true);
			_arrow.SetActive(false);
			_completeEffect.SetActive(false);
			
			_occupyComplete = false;
			// Uses the time the mine data was last refreshed as the start of the countdown, so
			// seconds that passed since then are subtracted.
			_lastUpdateOccupyTimeMilli = GameData.MY_MINE.LastUpdateTimeMilli;
			_occupyTime = mineInfo.rest_occupy_time;
			_occupyType = mineInfo.occupy_type;
			_rewardNum = mineInfo.reward_value;
			
			UpdateTimeAndReward();
		}
		
		// Show occupy effect
		if (_occupyType > 0 && !_occupyComplete) {
			// The effect is created only while the occupation is still running. Here
			// _occupyComplete can only be true if UpdateTimeAndReward just found no minutes left.
			CreateMiningEffect();
		} else {
			DestroyMiningEffect();
		}
	}
	
	public void SetInfo(pb_single_mine_info_for_rob mineInfoForRob) {
		DestroyMiningEffect();
		_arrow.SetActive(false);
		
		_mineInfoForRob = mineInfoForRob;
		
		// Nothing
		if (null == mineInfoForRob) {
			_type = -1;
			gameObject.SetActive(false);
			
		// Mine
		} else if (0 == mineInfoForRob.occupy_type) {
			gameObject.SetActive(true);
			_type = 2;
			
			_occupyType = mineInfoForRob.occupy_type;
			
			_infoBar.SetActive(false);
			_completeEffect.SetActive(false);
			
			_occupyComplete = false;
		// Employee
		} else {
			gameObject.SetActive(true);
			_type = 2;
			
			_infoBar.SetActive(true);
			_completeEffect.SetActive(false);
			
			_occupyComplete = false;
			_lastUpdateOccupyTimeMilli = GameData.MY_MINE.EnemyMineData.LastUpdateRobTimeMilli;
			_occupyTime = mineInfoForRob.rest_occupy_time;
			_occupyType = mineInfoForRob.occupy_type;
			_rewardNum = mineInfoForRob.reward_value;
			
			UpdateTimeAndReward();
		}
		
		// Show occupy effect
		if (_occupyType > 0 && !_occupyComplete) {
			CreateMiningEffect();
		} else {
			DestroyMiningEffect();
		}
		
		// Can rob
		if (null != _mineInfoForRob && (0 == GameData.MY_MINE.EnemyMineData.RobbingId 
			|| GameData.MY_MINE.EnemyMineData.RobbingId == _mineInfoForRob.id)
			&& _occupyType > 0 && !_occupyComplete) {
			CreateCanRobEffect();
		} else {
			DestroyCanRobEffect();
		}
	}
	
	protected void CreateMiningEffect() {
		if (null == _miningEffect) {
			// Effects are indexed from 0, so occupy type 1 uses the first MINING_OCCUPY_EFFECT
			// entry. The null check keeps repeated SetInfo calls from stacking copies.
			_miningEffect = Instantiate(MyResourceManager.GetInstance().GetResource(WindSourceConfig.MINING_OCCUPY_EFFECT[_occupyType - 1])) as GameObject;
			_miningEffect.transform.parent = gameObject.transform;
			_miningEffect.transform.localScale = new Vector3(1, 1, 1);
			_miningEffect.transform.localPosition = MiningController.MINING_EFFECT_POS;
		}
	}
	protected void DestroyMiningEffect() {
		if (null != _miningEffect) {
			Destroy(_miningEffect);
		}
		_miningEffect = null;
	}
	
	protected void CreateCanRobEffect() {
		if (null == _canRobEffect) {
			_canRobEffect = Instantiate(MyResourceManager.GetInstance().GetResource("Effect/4035-1.prefab")) as GameObject;
			_canRobEffect.transform.parent = gameObject.transform;
			_canRobEffect.transform.localScale = new Vector3(1, 1, 1);
			_canRobEffect.transform.localPosition = new Vector3(0, 0, 0);
		}
	}
	protected void DestroyCanRobEffect() {
		if (null != _canRobEffect) {
			Destroy(_canRobEffect);
		}
		_canRobEffect = null;
	}
	
	public void UpdateTimeAndReward() {
		// Adding 59 rounds the remaining time up to whole minutes. For example, 130 s stored with
		// 10 s elapsed gives 179, which is 0 h, 2 min, 59 s. Exactly 1 s left gives 60, which
		// still shows 1 minute.
		int seconds = (int)(_occupyTime - (int)((Time.realTimeMilli - _lastUpdateOccupyTimeMilli) * 0.001f)) + 59;
		
		// Animate for 59 second
		if (seconds < 59) {
			seconds = 0;
		}
		
		int hour = seconds / 3600;
		int minute = seconds % 3600 / 60;
		int second = seconds % 60;
		if (0 == hour && 0 == minute) {
			if (1 == _type) {
				_arrow.SetActive(true && ComplexOpen());
				_infoBar.SetActive(true);
				_completeEffect.SetActive(true);
				_occupyComplete = true;
				
			} else {
				_arrow.SetActive(false);
				_infoBar.SetActive(true);
				_completeEffect.SetActive(false);
				_occupyComplete = true;
			}
			DestroyMiningEffect();
			
			_textTime.text = "[ffe699]完成[-]";
			
		} else {
			// Before a new timer is created with second + 1 and this method as its callback, the
			// earlier timer has its _active flag cleared. For the 179 example above, that is 60,
			// which is when the minute count next drops.
			if (_updateTimer != null)
				_updateTimer._active = false;
			_updateTimer = new Timer(second + 1, UpdateTimeAndReward, 0, true);
			if (1 == _type) {
				if (hour > 0) {
					_textTime.text = string.Format("{0}[ffe699]小时[-]{1}[ffe699]分钟[-]", hour, minute);
				} else {
					_textTime.text = string.Format("{0}[ffe699]分钟[-]", minute);
				}
			} else {
				if (hour > 0) {
					_textTime.text = string.Format("{0}[ffe699]小时[-]{1}[ffe699]分钟[-]（后完成）", hour, minute);
				} else {
					_textTime.text = string.Format("{0}[ffe699]分钟[-]（后完成）", minute);
				}
			}
		}
		
		// The "can be robbed" suffix appears only on enemy mines that are still running while
		// robbing is open for them. Skill points are shown with one decimal place and gold with
		// none.
		if (1 == _type || _occupyComplete 
			|| GameData.MY_MINE.EnemyMineData.RobbingId != 0 && GameData.MY_MINE.EnemyMineData.RobbingId != _mineInfoForRob.id) {
			if (_occupyType < 4) {
				_rewardIcon.spriteName = "Gold";
				_textReward.text = string.Format("{0:0}", _rewardNum);
			} else {
				_rewardIcon.spriteName = "SkillPoint";
				_textReward.text = string.Format("{0:0.0}", _rewardNum);
			}
		} else {
			if (_occupyType < 4) {
				_rewardIcon.spriteName = "Gold";
				_textReward.text = string.Format("{0:0}（可掠夺）", _rewardNum);
			} else {
				_rewardIcon.spriteName = "SkillPoint";
				_textReward.text = string.Format("{0:0.0}（可掠夺）", _rewardNum);
			}
		}
	}
	
	protected bool ComplexOpen() {
		// A CommonFucntionControl below 1 blocks every mine. A value of 1 allows only mines with
		// ids 0 to 2, so id 3 is blocked until the value reaches 2.
		if(GameData.PLAYER_DATA.CommonFucntionControl < 1)
			return false;
		if(GameData.PLAYER_DATA.CommonFucntionControl < 2 && _mineInfo.id >= 3)
			return false;
			
		return true;
	}
	
	void OnClick() {
		// Taps are ignored while the parent window's cloud effect is playing.
		if (_father.CloudEffectState != 0) {
			return;
		}
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		
		if(!ComplexOpen())
		{
			TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
			return;
		}
		
		switch (_type) {
		case 1:
			// An idle mine checks the level and VIP requirements again, then opens the type
			// selection. A finished mine sends a draw request. A running mine opens its state
			// window.
			if (0 == _occupyType) {
				// 检查是否可开启
				if(GameConfig.mine_open_up[(int)(_mineInfo.id)].player_level > GameData.PLAYER_DATA.Level) {
					TipsUtils.ShowTextTips("本矿区需要达到" + GameConfig.mine_open_up[(int)(_mineInfo.id)].player_level + "级开啟", null, "关闭");
					return;
				}
				if(GameConfig.mine_open_up[(int)(_mineInfo.id)].vip_level > GameData.VIP_DATA.Level) {
					TipsUtils.ShowTextTips("本矿区需要达到VIP" + GameConfig.mine_open_up[(int)(_mineInfo.id)].vip_level + "级开啟", null, "关闭");
					return;
				}
				
				WindowManager.GetInstance().OpenWindow("MiningSelectWin", new GameEvent.MiningSelect(SelectCallback));
				
			} else if (_occupyComplete) {
				// Draw
				cs_draw_reward draw = new cs_draw_reward();
				draw.id = _mineInfo.id;
				
				TipsUtils.ShowWaitWin("Occupy", string.Empty);
				SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_REWARD, draw, HideOccupyWait);
				
			} else {
				WindowManager.GetInstance().OpenWindow("MiningStateWin", 1, _mineInfo);
			}
			break;
		
		case 2:
			if (!_occupyComplete && _occupyType > 0) {
				if (0 == GameData.MY_MINE.EnemyMineData.RobbingId  || GameData.MY_MINE.EnemyMineData.RobbingId == _mineInfoForRob.id) {
					WindowManager.GetInstance().OpenWindow("MiningStateWin", 2, _mineInfoForRob);
				} else {
					TipsUtils.ShowTextTips(string.Format("你只能掠夺一个矿！"), null, "关闭");
				}
			} else {
				TipsUtils.ShowTextTips("还在采集的矿才可以掠夺", null, "关闭");
			}
			break;
		}
	}
	
	protected void SelectCallback(int type) {
		if (type > 3) {
			// Only one skill-point occupation (type above 3) may run at a time. If another icon
			// has one that is not complete, a tip is shown and the selection window opens again.
			foreach (MineIcon icon in _father.MineIcons) {
				if (icon._occupyType > 3 && !icon._occupyComplete) {
					TipsUtils.ShowTextTips("只能开啟一个技能点学院", null, "关闭");
					WindowManager.GetInstance().OpenWindow("MiningSelectWin", new GameEvent.MiningSelect(SelectCallback));
					return;
				}
			}
		}
		_chooseOccupyType = type;
		WindowManager.GetInstance().OpenWindow("LineupWin", SceneConstant.MAX_ASYN_PVP_ROLE, SceneConstant.MAX_ASYN_PVP_ROLE, 
			new Dictionary<int, string>(), new GameEvent.LineupCallback(MakeSure), new GameEvent.LineupCancelCallback(Cancel), GameData.MY_MINE.CannotBePickForDefence);
	}
	
	protected void MakeSure(Dictionary<int, string> posUuids) {
		cs_mine_occupy occupy = new cs_mine_occupy();
		occupy.id = _mineInfo.id;
		occupy.occupy_type = (uint)_chooseOccupyType;
		
		// Fills exactly MAX_ASYN_PVP_ROLE entries in position order, from 1 up. Empty slots become
		// empty strings, so each uuid stays at the index of its position.
		for (int tmp = 1; tmp <= SceneConstant.MAX_ASYN_PVP_ROLE; ++tmp) {
			if (posUuids.ContainsKey(tmp)) {
				occupy.guard_uuids.Add(posUuids[tmp]);
			} else {
				occupy.guard_uuids.Add(string.Empty);
			}
		}
		
		TipsUtils.ShowWaitWin("Occupy", string.Empty);
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_OCCUPY, occupy, HideOccupyWait);
	}
	
	protected void Cancel() {
	}
	
	protected void HideOccupyWait() {
		TipsUtils.HideWaitWin("Occupy");
	}
	
	void OnDestroy() {
		// Clears the timer's _active flag so the timer that was scheduled last does not call back
		// into this destroyed icon.
		if (_updateTimer != null)
			_updateTimer._active = false;
	}
}
