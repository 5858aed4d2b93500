/*
 * Popup for one occupied mine with three guard stations. For Controller.Type 1 it shows
 * accumulated and hourly output and a minute countdown that reschedules itself with a Timer. For
 * any other type it hides the info bar and uses one guard point for the robbed mine. UpdateAll
 * runs once in Start and again on each UpdateMineRobInfoCallback. OnDestroy removes that handler
 * and stops the pending timer.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;
using static GameConfig;

public class MiningStateWin : MonoBehaviour
{
	//=====================
	// 父亲节点设置

	public MiningStateController Controller;

	//=====================

	// 所有的守卫点
	protected List<GuardPoint> _guardPoints;

	// 状态条
	protected UILabel _textAll;
	protected UILabel _textPerHour;
	protected UILabel _textTime;

	// 状态栏
	protected GameObject _infoBar;

	// 剩余时间更新
	protected Timer _updateTimer;

	// 占领的剩余时间
	protected float _occupyTime;

	// 挖矿特效
	protected GameObject _miningEffect;

	//=====================

	private void Awake()
	{
		UIEventListener.Get(transform.Find("Background").gameObject).onPress += OnPressOtherPlace;
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnExit;

		_infoBar = transform.Find("Background/Content/InfoBar").gameObject;
		_textAll = _infoBar.transform.Find("TextAll").GetComponent<UILabel>();
		_textPerHour = _infoBar.transform.Find("TextPerHour").GetComponent<UILabel>();
		_textTime = _infoBar.transform.Find("TextTime").GetComponent<UILabel>();

		_guardPoints = new List<GuardPoint>();
		for(int i=1; i<4; ++i)
		{
			GameObject station = transform.Find("Background/Content/Station" + i).gameObject;
			_guardPoints.Add(station.AddComponent<GuardPoint>());
			// Pressing a station hides the other stations' panels, and pressing the background
			// hides all of them.
			UIEventListener.Get(station).onPress += OnPressOtherPlace;
		}
	}

	private void Start()
	{
		// 刷新事件注册
		GameData.MY_MINE.UpdateMineRobInfoCallback += UpdateAll;

		// 一次性刷新所有数据
		UpdateAll();
	}

	private void OnDestroy()
	{
		// 注销事件
		if(GameData.MY_MINE != null)
		{
			GameData.MY_MINE.UpdateMineRobInfoCallback -= UpdateAll;
		}

		// 关闭显示差
		if(_updateTimer != null)
		{
			// Mirrors the step UpdateTime takes before scheduling a replacement timer.
			_updateTimer._active = false;
		}
	}

	//=====================

	// 全局更新
	protected void UpdateAll()
	{
		// 我占用某个矿
		if(Controller.Type == 1)
		{
			// 普通矿
			if(Controller.MineInfo.occupy_type < 4)
			{
				// 更新资源数据
				_textAll.text = string.Format("[ffe699]累计资源：[-]{0}{1:0}", "金币", Controller.MineInfo.reward_value);
				_textPerHour.text = string.Format("[ffe699]生产速度：[-]{0}{1:0}[ffe699]/小时[-]", "金币", Controller.MineInfo.reward_value_per_hour);
			}
			// 经验矿
			else
			{
				// 更新资源数据
				_textAll.text = string.Format("[ffe699]累计资源：[-]{0}{1:0.0}", "技能点", Controller.MineInfo.reward_value);
				_textPerHour.text = string.Format("[ffe699]生产速度：[-]{0}{1:0.0}[ffe699]/小时[-]", "技能点", Controller.MineInfo.reward_value_per_hour);
			}

			// 时间更新
			_occupyTime = Controller.MineInfo.rest_occupy_time;
			UpdateTime();

			// 守卫点
			_guardPoints[0].SetInfo(1, Controller.MineInfo.id, 1u);
			for(int i=2; i<4; ++i)
			{
				// Stations 2 and 3 get point ids 2 and 3. They use mode 2 only when the player is
				// in a guild whose member list is loaded, and mode 0 otherwise.
				_guardPoints[i-1].SetInfo(GameData.MY_GUILD.GuildId > 0 && GameData.MY_GUILD.MemberList != null ? 2 : 0, Controller.MineInfo.id, (uint)i);
			}
		}
		// 我抢占敌方的某个矿
		else
		{
			// 不显示状态栏
			_infoBar.SetActive(false);
			CreateMiningEffect();

			// 守卫点
			_guardPoints[0].SetInfo(4, Controller.MineInfoForRob.id, 1u);
			for(int i=2; i<4; ++i)
			{
				_guardPoints[i-1].gameObject.SetActive(false);
			}
		}
	}

	// 更新时间
	public void UpdateTime()
	{
		// Elapsed whole seconds are taken off the stored time, and 59 is added so minutes round
		// up. For example, 3700 stored with 100 elapsed gives 3659, which is 1 hour, 0 minutes and
		// 59 seconds, shown as 1 hour 0 minutes.
		int tempLeftSeconds = (int)(_occupyTime - (int)(0.001f * (Time.realTimeMilli - GameData.MY_MINE.LastUpdateTimeMilli))) + 59;
		int hours = tempLeftSeconds / 3600;
		int minutes = (tempLeftSeconds % 3600) / 60;
		int seconds = (tempLeftSeconds % 3600) % 60;
		
		// 跳出循环条件
		if(hours == 0 && minutes == 0)
		{
			_textTime.text = "完成";

			// 删掉挖矿的特效
			DestroyMiningEffect();
			return;
		}

		// 创建挖矿特效，因为占领的时候没有创建
		CreateMiningEffect();

		// 创建新更新块
		if(_updateTimer != null)
		{
			_updateTimer._active = false;
		}
		// The next call lands on the first second after the displayed minute drops; in the example
		// above it fires after 60 seconds.
		_updateTimer = new Timer(seconds + 1, UpdateTime);
		
		// 显示剩余时间
		if(hours > 0)
		{
			_textTime.text = string.Format("{0}[ffe699]小时[-]{1}[ffe699]分钟[-][ffe699]后开采完成[-]", hours, minutes);
		}
		else
		{
			_textTime.text = string.Format("{0}[ffe699]分钟[-][ffe699]后开采完成[-]", minutes);
		}
	}

	// 注入挖矿特效
	protected void CreateMiningEffect()
	{
		if(_miningEffect == null)
		{
			if (Controller.Type == 1)
			{
				// occupy_type starts at 1, so type 1 takes the first configured effect.
				_miningEffect = Instantiate(MyResourceManager.GetInstance().GetResource(WindSourceConfig.MINING_OCCUPY_EFFECT[Controller.MineInfo.occupy_type - 1])) as GameObject;
			}
			else
			{
				_miningEffect = Instantiate(MyResourceManager.GetInstance().GetResource(WindSourceConfig.MINING_OCCUPY_EFFECT[Controller.MineInfoForRob.occupy_type - 1])) as GameObject;
			}

			// 把特效的ui设置到前面
			SetLayerToUIFrontEffect(_miningEffect.transform);

			_miningEffect.transform.parent = transform.Find( "Background/Content/MineIcon" ); 
			// Setting the parent keeps the world transform, so scale and position are reset in the
			// parent's space afterwards.
			_miningEffect.transform.localScale = Vector3.one;
			_miningEffect.transform.localPosition = MiningController.MINING_EFFECT_POS;
		}
	}

	// 把某个节点和其所有子节点的ui设置到最前
	protected void SetLayerToUIFrontEffect(Transform father)
	{
		father.gameObject.layer = Layers.UIFrontEffect;

		foreach(Transform child in father)
		{
			SetLayerToUIFrontEffect(child);
		}
	}

	// 注销挖矿特效
	protected void DestroyMiningEffect()
	{
		if(_miningEffect != null)
		{
			Destroy(_miningEffect);
		}
	}

	//=====================

	protected void OnExit(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		// 关闭自己
		WindowManager.GetInstance().CloseWindow("MiningStateWin");
	}

	private void OnPressOtherPlace(GameObject btn, bool isPress)
	{
		foreach(GuardPoint go in _guardPoints)
		{
			if(go.gameObject != btn)
			{
				go.HidePanel();
			}
		}
	}
}
