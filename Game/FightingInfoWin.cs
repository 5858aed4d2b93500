/*
 * Drives the pre-battle popup for one stage. Awake caches the widgets and wires the buttons, and
 * Start fills them from the controller's stage id and config row. From there the handlers either
 * open the battle window or send a sweep request. Fighting and sweeping each run as a chain of
 * checks (energy, attempts, sweeps) in which a shortfall shows a purchase prompt whose callback
 * resumes the chain at the next check, so a confirmed purchase carries on without another click.
 * _id, _energy, _times and _batchTimes are the state these chains share, and _times is kept
 * current by the battle-times callback that Start registers and OnDestroy removes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using network;
using ProtoBuf;

public class FightingInfoWin : MonoBehaviour
{
    private UIButton _buttonBatch;
    private UIButton _buttonBatchTen;
    private UIButton _buttonFighting;
    private UIToggle _boxAutoSkill;
    private UISprite _bossIcon;
    private UILabel _textEnergy;
    private UILabel _textTimes;
    private UILabel _textName;
    private UILabel _textExp;
    private UILabel _textGold;
    private UILabel _textTitle;
    private UILabel _textBatch;
    private GameObject _tipArrow;
    private GameObject _sprProbFalling;
    //橙装概率掉落
    private UILabel _labProbFalling;
    
    /// <summary>
    /// Three reward slots built in Awake from Rewards/Item1 to Item3; SetInfo fills them in order
    /// and hides the unused ones.
    /// </summary>
    private List<RewardIcon> _itemIconArr;

    private int _id;             //副本编号
    private int _energy;         //消耗体力
    private int _level;          //进入限制等级
    /// <summary>
    /// Cached copy read by EnterBattle and the sweep chain; BattleTimesChange refreshes it whenever
    /// battle data reports a change.
    /// </summary>
    private int _times;          //剩余次数

    private _unit_of_base_tuitu _info;
    /// <summary>
    /// Set by Batch and read by each sweep callback when it runs, so every later step of the chain
    /// uses the same requested count.
    /// </summary>
    private int _batchTimes;        //扫荡次数

    /// <summary>
    /// Supplies the stage id, the config row and AutoSkillFlag; it must be assigned before Start,
    /// which dereferences it immediately.
    /// </summary>
    private FightingInfoController _controller;
    public FightingInfoController Controller {
        get {
            return _controller;
        }
        set {
            _controller = value;
        }
    }

	// Use this for initialization
	void Awake () 
    {
        // Awake runs before Start, so these references exist by the time Start calls SetInfo; a
        // missing path makes Find return null and the chained call throw.
        UnityEngine.Transform background = transform.Find("Background");
        _buttonBatch = background.Find("ButtonBar/ButtonBatch").GetComponent<UIButton>();
        _buttonBatchTen = background.Find("ButtonBar/ButtonBatchTen").GetComponent<UIButton>();
        _buttonFighting = background.Find("ButtonBar/ButtonFighting").GetComponent<UIButton>();
        
        EventDelegate.Add(_buttonBatch.onClick, OnBatch);
        EventDelegate.Add(_buttonBatchTen.onClick, OnBatchTen);
        EventDelegate.Add(_buttonFighting.onClick, EnterBattle);

        // Both the close button and the mask behind the popup close it.
        UIEventListener.Get(background.Find("ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

        UnityEngine.Transform content = background.Find("Content");
        _bossIcon = content.Find("BossIcon/Icon").GetComponent<UISprite>();
        _textEnergy = content.Find("CostBar/TextEnergy").GetComponent<UILabel>();
        _textTimes = content.Find("CostBar/TextTimes").GetComponent<UILabel>();
        _textName = content.Find("NameBar/Text").GetComponent<UILabel>();
        _textExp = content.Find("RewardBar/TextExp").GetComponent<UILabel>();
        _textGold = content.Find("RewardBar/TextGold").GetComponent<UILabel>();
        _textBatch = content.Find("TextBatch").GetComponent<UILabel>();
        _tipArrow = content.Find("TipArrow").gameObject;

        _sprProbFalling = content.Find("SprProbFalling").gameObject;
        _labProbFalling = content.Find("LabProbFalling").GetComponent<UILabel>();

        _itemIconArr = new List<RewardIcon>();
        // The count of 3 matches the hiding loop in SetInfo, which also assumes exactly three
        // slots.
        for (int i = 0; i < 3; i++)
        {
            GameObject item = content.Find("Rewards/Item" + (i + 1)).gameObject;
            _itemIconArr.Add(item.AddComponent<RewardIcon>());
        }

        _textTitle = content.Find("TitleBar/Text").GetComponent<UILabel>();
        _boxAutoSkill = content.Find("AutoSkill").GetComponent<UIToggle>();
        // Only a starting state; Start picks the real value before it subscribes to onChange.
        _boxAutoSkill.value = false;
	}

    void Start()
    {
        // Shows the free sweeps against the current VIP level's allowance, so base_vip needs an
        // entry for every reachable VIP level.
        _textBatch.text = string.Format("免费扫荡{0}/{1}次", GameData.BATTLE_DATA.SweepTimes, GameConfig.base_vip[GameData.VIP_DATA.Level].tuitu_sweep_times);

        SetInfo(_controller._id, _controller._info);
        // Three cases: if the flag is off, the box is forced off; if it is on and IsComplex holds,
        // the box is forced on; otherwise the stored AutoSkill choice is restored.
        if(_controller.AutoSkillFlag == false)
        {
            _boxAutoSkill.value = false;
            GameData.BATTLE_DATA.AutoSkill = _boxAutoSkill.value;
        }
        else
        {
            
            if (GameUtils.IsComplex())
            {
                _boxAutoSkill.value = true;
                GameData.BATTLE_DATA.AutoSkill = _boxAutoSkill.value;
            }
            else
            {
                _boxAutoSkill.value = GameData.BATTLE_DATA.AutoSkill;
            }
            
        }
        // Subscribed only after the value is settled, so the assignments above don't run
        // OnAutoSkillChange with its sound and tip.
        EventDelegate.Add(_boxAutoSkill.onChange, OnAutoSkillChange);
        
        // Sets the battle type on the battle window's controller before that window is opened from
        // OpenFighting.
        FightingController controller = (FightingController)ControlerManager.GetControler("FightingWin");
        controller.SetBattleType(BattleType.LEVEL_BATTLE);

        // The arrow points at the box only when auto skill is allowed but still unchecked.
        if (_controller.AutoSkillFlag == true)
        {
            _tipArrow.SetActive(!_boxAutoSkill.value);
        }
        else
        {
            _tipArrow.SetActive(false);
            
        }
        // Keeps the attempts and free-sweep labels live while the popup is open; OnDestroy removes
        // both handlers.
        GameData.BATTLE_DATA.BattleTimesChangeCallback += BattleTimesChange;
        GameData.BATTLE_DATA.SweepTimesChangeCallback += SweepTimesChange;
        
    }

    void OnDestroy()
    {
        // Guarded so teardown after the battle data is gone doesn't throw.
        if (GameData.BATTLE_DATA != null)
        {
            GameData.BATTLE_DATA.BattleTimesChangeCallback -= BattleTimesChange;
            GameData.BATTLE_DATA.SweepTimesChangeCallback -= SweepTimesChange;
        }
    }
    void OnAutoSkillChange()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3", false);
        // While auto skill is locked, any attempt to tick the box is reverted and explained; in
        // every case the stored AutoSkill ends up mirroring the box.
        if (_controller.AutoSkillFlag == false)
        {
            _boxAutoSkill.value = false;
            TipsUtils.ShowTextTips("通关后开啟");
            _tipArrow.SetActive(false);
        }
        else
        {
            _tipArrow.SetActive(!_boxAutoSkill.value);
        }
        GameData.BATTLE_DATA.AutoSkill = _boxAutoSkill.value;

    }

    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("FightingInfoWin");
    }

    /// <summary>
    /// Sweep buttons need at least one star here, though Batch later also demands three. The
    /// ten-sweep button is hidden below VIP level 1.
    /// </summary>
    private void SetInfo(int id, _unit_of_base_tuitu info)
    {
        _id = id;

        if (GameData.BATTLE_DATA.GetStarById(_id) < 1)
        {
            _buttonBatch.isEnabled = false;
            _buttonBatchTen.isEnabled = false;
        }

        if (GameData.VIP_DATA.Level < 1)
        {
            _buttonBatchTen.gameObject.SetActive(false);
        }

        _info = info;

        IconUtils.SetIcon(_bossIcon, GameConfig.monsters[info.boss_id].icon, false);
        _textTitle.text = info.name;
        _textName.text = GameConfig.monsters[info.boss_id].name;

        //客户端表现
        if (GameConfig.base_tuitu[_id].rewards_in_client.Count > 3)
        {
            TipsUtils.ShowTextTips("客户端显示的掉落物品超过3个了");
        }
        // index counts filled slots across all reward kinds. Each id in a kind's array takes one
        // slot, and once three are used every further inner loop breaks at once. For example, item
        // [a,b] followed by gold [c,d] fills slots 0 to 2 and drops d.
        int index = 0;
        foreach (KeyValuePair<string, int[]> kvp in GameConfig.base_tuitu[_id].rewards_in_client)
        {
            string key = kvp.Key.ToString();
            int reward = 0;
            foreach (int value in kvp.Value)
            {
                // Maps the kind to the reward type passed to RewardIcon: item 1, hero 2, gold 3,
                // and any other key 0.
                switch (key)
                {
                    case "item":
                        reward = 1;
                        break;
                    case "hero":
                        reward = 2;
                        break;
                    case "gold":
                        reward = 3;
                        break;
                    default:
                        break;
                }
                if (index >= _itemIconArr.Count)
                {
                    break;
                }
                _itemIconArr[index].SetInfo(reward, value, 1, 0, false);
                _itemIconArr[index].gameObject.SetActive(true);
                index++;
            }
        }
        // Hides the slots left over when the config lists fewer than three rewards.
        for (int i = index; i < 3; i++)
        {
            _itemIconArr[i].gameObject.SetActive(false);
        }

        _textGold.text = info.reward_sum_gold.ToString();
        _textExp.text = info.reward_sum_exp.ToString();
        // Nightmare stages show a fixed cap of 10; the others show the row's "times" requirement.
        if (GameData.BATTLE_DATA.isBattleNightmare(_id))
        {
            _textTimes.text = GameData.BATTLE_DATA.GetBattleTimesById(_id) + "/" + 10;
        }
        else
        {
            _textTimes.text = GameData.BATTLE_DATA.GetBattleTimesById(_id) + "/" + GameConfig.base_tuitu[_id].requires["times"];
        }
        
        _times = GameData.BATTLE_DATA.GetBattleTimesById(_id);
        
        _energy = GameConfig.base_tuitu[_id].requires["energy"];
        // Defaults to 0 when the row has no player_level entry.
        _level = GameConfig.base_tuitu[_id].requires.ContainsKey("player_level") ? GameConfig.base_tuitu[_id].requires["player_level"] : 0;

        _textEnergy.text = _energy.ToString();
        //如果自动施法的标记为false，那么默认是未勾选上的
        if (_controller.AutoSkillFlag == false)
        {
            _boxAutoSkill.value = false;
            GameData.BATTLE_DATA.AutoSkill = _boxAutoSkill.value;
        }
        // With no attempts left the ten-sweep button is hidden. Under 10, its label shows the real
        // count, matching what OnBatchTen requests; for example, 4 attempts gives a label of 4.
        if (GameData.BATTLE_DATA.GetBattleTimesById(_id) <= 0)
            _buttonBatchTen.active = false;
        else if (GameData.BATTLE_DATA.GetBattleTimesById(_id) < 10)
        {
            _buttonBatchTen.transform.Find("Button/Text").GetComponent<UILabel>().text = string.Format("扫荡{0}次", GameData.BATTLE_DATA.GetBattleTimesById(_id));
        }

        // Nightmare stages swap the drop-chance sprite.
        if (GameData.BATTLE_DATA.isBattleNightmare(_id))
        {
            _sprProbFalling.GetComponent<UISprite>().spriteName = "MiraculousFalling";
        }

        //概率突破支持
        if (GameConfig.base_tuitu[_id].prob_falling == string.Empty)
        {
            _labProbFalling.enabled = false;
        }
        else
        {
            _labProbFalling.enabled = true;
            _labProbFalling.text = GameConfig.base_tuitu[_id].prob_falling;
        }
    }

    /// <summary>
    /// Checks run in a fixed order: the prerequisite stage, then the remaining attempts, then
    /// OpenFighting's energy and level checks. When attempts are at 0, elite and normal stages
    /// offer to buy one attempt, and confirming goes straight to OpenFighting. Nightmare stages
    /// only show a tip.
    /// </summary>
    public void EnterBattle()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Locked when the required stage id is greater than NormalId; for example, a requirement
        // of 105 with NormalId 104 shows the tip and stops.
        if (_info.requires.ContainsKey("pass_tuitu_id") && _info.requires["pass_tuitu_id"] > GameData.BATTLE_DATA.NormalId)
        {
            TipsUtils.ShowTextTips(string.Format("必须先通关普通副本[ff0000]{0}[-]", GameConfig.base_tuitu[_info.requires["pass_tuitu_id"]].name));
            return;
        }

        if (_times <= 0)
        {
            if (GameData.BATTLE_DATA.isBattleElite(_id))
            {
                TipsUtils.ShowBuyTips(VIPType.LevelBattleElite, "战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？\n（今日已购买||times||次）", _id, TipsCallBackForEnter, 1);
            }
            else if (GameData.BATTLE_DATA.isBattleNightmare(_id))
            {
                TipsUtils.ShowTextTips("剩余次数不足，无法进入战斗！");
            }
            else
            {
                TipsUtils.ShowBuyTips(VIPType.LevelBattleNormal, "战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？\n（今日已购买||times||次）", _id, TipsCallBackForEnter, 1);
            }
            
            return;             
        }


        // The battle sound plays only when the battle window actually opened.
        if (!OpenFighting())
        {
            return;
        }

        SoundManager.GetInstance().PlaySound("CSSound/Other/battle-button.mp3", false);

    }

    /// <summary>
    /// The energy and level checks, then the battle window in place of this popup; false where a
    /// check stops it. EnterBattle runs it after the attempts check, a purchase from its prompts
    /// once bought.
    /// </summary>
    private bool OpenFighting()
    {
        if (!GameUtils.CheckCondition(_energy, GameUtils.ENERGY, false))
        {
            // Buying energy routes back through TipsCallBackForEnter into OpenFighting, so both
            // checks run again after the purchase.
            TipsUtils.ShowBuyTips(VIPType.Energy, "你没有足够的体力,是否花费||cost||购买||num||点体力？\n（今日已购买||times||次）", 0, TipsCallBackForEnter, 1);
            return false;
        }

        if (!GameUtils.CheckCondition(_level, GameUtils.LEVEL, true))
        {
            return false;
        }

        // The popup closes before the battle window opens with the stage id.
        WindowManager.GetInstance().CloseWindow("FightingInfoWin");
        WindowManager.GetInstance().OpenWindow("FightingWin", _id);
        return true;
    }

    private void TipsCallBackForEnter(bool isBuy)
    {
        if (isBuy)
        {
            OpenFighting();
        }
    }

    /// <summary>
    /// Last step of the sweep chain. It sends the sweep request and shows a wait window keyed to
    /// this popup, which UnLockBatch hides when the reply callback runs.
    /// </summary>
    private void TipsCallBackForBatch(bool isBuy)
    {
        if (isBuy)
        {
            cs_tuitu_sweep value = new cs_tuitu_sweep();
            value.tuitu_id = (uint)_id;
            // _batchTimes is at least 1 on every path through Batch, because OnBatchTen asks for
            // at least one sweep.
            value.times = (uint)_batchTimes;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_SWEEP, value, UnLockBatch);
            TipsUtils.ShowWaitWin("FightingInfoWin", string.Empty);
        }
    }

    /// <summary>
    /// Second step, reached after energy is enough or was bought. A shortfall in attempts prompts
    /// to buy exactly the difference; for example, 10 sweeps with 7 attempts left asks for 3.
    /// </summary>
    private void TipsCallBackForBatchForEnergy(bool isBuy)
    {
        if (isBuy)
        {
            if (_times < _batchTimes)
            {
                if (GameData.BATTLE_DATA.isBattleElite(_id))
                {
                    TipsUtils.ShowBuyTips(VIPType.LevelBattleElite, "战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？\n（今日已购买||times||次）", _id, TipsCallBackForBatchForEnterTimes, _batchTimes - _times);
                }
                else if (GameData.BATTLE_DATA.isBattleNightmare(_id))
                {
                    TipsUtils.ShowTextTips("剩余次数不足，无法进入战斗！");
                }
                else
                {
                    TipsUtils.ShowBuyTips(VIPType.LevelBattleNormal, "战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？\n（今日已购买||times||次）", _id, TipsCallBackForBatchForEnterTimes, _batchTimes - _times);
                }
            }
            else
            {
                // Attempts already cover the count, so the chain skips straight to the sweep-count
                // check.
                TipsCallBackForBatchForEnterTimes(isBuy);
            }
            
        }
    }
    /// <summary>
    /// Third step. Free sweeps plus the bag count of item 500012 must cover the request, and any
    /// shortfall is offered for purchase; for example, 10 wanted, 4 free and 3 items asks for 3.
    /// </summary>
    private void TipsCallBackForBatchForEnterTimes(bool isBuy)
    {
        if(isBuy)
        {
            int otherCount = GameData.BAG_DATA.OtherBag.GetCountById(500012);
            if (GameData.BATTLE_DATA.SweepTimes + otherCount < _batchTimes)
            {
                TipsUtils.ShowBuyTips(VIPType.Batch, "你没有足够的扫荡次数,是否花费||cost||购买||num||次？", 0, TipsCallBackForBatch, _batchTimes - (int)GameData.BATTLE_DATA.SweepTimes - otherCount);
            }
            else
            {
                TipsCallBackForBatch(isBuy);
            }
        }
    }
    
    public void OnBatch()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        Batch(1);
    }

    /// <summary>
    /// Multi-sweep needs VIP level 5; below that, the prompt can open the recharge window through
    /// OpenBuyShop.
    /// </summary>
    public void OnBatchTen()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        if (GameData.VIP_DATA.Level >= 5)
        {
            if (GameData.BATTLE_DATA.GetBattleTimesById(_id) < 10)
            {
                // The sweep count is the smaller of the remaining attempts and 10, and at least 1.
                Batch(Math.Max(GameData.BATTLE_DATA.GetBattleTimesById(_id), 1));
            }
            else
            {
                Batch(10);
            }
        }
        else
        {
            TipsUtils.ShowSelectTips(string.Format("VIP等级达到{0}开啟", 5), OpenBuyShop, "查看VIP权限", "取消");
        }
    }

    private void OpenBuyShop(bool result)
    {
        if (result)
        {
            WindowManager.GetInstance().OpenWindow("RechargeWin", null);
        }
    }

    /// <summary>
    /// Requires three stars. The energy needed is the sweep count times the per-run cost; for
    /// example, 10 sweeps at 6 energy need 60. Either branch enters the same chain, which continues
    /// through attempts and sweeps.
    /// </summary>
    private void Batch(int times)
    {
        if (GameData.BATTLE_DATA.GetStarById(_id) >= 3)
        {
            _batchTimes = times;
            if (GameData.PLAYER_DATA.Energy < _batchTimes * _energy)
            {
                TipsUtils.ShowBuyTips(VIPType.Energy, "你没有足够的体力,是否花费||cost||购买||num||点体力？", 0, TipsCallBackForBatchForEnergy, 1);
            }
            else
            {
                TipsCallBackForBatchForEnergy(true);
            }
        }
        else
        {
            TipsUtils.ShowTextTips("获得3星才能扫荡");
        }


    }
    
    /// <summary>
    /// Uses the same format as SetInfo and refreshes _times, so the next EnterBattle or Batch sees
    /// the new count.
    /// </summary>
    private void BattleTimesChange()
    {
        if (GameData.BATTLE_DATA.isBattleNightmare(_id))
        {
            _textTimes.text = GameData.BATTLE_DATA.GetBattleTimesById(_id) + "/" + 10;
        }
        else
        {
            _textTimes.text = GameData.BATTLE_DATA.GetBattleTimesById(_id) + "/" + GameConfig.base_tuitu[_id].requires["times"];
        }
        _times = GameData.BATTLE_DATA.GetBattleTimesById(_id);
    }

    /// <summary>
    /// Mirrors the label set in Start whenever the free sweep count changes.
    /// </summary>
    private void SweepTimesChange()
    {
        _textBatch.text = string.Format("免费扫荡{0}/{1}次", GameData.BATTLE_DATA.SweepTimes, GameConfig.base_vip[GameData.VIP_DATA.Level].tuitu_sweep_times);
    }
    /// <summary>
    /// Passed to SendProtoMsg as the reply callback; it hides the wait window shown by
    /// TipsCallBackForBatch.
    /// </summary>
    private void UnLockBatch()
    {
        TipsUtils.HideWaitWin("FightingInfoWin");
    }
}
