/*
 * Offers three random stat bonuses before the next level, each costing stars, and then passes
 * control to the InfiniteDifficultySelect window. The chosen buff types sit in static fields, so
 * closing and reopening on the same level shows the same three. They are rerolled only when the
 * level id changes or after a choice is confirmed. The player can pick a bonus, skip it, leave the
 * battle scene, or close through the mask.
 */
using UnityEngine;
using System.Collections.Generic;

public class InfinitePropertyAdd : MonoBehaviour {

	private UILabel _lbLevelId;
	
	private UILabel _lbStar1;

	private UILabel _lbStar2;
	
	private List<UILabel> _additionList;

	private List<UILabel> _needList;

	private List<UISprite> _iconList;
	
	/// <summary>
	/// Indexed by buff type - 1.
	/// </summary>
	private readonly string[] _attrIcon = new string[] {"Life","Attack","Defense","SpellPower","SpellResistance"};

	private static int _level_id = 0;

	/// <summary>
	/// Static, so the roll survives when the window is destroyed. It is cleared on a level change
	/// and in CallBack.
	/// </summary>
	private static List<int> _buff_type = new List<int>();

	private void Awake()
	{
		Transform top = transform.Find("Background/Content");

		_additionList = new List<UILabel>();
		_needList = new List<UILabel>();
		_iconList = new List<UISprite>();

		for (int i = 1; i <= 3; i++)
		{
			_additionList.Add(top.Find("Icon" + i + "/Flag/TextAddition").GetComponent<UILabel>());
			_needList.Add(top.Find("Icon" + i + "/Flag/TextNeed").GetComponent<UILabel>());
			_iconList.Add(top.Find("Icon" + i + "/Flag/Icon").GetComponent<UISprite>());
		}

		_lbLevelId = top.Find("InfoBar/Level").GetComponent<UILabel>();
		_lbStar1 = top.Find("InfoBar/Star1").GetComponent<UILabel>();
		_lbStar2 = top.Find("InfoBar/Star2").GetComponent<UILabel>();


		UIEventListener.Get(top.Find("Icon1/Flag").gameObject).onClick = OnSelectedBuff;
		UIEventListener.Get(top.Find("Icon2/Flag").gameObject).onClick = OnSelectedBuff;
		UIEventListener.Get(top.Find("Icon3/Flag").gameObject).onClick = OnSelectedBuff;

		GameObject leaveButton = transform.Find("Background/ButtonBar/ButtonLeave").gameObject;
		// The leave button appears only inside a battle scene. Outside one, the skip button is
		// centred horizontally and the closing mask is enabled.
		leaveButton.SetActive(MyScene.GetInstance().NowBattleScene != null);
		UIEventListener.Get(leaveButton).onClick = OnLeaveBattle;

		GameObject notSelected = transform.Find("Background/ButtonBar/ButtonNotSelected").gameObject;
		UIEventListener.Get(notSelected).onClick = OnNotSelected;

		if (MyScene.GetInstance().NowBattleScene == null)
		{
			notSelected.transform.localPosition = new Vector3(0, notSelected.transform.localPosition.y, 0);
		}

		transform.Find("Mask").gameObject.SetActive(MyScene.GetInstance().NowBattleScene == null);
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
	}


	private void Start()
	{
		if (_level_id != GameData.INFINITE_DATA.LevelId)
		{
			_level_id = GameData.INFINITE_DATA.LevelId;
			_buff_type.Clear();
		}
		if (_buff_type.Count == 0)
		{
			// Picks three distinct types from 1 to 4, rerolling any duplicate. Random.Range with
			// ints excludes its upper bound.
			for (int i = 0; i < 3; i++)
			{
				int random = Random.Range(1, 5);
				while(_buff_type.Contains(random))
				{
					random = Random.Range(1, 5);
				}
				_buff_type.Add(random);
			}
		}
		for (int i = 0; i < 3; i++)
		{
			// Bonuses come from the config of the next level, and the cost is three times the
			// bonus. For example, 5 displays "+5%" and "×15".
			int val =GameConfig.base_challenge[_level_id + 1].extra_buff[i];
			_additionList[i].text = "+" + val + "%";
			_needList[i].text = string.Format("×{0}", (val * 3).ToString());
			_iconList[i].spriteName = _attrIcon[_buff_type[i]-1];
		}

		_lbLevelId.text = string.Format("[f2e0ab]当前关卡：[-][ffffff]{0}[-]", _level_id.ToString());
		_lbStar1.text = GameData.INFINITE_DATA.CurrentStar.ToString();
		_lbStar2.text = GameData.INFINITE_DATA.TotalStar.ToString();

	}

	private void OnSelectedBuff(GameObject btn)
	{
		string name = btn.transform.parent.name;
		// The parent names end in Icon1 to Icon3, so the last digit gives a 1-based index into the
		// buff and config lists.
		int index = int.Parse(name.Substring(name.Length - 1, 1));

		network.cs_challenge_strengthen_choise req = new network.cs_challenge_strengthen_choise();
		req.flag = 2;
		req.strengthen_type = (uint)_buff_type[index - 1];
		req.strengthen_flag = (uint)GameConfig.base_challenge[_level_id + 1].extra_buff[index - 1];

		// 如果没有星星了 则提示不够;

		if (req.strengthen_flag * 3 > GameData.INFINITE_DATA.CurrentStar)
		{
			TipsUtils.ShowEventTips("剩余得星不足，请选择其他加成效果", new Vector3(0, -15, 0));
			return;
		}

		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_STRENGTHEN_CHOISE, req, CallBack);
		TipsUtils.ShowWaitWin("InfinitePropertyAdd", string.Empty);
	}

	private void OnNotSelected(GameObject btn)
	{
		WindowManager.GetInstance().RemoveWindow("InfinitePropertyAdd");
		WindowManager.GetInstance().AddWindow("InfiniteDifficultySelect");
	}

	/// <summary>
	/// Clears the roll so the next visit offers fresh bonuses. It then moves on to difficulty
	/// selection just as skipping does.
	/// </summary>
	private void CallBack()
	{
		_buff_type.Clear();
		WindowManager.GetInstance().RemoveWindow("InfinitePropertyAdd");
		WindowManager.GetInstance().AddWindow("InfiniteDifficultySelect");
		TipsUtils.HideWaitWin("InfinitePropertyAdd");
	}

	private void OnLeaveBattle(GameObject btn)
	{
		WindowManager.GetInstance().RemoveWindow("InfinitePropertyAdd");
		MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
	}

	private void OnClose(GameObject btn)
	{
	 	WindowManager.GetInstance().RemoveWindow("InfinitePropertyAdd");
	}
}
