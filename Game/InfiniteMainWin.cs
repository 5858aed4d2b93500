/*
 * Main window of the infinite challenge mode. It shows remaining battle times, the best level, the
 * best star count and the rank from GameData.INFINITE_DATA, and it opens the start, reset, buy,
 * rank, reward and shop flows. Init copies progress into fields that the handlers read later, and
 * ResetCallBack runs Init again once the server confirms a reset. Starting a battle leads to one
 * of three places: the save window, the war-prep window, or the controller's CheckEnterBattle.
 * BuyTimes makes the same choice after a purchase.
 */
using UnityEngine;

public class InfiniteMainWin : MonoBehaviour
{

	private UILabel _textTimes;
	private UILabel _textMaxLevel;
	private UILabel _textMaxMedal;
	private UILabel _textRank;

	private int _level_id;
	private int _total_star;
	private int _current_star;
	private int _times;
	/// <summary>
	/// Overwritten in Awake from config. It is used only in the "no times left" tip.
	/// </summary>
	private int _max_times = 3;
	/// <summary>
	/// Indexed by RecordRankFlag - 1, so the flags 1 to 4 map to these four titles.
	/// </summary>
	public static readonly string[] RANK_TYPE = new string[] { "友善", "尊敬", "崇敬", "崇拜" };

	private void Awake()
	{
		Transform panel = transform.Find("Panel");

		_textRank = panel.Find("RankFlag/TextRank").GetComponent<UILabel>();

		Transform bar = panel.Find("TimesBar");
		_textTimes = bar.Find("TextTimes").GetComponent<UILabel>();

		_textMaxLevel = panel.Find("InfoBar/MaxLevel").GetComponent<UILabel>();
		_textMaxMedal = panel.Find("InfoBar/MaxMedal").GetComponent<UILabel>();

		UIEventListener.Get(panel.Find("ButtonStart").gameObject).onClick = OnClickEnter;
		UIEventListener.Get(bar.Find("ButtonReset").gameObject).onClick = OnClickReset;
		// The buy button is activated and wired only when the VIP data allows buying battles for
		// this mode.
		if (GameData.VIP_DATA.MaxTimesAt(VIPType.InfiniteBattle) > 0)
		{
			GameObject btnBuy = bar.Find("ButtonBuy").gameObject;
			btnBuy.SetActive(true);
			UIEventListener.Get(btnBuy).onClick = OnClickBuy;
		}
		UIEventListener.Get(panel.Find("RankFlag/ButtonRank").gameObject).onClick = OnClickRank;
		UIEventListener.Get(panel.Find("ButtonReward").gameObject).onClick = OnClickReward;
		UIEventListener.Get(panel.Find("ButtonShop").gameObject).onClick = OnClickShop;

		UIEventListener.Get(transform.Find("Border/ButtonClose").gameObject).onClick = OnClose;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

		// 获取战歌峡谷重置次数
		_max_times = GameConfig.base_activity_daily[102].daily_times;
	}

	private void Start()
	{
		Init();
	}

	public void Init()
	{
		_level_id = GameData.INFINITE_DATA.LevelId;
		_total_star = GameData.INFINITE_DATA.TotalStar;
		_current_star = GameData.INFINITE_DATA.CurrentStar;
		_times = GameData.INFINITE_DATA.BattleTimes;

		_textTimes.text = _times.ToString();
		_textMaxLevel.text = GameData.INFINITE_DATA.MaxLevelId.ToString();
		_textMaxMedal.text = GameData.INFINITE_DATA.MaxStar.ToString();

		if (GameData.INFINITE_DATA.RecordRank > 0)
		{
			// For example, flag 2 and rank 15 display "尊敬：15".
			_textRank.text = string.Format("{0}：{1}", RANK_TYPE[GameData.INFINITE_DATA.RecordRankFlag - 1], GameData.INFINITE_DATA.RecordRank.ToString());
		}
		else
		{
			_textRank.text = "未进榜";
		}
	}

	/// <summary>
	/// SaveState 0 is the state in which OnClickReset reports that the battle has not started. This
	/// also needs times and stars, which are read from the values cached by Init.
	/// </summary>
	private bool HasFirstExtraBuff()
	{
		return GameData.INFINITE_DATA.SaveState == 0 && _times > 0 &&
			_current_star > 0 && !GameData.INFINITE_DATA.IsYesterDayInRank;
	}

