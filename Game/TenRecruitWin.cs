/*
 * Plays a ten-card reward reveal. The owner sets Controller and then calls ShowEffect, which fills
 * the cost label and starts the chain. AddCardObject and OnEffectFinished take turns, sharing
 * _nowIndex: each card flies to its slot, and when it lands the slot shows its reward. The chain
 * then either goes straight to the next card or waits for the HeroRecruit close-up, whose callback
 * resumes it. After the tenth card the Return, Redo and cost controls appear, and Redo prices and
 * sends a ten-item shop purchase.
 */
using System.Collections.Generic;
using UnityEngine;
using network;

/// <summary>
/// Reveals ten rewards in order, one card at a time, pausing for a hero close-up when a slot holds
/// a hero.
/// </summary>
public class TenRecruitWin : MonoBehaviour
{

    private TenRecruitController _controller;

    private Transform _content;

    private List<RewardIcon> _iconList;

    private GameObject _buttonReturn;

    private GameObject _buttonRedo;

    private GameObject _costBar;

    private UILabel _lblCost;

    private UISprite _costIcon;

    private GameObject _effect;

    /// <summary>
    /// Starts at -1 so the first increment in AddCardObject selects slot 0. This class only ever
    /// increments it, so the same index drives the tween target, the slot, the reward and the hero
    /// lookup.
    /// </summary>
    private int _nowIndex = -1;
    
    void Awake()
    {
        _content = transform.Find("Background/Content");
        _iconList = new List<RewardIcon>();
        // Slots are looked up by name Item1 to Item10. The list position i - 1 therefore matches
        // _nowIndex, and a missing child makes Find return null and the gameObject access throw.
        for (int i = 1; i <= 10; i++)
        {
            GameObject icon = _content.Find("Item" + i).gameObject;
            icon.SetActive(false);
            _iconList.Add(icon.AddComponent<RewardIcon>());
        }
        _buttonReturn = _content.Find("ButtonReturn").gameObject;
        UIEventListener.Get(_buttonReturn).onClick = OnClose;
        _buttonRedo = _content.Find("ButtonRedo").gameObject;
        UIEventListener.Get(_buttonRedo).onClick = OnRedo;
        _costBar = _content.Find("CostBar").gameObject;
        _lblCost = _content.Find("CostBar/Label").GetComponent<UILabel>();
        _costIcon = _content.Find("CostBar/CostIcon").GetComponent<UISprite>();
        // Hiding the controls during the reveal keeps Redo or Return from being pressed while
        // cards are still being chained.
        SetButtonActive(false);
        _effect = MyResourceManager.GetInstance().GetResource("Effect/4017.prefab") as GameObject;
    }

    public TenRecruitController Controller
    {
        set { _controller = value; }
    }

    public void ShowEffect(List<pb_reward_info> rewards, int configId, Dictionary<int, int[]> heroDict)
    {

        // Cost is taken from the first discount entry of this shop item; diamond takes precedence
        // when both are positive.
        shop_items_discount_info costInfo = GameData.SHOP_DATA.ShopDiscountItemDic[(uint)_controller.ItemId].shop_items_discount_info_s[0];
        if (costInfo.diamond_cost > 0)
        {
            _costIcon.spriteName = "Diamond";
            // With the discount flag set, a diamond_cost of 250 shows 250 * 4 / 5 = 200. Without
            // the flag it shows 250.
            _lblCost.text = (costInfo.eight_discount_flag != 0 ? (int)costInfo.diamond_cost * 4 / 5 : (int)costInfo.diamond_cost).ToString();
        }
        else if (costInfo.gold_cost > 0)
        {
            _costIcon.spriteName = "Gold";
            _lblCost.text = (costInfo.eight_discount_flag != 0 ? (int)costInfo.gold_cost * 4 / 5 : (int)costInfo.gold_cost).ToString();
        }
        // Neither branch above runs when both costs are zero, so the label and icon keep whatever
        // they held before.
        AddCardObject();
    }


    private void AddCardObject()
    {
        _nowIndex++;
        // Always ten cards, so Rewards must hold at least ten entries.
        if (_nowIndex < 10)
        {
            GameObject cardObj = NGUITools.AddChild(_content.gameObject, _effect);
            cardObj.transform.ChangeChildrenLayer(Layers.UIEffect);
            // The card is added under _content, the same parent as the slots, so the slot's
            // localPosition is a valid target. Each flight lasts 0.6 s before OnEffectFinished
            // runs.
            TweenPosition tween = TweenPosition.Begin(cardObj, 0.6f, _iconList[_nowIndex].transform.localPosition);
            EventDelegate.Add(tween.onFinished, new EventDelegate.Callback(OnEffectFinished));
        }
        else
        {
            SetButtonActive(true);

        }
    }

