/*
 * Shows the end-of-campaign result window. Awake looks up the title sprites, labels, five reward
 * icons and two buttons, and fetches the controller whose Data drives the rest. Start fills the
 * window through Result, then listens for the reward-update message until the object is destroyed.
 * A win shows up to five rewards and keeps a second button that buys an extra draw, but only for
 * campaign groups of cls 2. Every other outcome leaves one centred button that closes the window
 * and leaves the battle scene. Both draw requests go out as the same message with a different
 * flag.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;
using static DataEvent;
using network;
using static GameConfig;

using static ControlerManager;

public class CampaignResultWin : UnityEngine.MonoBehaviour
{
	private Transform _myTransform;
	
	private UISprite _winText;
	
	private UISprite _winPattern;
	
	private UISprite _winLine;

	private Transform _rewardTrans;
	
	private GameObject _loseTips;
	
	private UILabel _textTime;
	
	private UILabel _textExp;
	
	private GameObject _buttonReward;
	
	private GameObject _buttonDouble;
	
	private List<RewardIcon> _rewardList;

	private CampaignResultController _controller;
	
	void Awake()
	{
		_myTransform = transform;
		
		Transform tContent = _myTransform.Find("Background/Content");
		
		_winText = tContent.Find("TitleBar/Text").GetComponent<UISprite>();
		_winPattern = tContent.Find("TitleBar/Pattern").GetComponent<UISprite>();
		_winLine = tContent.Find("TitleBar").GetComponent<UISprite>();
		
		_rewardTrans = tContent.Find("RewardList");
		
		_loseTips = tContent.Find("TextTips").gameObject;
		
		_textTime = tContent.Find("TextTime").GetComponent<UILabel>();
		_textExp = tContent.Find("TextExp").GetComponent<UILabel>();

		_rewardList = new List<RewardIcon>();
		// Icons are found by the names ItemIcon1 to ItemIcon5, so list index 0 is ItemIcon1;
		// Result and UpdateRewardCallback index this list from 0 to 4.
		for(int i= 1;i <= 5; ++ i){
			RewardIcon r = _rewardTrans.Find("ItemIcon" + i).gameObject.AddComponent<RewardIcon>();
			_rewardList.Add(r);
		}
		
		_buttonReward = _myTransform.Find("Background/ButtonBar/ButtonReward").gameObject;
		UIEventListener.Get(_buttonReward).onClick = OnReward;
		
		_buttonDouble = _myTransform.Find("Background/ButtonBar/ButtonDouble").gameObject;
		UIEventListener.Get(_buttonDouble).onClick = OnDouble;
		
		_controller = (CampaignResultController)ControlerManager.GetControler("CampaignResultWin");
	}
	
	void Start()
	{
		Result(_controller.Data.result);

		// Registered after Result, so the first fill comes from controller data; OnDestroy removes
		// the same handler so no callback reaches a destroyed window.
		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_END_REWARD,UpdateRewardCallback);
	}

	void OnDestroy(){
		NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_UPDATE_END_REWARD,UpdateRewardCallback);
	}
	
	void Result(uint result)
	{
		// Any result other than 1 takes the lose branch.
		bool isWin = (result == 1);
		
		if (isWin) {
			_winText.spriteName = "TextWin";
			_winPattern.spriteName = "PatternWin";
			_winLine.spriteName = "LineWin";
			
			_loseTips.SetActive(false);
			
			// Capped at the five icons; rewards past the fifth are not shown.
			int count = Mathf.Min(_controller.Data.reward_list.Count, 5);
			for(int i = 0; i < 5; ++i) {
				if(i < count) {
					_rewardList[i].SetInfo(_controller.Data.reward_list[i]);
				}
				else {
					_rewardList[i].gameObject.SetActive(false);
				}
			}
			
			// Shifts the row left by 50 per extra icon: 3 rewards give x = -100, and zero rewards
			// give x = +50.
			_rewardTrans.localPosition = new Vector3(-50 * (count - 1), _rewardTrans.localPosition.y, 0);

			int campaignType = MyCampaign.Instance.Type;
			_unit_of_base_campaign_group item = GameConfig.base_campaign_group [campaignType];
			
			// Groups whose cls is not 2 get no extra draw: the reward button is centred and
			// rewired as an exit button.
			if (item.cls != 2){
				_buttonDouble.SetActive(false);
				_buttonReward.transform.localPosition = new Vector3 (0, _buttonReward.transform.localPosition.y);
				_buttonReward.transform.Find("Button/Text").GetComponent<UILabel>().text = "退  出";
				UIEventListener.Get(_buttonReward).onClick = OnClickExit;
			}				
		}
		else {
			_winText.spriteName = "TextLose";
			_winPattern.spriteName = "PatternLose";
			_winLine.spriteName = "LineLose";
			
			_rewardTrans.gameObject.SetActive(false);
			_buttonDouble.SetActive(false);
			
			_buttonReward.transform.localPosition = new Vector3 (0, _buttonReward.transform.localPosition.y);
			_buttonReward.transform.Find("Button/Text").GetComponent<UILabel>().text = "退  出";
			UIEventListener.Get(_buttonReward).onClick = OnClickExit;
		}
		
		_textTime.text = string.Format("[ffeba7]战斗时间：[-][fff7dd]{0}[-]", 
			_controller.BattleTime.ToTimeFormatMMSS());
		_textExp.text = string.Format("[ffeba7]军团经验：[-][fff7dd]{0}[-]", _controller.Data.total_exp.ToString());
	}
	
	protected void HideWaitWin()
	{
		TipsUtils.HideWaitWin("CampaignDraw");
	}
	
	protected void OnReward(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);

		network.cs_campaign_draw_reward proto  = new network.cs_campaign_draw_reward ();
		// Flag 1 asks for the normal draw, and the window closes right after sending without
		// waiting for a reply.
		proto.flag = 1;

		SocketClient.GetInstance().SendProtoMsg (ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD, proto);

		CloseAndExit(true);
	}
	
	protected void OnDouble(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);

		// The confirm prompt appears only when CheckCondition passes for 100 diamonds.
		if(GameUtils.CheckCondition(100, GameUtils.DIAMOND, true))
		{
			TipsUtils.ShowSelectTips("是否花费150钻石多抽取一次副本掉落", SelectDouble, "确定", "取消");
		}
	}
	
	protected void SelectDouble(bool result)
	{
		if(result)
		{
			// The wait window uses the same key that HideWaitWin hides, and HideWaitWin is handed
			// to SendProtoMsg with the request.
			TipsUtils.ShowWaitWin("CampaignDraw", string.Empty);

			network.cs_campaign_draw_reward proto  = new network.cs_campaign_draw_reward ();
			// Flag 2 asks for the paid extra draw, whose rewards arrive through
			// UpdateRewardCallback.
			proto.flag = 2;
			
			SocketClient.GetInstance().SendProtoMsg (ProtoNameIds.CS_CAMPAIGN_DRAW_REWARD, proto, HideWaitWin);
		}
	}
	
	protected void UpdateRewardCallback(object proto)
	{
		network.sc_update_end_reward result = proto as network.sc_update_end_reward;
		int count = Mathf.Min(result.reward_list.Count, 5);
		for(int i = 0; i < 5; ++i) {
			if(i < count) {
				// Reactivation is needed because Result hid every icon past the first reward
				// count.
				_rewardList[i].gameObject.SetActive(true);
				_rewardList[i].SetInfo(result.reward_list[i]);
			}
			else {
				_rewardList[i].gameObject.SetActive(false);
			}
		}
		
		// After the extra draw only the exit path remains, the same layout Result uses for a loss.
		_buttonDouble.SetActive(false);
		
		_buttonReward.transform.localPosition = new Vector3 (0, _buttonReward.transform.localPosition.y);
		_buttonReward.transform.Find("Button/Text").GetComponent<UILabel>().text = "退  出";
		UIEventListener.Get(_buttonReward).onClick = OnClickExit;
	}
	
	protected void OnClickExit(GameObject btn)
	{
		CloseAndExit(true);
	}
	
	protected void CloseAndExit(bool result)
	{
		WindowManager.GetInstance().RemoveWindow ("CampaignResultWin");
		// Removes the window first, then asks the current battle scene to exit.
		MyScene.GetInstance().NowBattleScene.ExitToMain(false);
	}
}
