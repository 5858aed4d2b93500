/*
 * Main mining screen with two modes set by Controller.Type. Type 1 lists the player's four mines
 * and reward claims, and any other value shows an enemy's four mines with a rob countdown. Start
 * builds the view for the current mode and ChangeToType reruns it. Type-1 handlers for MY_MINE and
 * SC_DRAW_REWARD are added there and removed when leaving type 1 or on destroy. A search switches
 * to type 2 only after the 1.5-second cloud animation and the server reply have both finished and
 * rob data has arrived.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;
using network;
using static GameConfig;

public class MiningWin : MonoBehaviour
{
	//=====================

	// 获取数据
	public MiningController Controller;

	//=====================
	protected GameObject _buttonRecord;
	protected GameObject _buttonRule;

	protected UILabel _searchCost;
	protected UILabel _energy;
	protected UILabel _energyRecovery;
	protected UISprite _textSearch;
	
	protected GameObject _timeBar;
	protected UISprite _timeBarNumber1;
	protected UISprite _timeBarNumber2;

	// 云效果
	protected TweenPosition _leftCloud;
	protected TweenPosition _rightCloud;

	// 云效果状态，0什么也没有，1正在播放，2播放结束，可开始抢占
	protected int _cloudEffectState;

	// 获取比较条件
	protected bool _gotVerify;

	// 获取直接qiangduan数据
	protected bool _gotRobInfo;

	// 挖矿ui
	protected List<MineIcon> _mineIcons;

	// 更新数据计数
	protected int _updateCounter;

	// 抢夺结束提示已弹出
	protected bool _robEndTipShown;

	// 飞的奖励
	protected GameObject _flyTextUnit;

	//=====================

	private void Awake()
	{
		UIEventListener.Get(transform.Find("ButtonExit").gameObject).onClick = OnExit;
		UIEventListener.Get(transform.Find("ButtonSearch").gameObject).onClick = OnSearch;

		_searchCost = transform.Find("ButtonSearch/TextGold").GetComponent<UILabel>();
		_energy = transform.Find("VigourBar/Text").GetComponent<UILabel>();
		_energyRecovery = transform.Find("VigourBar/Time").GetComponent<UILabel>();
		_textSearch = transform.Find("ButtonSearch/Text").GetComponent<UISprite>();

		_timeBar = transform.Find("TimeBar").gameObject;
		_timeBarNumber1 = _timeBar.transform.Find("Number1").GetComponent<UISprite>();
		_timeBarNumber2 = _timeBar.transform.Find("Number2").GetComponent<UISprite>();

		_flyTextUnit = transform.Find("TextReward").gameObject;

		_leftCloud = transform.Find("Cloud/LeftCloud").GetComponent<TweenPosition>();
		_rightCloud = transform.Find("Cloud/RightCloud").GetComponent<TweenPosition>();

		_mineIcons = new List<MineIcon>();
		for(int i=1; i<5; ++i)
		{
			GameObject go = transform.Find("MineIcon" + i).gameObject;
			go.SetActive(true);
			_mineIcons.Add(go.AddComponent<MineIcon>());
			// MineIcon1 to MineIcon4 map to list indexes 0 to 3 and to mine ids 1 to 4.
			_mineIcons[i-1]._father = this;
		}

		_buttonRecord = transform.Find("ButtonRecord").gameObject;
		UIEventListener.Get(_buttonRecord).onClick = OnClickRecord;
		_buttonRule = transform.Find("ButtonRule").gameObject;
		UIEventListener.Get(_buttonRule).onClick = OnClickRule;
	}

	private void OnDestroy()
	{
		// Only type 1 registers these handlers, and ChangeToType removes them when leaving type 1.
		if(Controller.Type == 1)
		{
			// 注销事件
			if(GameData.MY_MINE != null)
			{
				GameData.MY_MINE.UpdateMineInfoCallback -= UpdateMineInfo;
				GameData.MY_MINE.UpdateMineRobSustainCallback -= UpdateRobSusbantInfo;
			}
			
			// 注销协议
			NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_REWARD, GotDrawReward);
		}
	}

	private void Start()
	{
		// 云效果的初始化
		UIRoot root = gameObject.GetComponent<UIRoot>();
		// 真实的ui比例
		int realHeight = (int)(1.3f * root.activeHeight);
		// For example, 1920x1080 gives 320*1920/1080 = 568, and narrower screens are floored at
		// 480.
		int uiWidth = Mathf.Max(320 * Screen.width / Screen.height, 480);

		// 创建时归零
		UISprite image = _leftCloud.GetComponent<UISprite>();
		image.height = realHeight;
		// Width keeps the 450:234 proportion of the sprite.
		image.width = image.height * 450 / 234;

		// The left cloud starts with its right edge at -uiWidth and ends with it at 2/5 uiWidth
		// right of centre. The right cloud mirrors this, so the two overlap across the middle.
		_leftCloud.transform.localPosition = new Vector3(-image.width / 2 - uiWidth, 0.0f);
		_leftCloud.from = _leftCloud.transform.localPosition;
		_leftCloud.to = new Vector3(uiWidth * 2 / 5 - image.width / 2, 0.0f);

		image = _rightCloud.GetComponent<UISprite>();
		image.height = realHeight;
		image.width = image.height * 450 / 234;

		_rightCloud.transform.localPosition = new Vector3(image.width / 2 + uiWidth, 0.0f);
		_rightCloud.from = _rightCloud.transform.localPosition;
		_rightCloud.to = new Vector3(image.width / 2 - uiWidth * 2 / 5, 0.0f);

		// 更新按钮显示
		// 有新获取到的数据和抢占点数
		_buttonRecord.SetActive(Controller.Type == 1);
		_buttonRule.SetActive(Controller.Type == 1);

		// 更新刷新体力值
		UpdateRobSusbantInfo();

		// 耦合度太高
		if(Controller.Type == 1)
		{
			// 刷新事件
			GameData.MY_MINE.UpdateMineInfoCallback += UpdateMineInfo;
			GameData.MY_MINE.UpdateMineRobSustainCallback += UpdateRobSusbantInfo;

			// 协议
			NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DRAW_REWARD, GotDrawReward);

			_timeBar.SetActive(false);
			// Initial fill; later changes arrive through UpdateMineInfoCallback.
			UpdateMineInfo();
		}
		else
		{
			_timeBar.SetActive(true);
			// 刷新倒计时
			UpdateRobTimeBar();

			// 刷新矿信息
			UpdateRobMineInfo();
		}
	}
	
	private void Update()
	{
		// The counter runs from 0 to 10 and refreshes on 10, so there is one refresh every 11
		// frames.
		if(_updateCounter == 10)
		{
			// 获取状态
			UpdateRobSusbantInfo();

			// 重置计数器
			_updateCounter = 0;

			// 跟新倒计时
			if(Controller.Type != 1)
			{
				UpdateRobTimeBar();
			}
		}
		else
		{
			++_updateCounter;
		}
	}

	// 给外部的强行刷新接口
	protected void ChangeToType(int type)
	{
		// 当将要开始重新刷新的时候
		if(type != 1 && GameData.MY_MINE != null)
		{
			// 注销事件
			GameData.MY_MINE.UpdateMineInfoCallback -= UpdateMineInfo;
			GameData.MY_MINE.UpdateMineRobSustainCallback -= UpdateRobSusbantInfo;
		}

		if(type != 1 && Controller.Type == 1)
		{
			NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_DRAW_REWARD, GotDrawReward);
		}

		// Each new mode can show its own end-of-rob tip.
		_robEndTipShown = false;

		// 修改状态,handle会根据状态自动重置所有数据
		Controller.Type = type;
		// Start rebuilds buttons, handlers and contents for the new type.
		Start();
	}

	//强制返回我的矿
	protected void ChangeToType1(bool result)
	{
		// Used as the tip's button callback when the rob countdown ends; the result flag is not
		// read.
		WindowManager.GetInstance().CloseWindowsTill("MiningWin");
		ChangeToType(1);
	}

	//=====================

	protected void UpdateRobSusbantInfo()
	{
		// 我的体力
		int energy = GameData.MY_MINE.GetEnergy();
		_energy.text = energy.ToString() + "/30";
		if (energy >= 30)
		{
			_energyRecovery.text = "Max";
		}
		else
		{
			_energyRecovery.text = GameData.MY_MINE.GetEnergyRecoveryTime().ToTimeFormatMMSS();
		}

		if(Controller.Type == 1)
		{
			_textSearch.spriteName = "TextSearch";
			// While a found enemy mine still has rob time left, OnSearch sends no request, so no
			// cost is shown.
			if(GameData.MY_MINE.EnemyMineData != null &&
				(int)(GameData.MY_MINE.EnemyMineData.RestRobTime - 0.001f * (Time.realTimeMilli - GameData.MY_MINE.EnemyMineData.LastUpdateRobTimeMilli)) > 0)
			{
				_searchCost.text = string.Empty;
			}
			else
			{
				// Each search costs 200 more than the last: with 0 searches done it costs 200, and
				// with 2 done it costs 600.
				int searchCost = (GameData.MY_MINE.SearchTimes + 1) * 200;
				_searchCost.text = searchCost.ToString();
			}
		}
		else
		{
			int searchCost = (GameData.MY_MINE.SearchTimes + 1) * 200;
			_searchCost.text = searchCost.ToString();
			_textSearch.spriteName = "TextReSearch";
		}
	}

	protected void UpdateMineInfo()
	{
		// 依次更正 
		for(int i=1; i<5; ++i)
		{
			_mineIcons[i-1].SetInfo(GameData.MY_MINE.GetMineById((uint)i));
		}
	}

	// 更新被抢占倒计时
	protected void UpdateRobTimeBar()
	{
		// Same round-up as elsewhere: 605 seconds left gives 664, which is 11 minutes and shows
		// the digits "No1" and "No1". Below 10 minutes the tens digit is hidden.
		int tempLeftSeconds = (int)(GameData.MY_MINE.EnemyMineData.RestRobTime - 0.001f * (Time.realTimeMilli - GameData.MY_MINE.EnemyMineData.LastUpdateRobTimeMilli)) + 59;
		int minutes = tempLeftSeconds / 60;
		if(minutes >= 10)
		{
			_timeBarNumber2.enabled = true;
			_timeBarNumber2.spriteName = "No" + (minutes / 10);
		}
		else
		{
			_timeBarNumber2.enabled = false;
		}

		_timeBarNumber1.spriteName = "No" + (minutes % 10);

		// 检测到倒计时结束
		if(minutes == 0)
		{
			_timeBarNumber1.spriteName = "No0";
			if(!_robEndTipShown)
			{
				_robEndTipShown = true;
				TipsUtils.ShowTextTips("抢夺结束！", ChangeToType1, "退出");
			}
		}
	}

	// 更新被抢占信息，注意把按钮给解开了
	protected void UpdateRobMineInfo()
	{
		// 依次更正 
		for(int i=1; i<5; ++i)
		{
			_mineIcons[i-1].SetInfo(GameData.MY_MINE.EnemyMineData.GetMineById(i));
		}
	}

	// 领取协议返回
	protected void GotDrawReward(object proto)
	{
		sc_draw_reward msg = proto as sc_draw_reward;

		// Results other than 0, 1 and 2 do nothing.
		switch (msg.result)
		{
			// 领取到硬币奖励
			case 0:
				// Rewards fly 0.5 seconds apart, so three rewards start at 0, 0.5 and 1.0 over the
				// icon of mine msg.id.
				int timeOff = 0;
				foreach(pb_reward_info info in msg.reward_list)
				{
					// 领取数量
					ShowFlyText((int)msg.id, info, 0.5f * timeOff);
					++timeOff;
				}
			break;

			// 还没采完呢
			case 1:
				TipsUtils.ShowTextTips("还没采完呢", null, "关闭");
			break;
			
			// 奖励已经被领取
			case 2:
				TipsUtils.ShowTextTips("已经领取奖励了", null, "关闭");
			break;
		}
		
	}

	// 飞奖励文字
	protected void ShowFlyText(int id, pb_reward_info reward, float timeOff)
	{
		// Both amount fields are summed, and mine id n uses icon n-1.
		new MineFlyTextData((int)reward.type, reward.num_float + reward.num, timeOff, _mineIcons[id-1], _flyTextUnit);
	}

	//=====================

	protected void OnSearch(GameObject btn)
	{
		if(_cloudEffectState != 0)
		{
			return;
		}

		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		
		if(Controller.Type == 1)
		{
			if(GameData.MY_MINE.EnemyMineData != null &&
				(int)(GameData.MY_MINE.EnemyMineData.RestRobTime - 0.001f * (Time.realTimeMilli - GameData.MY_MINE.EnemyMineData.LastUpdateRobTimeMilli)) > 0)
			{
				// Rob data is already held and rob time is left, so both flags are set and only
				// the clouds play before the switch.
				_gotRobInfo = true;
				_gotVerify = true;
				PlayCloudEffectAndChangeToType2();
			}
			else
			{
				// 等待窗口
				TipsUtils.ShowWaitWin("Mining", string.Empty);
				
				// 发送强制获取数据
				SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST, new network.cs_mine_rob_research_request(), HideWaitWin);

				// 多余，为了表面协议问题
				GameData.MY_MINE.UpdateMineRobInfoCallback += GotRobInfo;

				PlayCloudEffectAndChangeToType2();
			}
		}
		else
		{
			// 等待窗口
			TipsUtils.ShowWaitWin("Mining", string.Empty);
			
			// 发送强制获取数据
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_ROB_RESEARCH_REQUEST, new network.cs_mine_rob_research_request(), HideWaitWin);

			// 多余，为了表面协议问题
			GameData.MY_MINE.UpdateMineRobInfoCallback += GotRobInfo;

			PlayCloudEffectAndChangeToType2();
		}
	}

	// 注销等待ui
	protected void HideWaitWin()
	{
		TipsUtils.HideWaitWin("Mining");
		_gotVerify = true;

		// 如果需要的状态在判断
		if(_cloudEffectState == 2)
		{
			// If the reply comes after the clouds finished, the switch happens here; if the clouds
			// are still moving, CloudEffectFinished does it.
			ChangeToType2();
		}
	}

	//=====================

	protected void OnClickRecord(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		WindowManager.GetInstance().OpenWindow("MiningRecordWin");
	}
	
	protected void OnClickRule(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		WindowManager.GetInstance().OpenWindow("MiningRuleWin");
	}

	protected void OnExit(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);

		// 如果是抢占界面
		if(Controller.Type != 1)
		{
			// 更改type
			ChangeToType(1);
		}
		else
		{
			// 界面退出
			WindowManager.GetInstance().CloseWindow("MiningWin");
		}
	}

	//=====================

	protected void GotRobInfo()
	{
		GameData.MY_MINE.UpdateMineRobInfoCallback -= GotRobInfo;

		_gotRobInfo = true;
	}

	// 开始播放云效果，并把把播放状态计数器调到1，并开启一个计时器，计时结束后会把计数器调到2
	protected void PlayCloudEffectAndChangeToType2()
	{
		_cloudEffectState = 1;
		_leftCloud.PlayForward();
		_rightCloud.PlayForward();
		// After 1.5 seconds, CloudEffectFinished sets state 2.
		new Timer(1.5f, CloudEffectFinished);
	}

	// 云动画播放结束
	protected void CloudEffectFinished()
	{
		_cloudEffectState = 2;
		
		// 通讯已经返回
		if(_gotVerify)
		{
			ChangeToType2();
		}
	}

	// 换到云之间的界面
	protected void ChangeToType2()
	{
		// Reset so that the next search starts clean and can be tapped again.
		_gotVerify = false;

		// 云效果状态还原为0
		_cloudEffectState = 0;
		DisposeCloudEffect();

		// Without rob data the view stays as it is, and only the clouds retract.
		if(_gotRobInfo)
		{
			_gotRobInfo = false;
			WindowManager.GetInstance().CloseWindowsTill("MiningWin");
			ChangeToType(2);
		}
	}

	// 播放云撤退特效
	protected void DisposeCloudEffect()
	{
		_leftCloud.PlayReverse();	
		_rightCloud.PlayReverse();	
	}

	//=====================

	public int CloudEffectState
	{
		get { return _cloudEffectState; }
	}

	public List<MineIcon> MineIcons
	{
		get { return _mineIcons; }
	}
}
