/*
 * Runs a twelve-slot reward wheel paid for with soul stones of the player's max-star heroes. Start
 * totals those stones, and a start tap with at least 15 sends CS_SHOP_SOUL_BUY. The
 * SC_SHOP_SOUL_BUY_BACK callback stores the winning id and starts a PeriodicTimer that steps a
 * highlight around the icons, slows it onto the winner and then shows the reward. _rolling blocks
 * new starts and closing until the reward appears.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using network;

public class SlotMachineWin : MonoBehaviour 
{
	private List<RewardIcon> _icons;
	private UILabel _textAllStone;
	private GameObject _effect;

	private int _nowId;
	private int _hitId;
	private uint _stoneCount;

	private bool _rolling;

	private bool _slowing;
	private int _slowCount;
	private int _slowingCount;
	private int _slowingNeed;

	private int _rollingCount;

	private PeriodicTimer _rollTimer;

	void Awake()
	{
		Transform container = transform.Find("Background/Container");
		_icons = new List<RewardIcon>();
		GameObject obj;
		// Icon i - 1 shows base_shop_soul entry i, so slot ids run 1 to 12, the same keys
		// ReachHitPoint reads with the server's id.
		for (int i = 1; i < 13; ++i)
		{
			obj = container.Find("ItemUnit" + i).gameObject;
			_icons.Add(obj.AddComponent<RewardIcon>());

			_unit_of_base_shop_soul data = GameConfig.base_shop_soul[i];
			_icons[i - 1].SetInfo(data.rewards.reward_items[0]);
		}

		_effect = transform.Find("4039").gameObject;
		_textAllStone = transform.Find("Background/TextSoulStoneCount").GetComponent<UILabel>();
		UIEventListener.Get(transform.Find("Background/ButtonStart").gameObject).onClick = OnClickStart;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnMask;

		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SHOP_SOUL_BUY_BACK, GetSoulBuyBack);
	}

	void Start()
	{
		// The set keeps each stone id once when several max-star heroes share a category, so bag
		// counts are not added twice.
		HashSet<int> stoneSet = new HashSet<int>();
		foreach (DataRole data in GameData.MY_ROLE_DATA.HeroList)
		{
			if (data.Star == SceneConstant.MAX_QUALITY_STAR)
			{
				stoneSet.Add(GameConfig.hero_category[data.Category].soul_stone);
			}
		}
		_stoneCount = 0;
		foreach (DataItem data in GameData.BAG_DATA.OtherBag.Items)
		{
			if (stoneSet.Contains(data.Id))
				_stoneCount += data.Count;
		}
		if (_stoneCount >= 15)
			_textAllStone.text = "[00fed7]" + _stoneCount + "[-]";
		else
			_textAllStone.text = "[ff3000]" + _stoneCount + "[-]";

		_nowId = 0;
		_hitId = 0;
		_rolling = false;
	}

	private void OnClickStart(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		if (_rolling)
			return;
		if (_stoneCount < 15)
		{
			TipsUtils.ShowTextTips("魂石不足");
			return;
		}

		TipsUtils.ShowWaitWin(WindowNames.SoulBuy);
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_SOUL_BUY, new cs_shop_soul_buy(), HideWaiting);
	}

	private void GetSoulBuyBack(object proto)
	{
		sc_shop_soul_buy_back msg = proto as sc_shop_soul_buy_back;
		_hitId = (int)msg.id;

		StartRoll();
	}

	private void HideWaiting()
	{
		TipsUtils.HideWaitWin(WindowNames.SoulBuy);
	}

	private void StartRoll()
	{
		// The count is lowered locally by the 15 this roll uses instead of being read again from
		// the bag.
		_stoneCount -= 15;
		if (_stoneCount >= 15)
			_textAllStone.text = "[00fed7]" + _stoneCount + "[-]";
		else
			_textAllStone.text = "[ff3000]" + _stoneCount + "[-]";

		_rolling = true;
		_rollingCount = 0;
		// Random.Range with int bounds excludes 12, so slowing can begin only after 31 to 42 fast
		// steps.
		_slowCount = 30 + UnityEngine.Random.Range(0, 12);

		_rollTimer = new PeriodicTimer(0, RollToNext, 0.06f);
	}

	private void RollToNext()
	{
		++_nowId;
		// _nowId starts at 0, so the first step lands on slot 1, and 13 wraps back to 1.
		if (_nowId > 12)
			_nowId -= 12;
		_effect.transform.position = _icons[_nowId - 1].transform.position;

		++_rollingCount;

		// Slowing starts only when the winner is 6 to 9 steps ahead. With _hitId 3 and _nowId 8,
		// (3 + 12 - 8) % 12 = 7, so _slowingNeed is 7.
		if (_rollingCount > _slowCount && !_slowing 
		    && (_hitId + 12 - _nowId) % 12 < 10
		    && (_hitId + 12 - _nowId) % 12 > 5)
		{
			_slowing = true;
			_slowingCount = 0;
			_slowingNeed = (_hitId + 12 - _nowId) % 12;
		}

		if (_slowing)
		{
			if (_nowId != _hitId)
			{
				++_slowingCount;
				// Each step lengthens the period linearly. With _slowingNeed 7, the first step
				// gives (7 + 16) * 1000 / 175 = 131 in integer math and the second gives (7 + 32)
				// * 1000 / 175 = 222.
				_rollTimer._periodic = (_slowingNeed + _slowingCount * 16) * 1000 / (25 * _slowingNeed);
			}
			else
			{
				_slowing = false;
				_rollTimer._active = false;
				// The timer stops on the winning slot, and the reward is shown 0.8f later.
				new Timer(0.8f, ReachHitPoint);
			}

		}
	}

	private void ReachHitPoint()
	{
		// Moving the effect to local y -800 takes the highlight off the slots.
		_effect.transform.localPosition = new Vector3(0f, -800f);
		_rolling = false;
		RewardItem item;

		_unit_of_base_shop_soul soul = GameConfig.base_shop_soul[_hitId];
		item = soul.rewards.reward_items[0];

		TipsUtils.ShowItemTips(new RewardItem[]{item}, null, null, "恭喜你获得了");
	}

	private void OnMask(GameObject btn)
	{
		if (!_rolling)
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
			WindowManager.GetInstance().CloseWindow(WindowNames.SlotMachineWin);
		}
	}

	void OnDestroy()
	{
		NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_SHOP_SOUL_BUY_BACK, GetSoulBuyBack);
	}
}