	private void OnClickEnter(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

		// With no run in progress and no times left, starting becomes a buy prompt, and BuyTimes
		// continues the entry if the purchase goes through.
		if (GameData.INFINITE_DATA.SaveState == 0 && _times == 0)
		{
			TipsUtils.ShowBuyTips(VIPType.InfiniteBattle,"战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）", 0, BuyTimes);
			return;
		}

		// The save-archive window opens only at level 40 or more or VIP 8 or more; BuyTimes checks
		// VIP 8 for the same step.
		if (GameData.INFINITE_DATA.SaveState == 0 && (GameData.PLAYER_DATA.Level >= 40 || GameData.VIP_DATA.Level >= 8) &&
			GameData.INFINITE_DATA.ArchiveList != null && GameData.INFINITE_DATA.ArchiveList.Count > 0)
		{
			WindowManager.GetInstance().OpenWindow("InfiniteSaveWin");
			return;
		}

		// Goes to the war-prep window when the extra-buff condition holds, and otherwise lets the
		// controller check entry.
		if (HasFirstExtraBuff())
		{
			WindowManager.GetInstance().AddWindow("InfiniteWarPrep");
		}
		else
		{
			InfiniteMainController control = (InfiniteMainController)ControlerManager.GetControler("InfiniteMainWin");
			control.CheckEnterBattle();
		}
	}

	/// <summary>
	/// Runs after the buy prompt closes. The times label is refreshed from GameData whether or not
	/// the purchase was made.
	/// </summary>
	private void BuyTimes(bool result)
	{
		if (result)
		{
			if (GameData.INFINITE_DATA.SaveState == 0 && (GameData.PLAYER_DATA.Level >= 40 || GameData.VIP_DATA.Level >= 8) &&
				GameData.INFINITE_DATA.ArchiveList != null && GameData.INFINITE_DATA.ArchiveList.Count > 0)
			{
				WindowManager.GetInstance().OpenWindow("InfiniteSaveWin");
			}
			else if (HasFirstExtraBuff())
			{
				WindowManager.GetInstance().AddWindow("InfiniteWarPrep");
			}
			else
			{
				InfiniteMainController control = (InfiniteMainController)ControlerManager.GetControler("InfiniteMainWin");
				control.CheckEnterBattle();
			}
		}
		_textTimes.text = GameData.INFINITE_DATA.BattleTimes.ToString();
	}

	private void OnClickReset(GameObject btn)
	{
		// Without a run in progress there is nothing to reset, so the tip only tells whether any
		// times remain today.
		if (GameData.INFINITE_DATA.SaveState == 0)
		{
			if (_times == 0)
			{
				TipsUtils.ShowTextTips(string.Format("战歌峡谷每日只开放{0}次，团长大人请明日再来！", _max_times));
			}
			else
			{
				TipsUtils.ShowTextTips("战斗还没开始，不需要重置");
			}
		}
		else
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
			TipsUtils.ShowSelectTips("确定要重置吗？重置后将重新开始", Reset, "确定", "取消");
		}
	}

	private void OnClickBuy(GameObject btn)
	{
		TipsUtils.ShowBuyTips(VIPType.InfiniteBattle,"是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）", 0, BuyTimes);
	}

	/// <summary>
	/// Runs after the reset confirmation. The request is sent, a wait window keyed "InfiniteReset"
	/// is shown, and the result window opens with the cached level id without waiting for the
	/// reply.
	/// </summary>
	private void Reset(bool selected)
	{
		if (selected)
		{
			network.cs_challenge_end cmd = new network.cs_challenge_end();
			cmd.flag = 2; // 重置;
			Debug.LogError("Clear Here");
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_END, cmd, ResetCallBack);
			TipsUtils.ShowWaitWin("InfiniteReset", string.Empty);
			WindowManager.GetInstance().AddWindow("InfiniteResult", new object[] { _level_id });
		}
	}

	/// <summary>
	/// Clears local HP and hero records, so InfiniteFightingWin falls back to 1000 HP for every
	/// hero. It then closes the wait window and redraws the labels through Init.
	/// </summary>
	private void ResetCallBack()
	{
		GameData.INFINITE_DATA.HeroRecord.Clear();
		GameData.INFINITE_DATA.isFirstBlood = true;
		GameData.INFINITE_DATA.MonsterHps.Clear();
		GameData.INFINITE_DATA.HeroHps.Clear();
		TipsUtils.HideWaitWin("InfiniteReset");
		Init();
	}

	private void OnClickRank(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		WindowManager.GetInstance().AddWindow("InfiniteRankWin");
	}

	private void OnClickReward(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		WindowManager.GetInstance().AddWindow("CrusadeRuleWin", new object[] { CrusadeRuleController.Type.CHALLENGE });
	}

	private void OnClickShop(GameObject buton)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		WindowManager.GetInstance().AddWindow("InfiniteShopWin");
	}

	private void OnClose(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow("InfiniteMainWin");
	}
}
