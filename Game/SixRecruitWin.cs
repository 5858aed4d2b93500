/*
 * Reveals up to six rewards one at a time; each card effect flies into its slot before the next
 * one starts. ShowEffect sets the count and redo price and starts the chain. AddCardObject spawns
 * and tweens a card. OnEffectFinished fills the slot with a random reward not yet shown. It then
 * calls AddCardObject directly, or for a hero reward opens the HeroRecruit window and hands
 * AddCardObject over as its callback. Once the count is reached the buttons appear and the
 * used-index list is cleared.
 */
using System.Collections.Generic;
using UnityEngine;
using network;

public class SixRecruitWin : MonoBehaviour
{

    private SixRecruitController _controller;

    private Transform _content;

    private List<RewardIcon> _iconList;

    private GameObject _buttonReturn;

    private GameObject _buttonRedo;

    private GameObject _costBar;

    private UILabel _lblCost;

    private UISprite _costIcon;

    private GameObject _effect;

    private int _count;

    /// <summary>
    /// Slot index of the card in flight; it starts at -1 so the first AddCardObject targets slot 0.
    /// </summary>
    private int _nowIndex = -1;

    private List<int> _UsedIndex;

    void Awake()
    {
        _content = transform.Find("Background/Content");
        _iconList = new List<RewardIcon>();
        // There are six fixed slots, Item1 to Item6, so a reward count above six would run past
        // _iconList.
        for (int i = 1; i <= 6; i++)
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
        SetButtonActive(false);
        _effect = MyResourceManager.GetInstance().GetResource("Effect/4017.prefab") as GameObject;
    }

    public SixRecruitController Controller
    {
        set { _controller = value; }
    }

    public void ShowEffect(List<pb_reward_info> rewards, int redoCost, Dictionary<int, int[]> heroDict)
    {
        // Only the count comes from these arguments. OnEffectFinished reads rewards and hero
        // entries from _controller, which must be set and hold at least _count rewards.
        _count = rewards.Count;
        _costIcon.spriteName = "Diamond";
        _lblCost.text = redoCost + string.Empty;
        AddCardObject();
    }

    private void AddCardObject()
    {
        _nowIndex++;
        if (_nowIndex < _count)
        {
            GameObject cardObj = NGUITools.AddChild(_content.gameObject, _effect);
            cardObj.transform.ChangeChildrenLayer(Layers.UIEffect);
            // Moves the card to the slot's local position over 0.6 s; OnEffectFinished runs when
            // the tween ends.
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
        // Slots fill in fixed order, but each slot gets a random reward, so slot 0 may show reward
        // 4.
        int index = RandShowIndex();
        _iconList[_nowIndex].SetInfo(_controller.Rewards[index]);
        if (_controller.HeroDict.ContainsKey(index))
        {   
            HeroRecruitController heroRecruitCon = (HeroRecruitController)ControlerManager.GetControler("HeroRecruit");
            // HeroDict maps a reward index to [hero config id, count passed to HeroRecruit as its
            // soul-stone number].
            int herocConifgId = _controller.HeroDict[index][0];
            int tempLeftCastHeroCount = _controller.HeroDict[index][1];

            string strPath = string.Concat("Role/", GameConfig.heroes[herocConifgId].asset, "/", GameConfig.heroes[herocConifgId].asset, "M.prefab");
            heroRecruitCon.SetInfo(string.Empty, herocConifgId, strPath, false, default(_unit_of_shop_items), tempLeftCastHeroCount);
            WindowManager.GetInstance().AddWindow("HeroRecruit", null);
            // The chain pauses here; the next card is added only through this callback.
            heroRecruitCon.CruitOverCallBack = AddCardObject;
        }
        else
        {
            AddCardObject();
        }
    }

    private int RandShowIndex()
    {
        if (_UsedIndex == null) _UsedIndex = new List<int>();
        // Picks unused indexes below the reward count; each reward index is used exactly once.
        int index = Random.Range(0, _count);
        while (_UsedIndex.Contains(index)) index = Random.Range(0, _count);
        _UsedIndex.Add(index);
        return index;
    }

    void OnRedo(GameObject btn)
    {
        // Redo is paid in diamonds at the controller's RedoCost.
        int costmoney = _controller.RedoCost;
        int costType = (int)GameData.MBE_TYPE.MBE_DIAMOND;

        if (GameUtils.CheckCondition(costmoney, costType, true))
        {
            var request = new network.cs_buy_hero_altar();

            request.type = (uint)(ControlerManager.GetControler("HeroAltarWin") as HeroAltarController).WinType;
            TipsUtils.ShowWaitWin("Recruit", string.Empty);
            // HideWaitWin, passed with the send, hides the "Recruit" wait window. This window then
            // closes and reopens HeroAltarWin at once.
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_BUY_HERO_ALTAR, request, HideWaitWin);
            OnClose(null);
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
        WindowManager.GetInstance().CloseWindow(GetType().Name);
        WindowManager.GetInstance().OpenWindow("HeroAltarWin", null);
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
        // Clearing here, both from Awake and at the end of a round, lets RandShowIndex start with
        // every index free.
        if (_UsedIndex != null)
        {
            _UsedIndex.Clear();
            _UsedIndex = null;
        }
    }
}
