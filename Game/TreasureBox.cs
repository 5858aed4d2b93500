/*
 * A chest-opening window. Once Controller is set, ShowInfor fills the reward and cost from it and
 * starts LoadBoxEffect. That shows the box effect, waits one second, then flies a card effect
 * toward the reward icon. When the tween finishes, the reward and buttons appear and _useFlag
 * allows closing. The redo button either sends a use-item request or, when ShowFlag is set, a shop
 * purchase, and each path that goes through disposes the TreasureBoxWin controller.
 */
using System;
using UnityEngine;
using System.Collections;
public class TreasureBox : MonoBehaviour
{
    private RewardIcon _rewardItem;
    private GameObject _closeBtn;
    private GameObject _redoBtn;
    private GameObject _mask;
    private GameObject _content;
    private UISprite _costSpr;
    private UILabel _costLbl;

    private Transform _cardTrans;
    private Transform _boxTrans;
    private GameObject _boxEff;
    private GameObject _rotEff;
    private DataItem _item;
    private DataRole _dr;
    private bool _useFlag;
    private TreasureBoxController _controller;
    private void Awake()
    {
        // The reward icon stays hidden until the card effect finishes.
        _rewardItem = transform.Find("Content/Item").gameObject.AddComponent<RewardIcon>();
        _rewardItem.gameObject.SetActive(false);
        _closeBtn = transform.Find("Content/ButtonClose").gameObject;
        _redoBtn = transform.Find("Content/ButtonRedo").gameObject;
        _mask = transform.Find("Mask").gameObject;
        _content = transform.Find("Content").gameObject;
        _costSpr = transform.Find("Content/CostSprite").GetComponent<UISprite>();
        _costLbl = transform.Find("Content/CostSprite/Label").GetComponent<UILabel>();
        _boxEff = MyResourceManager.GetInstance().GetResource("Effect/4011.prefab") as GameObject;
        _rotEff = MyResourceManager.GetInstance().GetResource("Effect/4017.prefab") as GameObject;
        
    }

    private void Start()
    {
        // The buttons and the cost stay hidden until OnCardEffectPlayed reveals them.
        UIEventListener.Get(_closeBtn).onClick = CloseBtnClick;
        UIEventListener.Get(_redoBtn).onClick = RedoBtnClick;
        _redoBtn.SetActive(false);
        _closeBtn.SetActive(false);
        _costSpr.gameObject.SetActive(false);
    }

    /// <summary>
    /// Controller must be assigned before this call, because every value here is read from it.
    /// </summary>
    public void ShowInfor()
    {
        _rewardItem.SetInfo(_controller.RewardInfo);
        IconUtils.SetIcon(_costSpr, _controller.CostIcon, false);
        _costLbl.text = _controller.CostNum;
        StartCoroutine(LoadBoxEffect());
    }

    public void SetHero(DataRole dr)
    {
        _dr = dr;

        // SetHero also starts the box sequence, but it fills no reward or cost info.
        StartCoroutine(LoadBoxEffect());
    }

    private IEnumerator LoadBoxEffect()
    {
        // The open-chest sound is scheduled through a Timer built with 0.5f, inside the one-second
        // wait below.
        new Timer(0.5f, PlaySoundOpenChest, 1, true);
        _boxTrans = (UnityEngine.Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/4011.prefab")) as GameObject).transform;
        _boxTrans.ChangeChildrenLayer(Layers.UIEffect);
        _boxTrans.parent = transform;
        _boxTrans.localPosition = Vector3.zero;
        _boxTrans.localScale = Vector3.one;
        yield return new WaitForSeconds(1.0f);
        OnBoxEffectPlayed();
    }

    void PlaySoundOpenChest()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/chest-open.mp3", false);
    }

    void OnBoxEffectPlayed()
    {

        SoundManager.GetInstance().PlaySound("CSSound/Other/card-revolve.mp3", false);
        _cardTrans = (UnityEngine.Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/4017.prefab")) as GameObject).transform;
        _cardTrans.ChangeChildrenLayer(Layers.UIFrontEffect);
        _cardTrans.parent = transform;
        _cardTrans.localPosition = Vector3.zero;
        _cardTrans.localScale = Vector3.one;
        // The added TweenPosition's onFinished is hooked to OnCardEffectPlayed before
        // GameUtils.PlayTween moves the card toward the reward icon's local position.
        TweenPosition tp = _cardTrans.gameObject.AddComponent<TweenPosition>();
        tp.duration = 0.4f;
        EventDelegate.Add(tp.onFinished, OnCardEffectPlayed);
        GameUtils.PlayTween(_cardTrans.gameObject, _rewardItem.transform.localPosition, 0f, 0f, 0f);
    }

    void OnCardEffectPlayed()
    {
        UnityEngine.Object.Destroy(_cardTrans.gameObject);
        _rewardItem.gameObject.SetActive(true);
        // From here on, clicks on the close button are honoured.
        _useFlag = true;
        _redoBtn.SetActive(true);
        // The cost sprite shows only when ShowFlag is set, the same flag that sends the redo
        // button down the purchase path.
        _costSpr.gameObject.SetActive(_controller.ShowFlag);
        _closeBtn.SetActive(true);
    }

    private void CloseBtnClick(GameObject btn)
    {
        // Clicks made before the card animation finishes are ignored.
        if (_useFlag)
        {
            OnClose();
        }
        
    }

    private void RedoBtnClick(GameObject btn)
    {
        if (!_controller.ShowFlag)
        {
            GameData.BAG_DATA.SendUseItem(GameData.Def_Item.Id, String.Empty, true, String.Empty);
            OnClose();
        }
        else
        {//购买
            ShopController sc = ControlerManager.GetControler("ShopWin") as ShopController;
            // The cost checked is the larger of gold_cost and diamond_cost, counted in gold when
            // gold_cost is positive and in diamond otherwise. For example, gold_cost 0 and
            // diamond_cost 50 checks 50 diamond. If the check fails, the window stays open.
            if (GameUtils.CheckCondition(Mathf.Max(sc.CurrentItem.gold_cost,sc.CurrentItem.diamond_cost), sc.CurrentItem.gold_cost > 0 ? GameUtils.GOLD : GameUtils.DIAMOND, true))
            {
                network.cs_shop_buy msg = new network.cs_shop_buy();
                msg.id = (uint)sc.CurrentItem.id;
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, msg);
                OnClose();
            }
        }
    }

    private void OnClose()
    {
        // This reset makes the close button ignored until the next card animation finishes.
        _useFlag = false;
        ControlerManager.GetControler("TreasureBoxWin").Dispose();
    }

    public TreasureBoxController Controller
    {
        set { _controller = value; }
        get { return _controller; }
    }
}