    private void OnEffectFinished()
    {
        _iconList[_nowIndex].gameObject.SetActive(true);
        // Rewards are shown in slot order, so reward n always lands in slot n.
        _iconList[_nowIndex].SetInfo(_controller.Rewards[_nowIndex]);
        // HeroDict keys are reward indexes; values hold the hero config id at [0] and the soul
        // stone count at [1].
        if (_controller.HeroDict.ContainsKey(_nowIndex))
        {
            HeroRecruitController con =
                (HeroRecruitController)ControlerManager.GetControler("HeroRecruit");
            int herocConifgId = _controller.HeroDict[_nowIndex][0];
            int tempLeftCastHeroCount = _controller.HeroDict[_nowIndex][1];

            string strPath = string.Concat("Role/", GameConfig.heroes[herocConifgId].asset, "/", GameConfig.heroes[herocConifgId].asset, "M.prefab");
            con.SetInfo(string.Empty, herocConifgId, strPath, false, default(_unit_of_shop_items), tempLeftCastHeroCount);
            WindowManager.GetInstance().AddWindow("HeroRecruit", null);
            // The close-up resumes the reveal by calling AddCardObject when it closes.
            con.CruitOverCallBack = AddCardObject;
        }
        else
        {
            AddCardObject();
        }
    }

    void OnRedo(GameObject btn)
    {
        ((HeroRecruitController)ControlerManager.GetControler("HeroRecruit")).Type = (int)eHeroRecruitType.HRT_HP;//这里直接影响特写的消耗类型
        shop_items_discount_info costInfo = GameData.SHOP_DATA.ShopDiscountItemDic[(uint)_controller.ItemId].shop_items_discount_info_s[0];
        int monery = 0;
        // Both branches below overwrite this default, so it only matters if the code changes.
        int moneryType = GameUtils.GOLD;
        // This check tests gold before diamond. Any item whose gold_cost is not positive is
        // charged from diamond_cost.
        if (costInfo.gold_cost > 0)
        {
            monery = (int)costInfo.gold_cost;
            moneryType = (int)GameData.MBE_TYPE.MBE_GOLD;
            if (costInfo.eight_discount_flag != 0)
            {
                // Integer 80% price: 300 becomes 240, 299 becomes 239 because the remainder is
                // dropped.
                monery = monery * 4 / 5;
            }
        }
        else
        {
            monery = (int)costInfo.diamond_cost;
            moneryType = (int)GameData.MBE_TYPE.MBE_DIAMOND;
            if (costInfo.eight_discount_flag != 0)
            {
                monery = monery * 4 / 5;
            }
        }
        if (GameUtils.CheckCondition(monery, moneryType, true))
        {
            ((ShopController)ControlerManager.GetControler("ShopWin")).StartTenCruit();
            cs_shop_discount_buy_request request = new cs_shop_discount_buy_request();
            // The count of ten matches the ten slots this window reveals.
            request.buy_count = 10;
            request.id = (uint)_controller.ItemId;
            //购买物品出窗口等待
            TipsUtils.ShowWaitWin("Recruit", string.Empty);
            // HideWaitWin is the response callback and removes the "Recruit" wait overlay shown
            // just above.
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_DISCOUNT_BUY_REQUEST, request, HideWaitWin);
            OnClose(null);
        }
        else
        {
            // If the player cannot afford it, the window closes without sending a request.
            WindowManager.GetInstance().CloseWindow(GetType().Name);
        }
    }
    #region 购买英雄等待
    protected void HideWaitWin()
    {
        TipsUtils.HideWaitWin("Recruit");
    }
    #endregion


    void OnClose(GameObject button)
    {
        // The window is closed by its type name, so it must be registered under "TenRecruitWin".
        WindowManager.GetInstance().CloseWindow(GetType().Name);
    }

    /// <summary>
    /// 控制按钮的可用性
    /// 防止因显示太快的问题
    /// </summary>
    /// <param name="active"></param>
    public void SetButtonActive(bool active)
    {

        _buttonReturn.SetActive(active);
        _buttonRedo.SetActive(active);
        _costBar.SetActive(active);
    }
}
