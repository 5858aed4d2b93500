/*
 * Drives the main-screen HUD: it wires click handlers onto fixed child objects found by name, and
 * keeps the energy, gold, diamond, player and VIP readouts in step with GameData. Awake resolves
 * every reference and listener. Start then refreshes the hint dots, the VIP badge and both
 * activity bars, and toggles the main bar after a short wait. Most clicks end in
 * WindowManager.OpenWindow with a name taken from parallel string arrays. Two pop-out menus keep
 * open flags that flip only when their animations finish, and Update uses those flags to close
 * them. Update also counts down energy regeneration once per real second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using network;

public class MainWin : MonoBehaviour
{
    /// <summary>
    /// Supplies HintDic and HasFestival. It must be assigned through Controller before Start runs,
    /// because UpdateHint and UpdateActivityBar read it there.
    /// </summary>
    MainControler _controller;

    Transform _transTop;
    Animation _mainAnimation;
    Animation _allStarAnimation;
    Animation _friendAnimation;
    GameObject _activityBar;
    GameObject _activityBarLeft;
    GameObject _activityUnit;
    private UILabel _textEnergy;
    private UILabel _textTime;
    private UILabel _textGold;
    private UILabel _textDiamond;

    // Player Info
    private UISprite _playerIcon;
    private UILabel _textName;
    private UILabel _textLevel;

    private GameObject _vipBar;
    private UISprite _vipLevel;

    /// <summary>
    /// Parallel to _activityItem: the entry at index i is the sprite for the right-bar button named
    /// _activityItem[i]. OnActivityClick dispatches on those names.
    /// </summary>
    string[] _activityIcon = new string[] { "SignIcon",         "RechargeIcon", "RechargeEventIcon", "LoginGiftIcon", "RechargeEventIcon",    "FestivalIcon",     "GrowUpIcon", "HeroAltar1Icon", "HeroAltar2Icon", "SuggestionIcon" };
    string[] _activityItem = new string[] { "SignIn",           "Recharge",     "FirstRecharge",     "WonderfulActivity1", "RechargeEvent",   "Festival",         "GrowUp", "HeroAltar1",     "HeroAltar2", "Suggestion" };

    /// <summary>
    /// Same pairing for the left activity bar: sprite _activityIconLeft[i] goes with button name
    /// _activityItemLeft[i].
    /// </summary>
    string[] _activityIconLeft = new string[] { "OnLineGiftIcon",   "MiraculousShopIcon","ShopIcon" };
    string[] _activityItemLeft = new string[] { "OnlineBonus",      "MiraculousShop",     "Shop" };

    /// <summary>
    /// _mainIcon gives the sprite prefix for Button1..Button7, with "Text" and "Icon" appended.
    /// _mainWin gives the window to open and also the HintDic key. Both are indexed by button
    /// number minus one.
    /// </summary>
    string[] _mainIcon = new string[] { "Task",       "Daily",        "Bag",          "Hero",     "Miraculous",   "Friend",        "Altar" };
    string[] _mainWin  = new string[] { "TaskWin",    "DailyWin",     "ItemsBagWin",  "HeroWin",  "MiraculousWin","FriendWin",     "AllStarWin" };

    /// <summary>
    /// Holds the "Dot" object of each main button in button order, so index i lines up with
    /// _mainWin[i] in UpdateHint.
    /// </summary>
    List<GameObject> _hintList;

    /// <summary>
    /// Local copy of the energy value. Update increments it when a countdown reaches zero, without
    /// re-reading PLAYER_DATA.
    /// </summary>
    private int _energy;
    private int _max_energy;
    /// <summary>
    /// Real-time timestamp of the last countdown tick. Update compares it against
    /// realtimeSinceStartup so the countdown ignores Time.timeScale.
    /// </summary>
    private float _nowTime;
    /// <summary>
    /// Both menu flags turn true only after an opening animation finishes, and false after a
    /// closing one.
    /// </summary>
    private bool _showAllStarMenu = false;
    private bool _showFriendMenu = false;
    /// <summary>
    /// Turns true at the end of the first UpdateActivityBar call and never goes back to false.
    /// </summary>
    private bool _isIconsPosInited = false;

    public bool IsIconsPosInited { get { return _isIconsPosInited; } }

    void Awake()
    {
        _mainAnimation = transform.Find("MainBar").GetComponent<Animation>();
        _hintList = new List<GameObject>();
        // Loops 1..7 to match the objects Button1..Button7. onMainClick later recovers the number
        // with Substring(6), which skips the six characters of "Button".
        for (int i = 1; i <= 7; i++)
        {
            Transform trans = transform.Find("MainBar").Find("Button" + i);

            UIEventListener.Get(trans.gameObject).onClick = onMainClick;
            Transform text = trans.Find("Text");
            UISprite textSprite = text.GetComponent<UISprite>();
            textSprite.spriteName = _mainIcon[i - 1] + "Text";
            Transform icon = trans.Find("Icon");
            UISprite sprite = icon.GetComponent<UISprite>();
            sprite.spriteName = _mainIcon[i - 1] + "Icon";
            GameObject hint = trans.Find("Dot").gameObject;
            _hintList.Add(hint);
        }
        Transform transToggle = transform.Find("MainBar").Find("ButtonToggle");
        UIEventListener.Get(transToggle.gameObject).onClick = onToggle;

        // 影片
        Transform txform = transform.Find("AllStarBar");
        _allStarAnimation = txform.GetComponent<Animation>();
        // Button0..Button2. onAllStarBarClick passes this suffix to AllStarWin as its argument.
        for (int i = 0; i < 3; i++)
        {
            Transform trans = txform.Find("Button" + i);
            UIEventListener.Get(trans.gameObject).onClick = onAllStarBarClick;
        }

        // 好友
        Transform friendBar = transform.Find("FriendBar");
        _friendAnimation = friendBar.GetComponent<Animation>();
        for (int i = 0; i < 3; i++)
        {
            Transform trans = friendBar.Find("Button" + i);
            UIEventListener.Get(trans.gameObject).onClick = onFriendBarClick;
        }

        // Top Bar
        _transTop = transform.Find("TopBar");

        _activityBar        = _transTop.Find("ActivityBar").gameObject;
        _activityBarLeft    = _transTop.Find("ActivityBarLeft").gameObject;
        _activityUnit       = _transTop.Find("ActivityUnit").gameObject;

        _textEnergy = _transTop.Find("EnergyBar/Text").GetComponent<UILabel>();
        _textTime = _transTop.Find("EnergyBar/Time").GetComponent<UILabel>();
        _textGold = _transTop.Find("GoldBar/Text").GetComponent<UILabel>();
        _textDiamond = _transTop.Find("DiamondBar/Text").GetComponent<UILabel>();
        
        // 购买
        UIEventListener.Get(_transTop.Find("EnergyBar").gameObject).onClick = OnBuy;
        UIEventListener.Get(_transTop.Find("GoldBar").gameObject).onClick = OnBuy;
        UIEventListener.Get(_transTop.Find("DiamondBar").gameObject).onClick = OnBuy;
        // Player Info
        Transform trans_Info = _transTop.Find("PlayerInfo");
        _playerIcon = trans_Info.Find("PlayerIcon/Icon").GetComponent<UISprite>();
        _textName = trans_Info.Find("TextName").GetComponent<UILabel>();
        _textLevel = trans_Info.Find("TextLevel").GetComponent<UILabel>();
        UIEventListener.Get(trans_Info.Find("PlayerIcon/Background").gameObject).onClick = OnPlayerInfoClick;
        _vipBar = trans_Info.Find("VipBar").gameObject;
        _vipLevel = _vipBar.transform.Find("Level").GetComponent<UISprite>();



        // Children of ActivityBar2 already exist in the scene and are not created here. FaceBook
        // and IIUGame are hidden when IsFBOpen is false. Every child, including the hidden ones,
        // gets the same handler, which dispatches by object name.
        foreach( Transform t in _transTop.Find("ActivityBar2"))
        {
            Debug.Log("___ActivityBar2 " + t.gameObject.name);
            if (t.gameObject.name == "FaceBook" && EngineManager.GetInstance().IsFBOpen() == false)
                t.gameObject.SetActive(false);
            if (t.gameObject.name == "IIUGame" && EngineManager.GetInstance().IsFBOpen() == false)
                t.gameObject.SetActive(false);

            UIEventListener.Get(t.gameObject).onClick = OnActivityBar2Click;
        }


    }
    /// <summary>
    /// Dispatches on the clicked object's name. A child of ActivityBar2 whose name is not listed
    /// does nothing when clicked.
    /// </summary>
    void OnActivityBar2Click(GameObject go)
    {
        Debug.Log("___OnActivityBar2Click " + go.name );
        switch (go.name)
        {
            case "UpdateNoticeWin":
                WindowManager.GetInstance().OpenWindow("UpdateNoticeWin", new object[] { 1 });
                break;
            case "FaceBook":
                Debug.Log("___FaceBook " );
                EngineManager.GetInstance().OpenFB();
                break;
            case "IIUGame":
                Debug.Log("___IIUGame " );
                EngineManager.GetInstance().OpenIIUGame();
                break;
        }
    }


    /// <summary>
    /// As a coroutine, Start runs once after Awake, so every reference used here is already
    /// resolved. The hint and bar refreshes happen immediately; only the main-bar animation waits
    /// for the yield.
    /// </summary>
    IEnumerator Start()
    {
        UpdateHint();

        UpdateVip();
        //如果要做活动红点提示，需要依赖PLAYER_DATA数据，而在此数据未同步前，后面的Dota数据已经同步,所以要写成协同来模拟延迟
        UpdateActivityBar();
        UpdateActivityBar2();

        //等待0.1秒与父类的天赋界面产生交互，然后才播动画
        yield return new WaitForSeconds(0.1f);
        PlayMainAnimation();
    }

    /// <summary>
    /// The clip plays in Toggle direction, so each press reverses whatever the previous play did,
    /// opening or closing the bar.
    /// </summary>
    void onToggle(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        PlayMainAnimation();
    }


    /// <summary>
    /// Example: Button6 gives Substring(6) = "6", so i = 6 and st = _mainWin[5] = "FriendWin". In
    /// complex mode, buttons 6 and 7 open their pop-out menus instead of a window. When not
    /// complex, button 7 opens AllStarWin with argument 0 instead of null.
    /// </summary>
    void onMainClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        int i = int.Parse(button.name.Substring(6));
        string st = _mainWin[i - 1];

        // The menu is opened only while it is closed. When it is already open, this click returns,
        // and the mouse-up check in Update plays the closing toggle instead.
        if (i == 6 && GameUtils.IsComplex())
        {
            if (_showFriendMenu == false)
            {
                PlayFriendAnimation();
            }
            return;
        }

        if (i == 7)
        {
            if (GameUtils.IsComplex())
            {
                if (_showAllStarMenu == false)
                {
                    PlayAllStarAnimation();
                }
            }
            else
            {
                WindowManager.GetInstance().OpenWindow("AllStarWin", new object[] { 0 });
            }
            return;
        }


        WindowManager.GetInstance().OpenWindow(st, null);
    }

    void onAllStarBarClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Example: Button2 opens AllStarWin with new object[] { 2 }.
        int i = int.Parse(button.name.Substring(6));
        WindowManager.GetInstance().OpenWindow("AllStarWin", new object[] {i});
    }

    // 点击朋友栏按钮
    void onFriendBarClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        int i = int.Parse(button.name.Substring(6));
        switch (i)
        {
            case 0:
                WindowManager.GetInstance().OpenWindow("FriendWin", null);
                break;
            case 1:
                WindowManager.GetInstance().OpenWindow("InvitationCodeWin", null);
                break;
            case 2:

                // State 1 triggers a single comment-reward message with flag 2. Setting the state
                // to 2 locally right away stops a second click from sending it again. The external
                // page opens whatever the state is.
                if (GameData.PLAYER_DATA.FacebookState == 1)
                {
                    network.cs_player_game_comment_reward vo = new network.cs_player_game_comment_reward();

                    vo.flag = 2;
                    SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_GAME_COMMENT_REWARD, vo);
                    GameData.PLAYER_DATA.FacebookState = 2;
                }
                //评论
                Application.OpenURL("https://www.facebook.com/examplegamepage");
                break;
        }
    }


    /// <summary>
    /// Shared by both activity bars because buttons are told apart only by name. FirstRecharge and
    /// WonderfulActivity1 open the same window with second argument 0u or 1u. They also mark
    /// HasClickedWonderful[0] or [1], which stops UpdateActivityBar from re-adding their effect the
    /// next time it rebuilds. RechargeEvent goes through AddWindow rather than OpenWindow.
    /// </summary>
    void OnActivityClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);

        switch (button.name)
        {
            case "SignIn":
                WindowManager.GetInstance().OpenWindow("SignInWin", null);
                break;
            case "Recharge":
                WindowManager.GetInstance().OpenWindow("RechargeWin", null);
                break;
            case "FirstRecharge":
                GameData.VIP_DATA.HasClickedWonderful[0] = true;
                WindowManager.GetInstance().OpenWindow("FirstRechargeWin", new object[] { 0u,0u});
                break;
            case "WonderfulActivity1":
                GameData.VIP_DATA.HasClickedWonderful[1] = true;
                WindowManager.GetInstance().OpenWindow("FirstRechargeWin", new object[] { 0u, 1u });
                break;
            case "RechargeEvent":
                WindowManager.GetInstance().AddWindow("RechargeEventWin", null);
                break;
            case "Suggestion":
                ShowSuggestion();
                break;
            case "Festival":
                WindowManager.GetInstance().OpenWindow("FestivalWin", null);
                break;
            case "OnlineBonus":
                WindowManager.GetInstance().OpenWindow("OnlineBonusWin", null);
                break;
            case "GrowUp":
                WindowManager.GetInstance().OpenWindow("GrowUpWin", null);
                break;
            case "HeroAltar1":
                WindowManager.GetInstance().OpenWindow("HeroAltarWin", new object[] { 1 });
                break;
            case "HeroAltar2":
                WindowManager.GetInstance().OpenWindow("HeroAltarWin", new object[] { 2 });
                break;
            case "MiraculousShop":
                WindowManager.GetInstance().OpenWindow("MiraculousShopWin", null);
                break;
            case "Shop":
                WindowManager.GetInstance().OpenWindow("ShopWin",new object[]{2});
                break;
        }
    }

    private void ShowSuggestion()
    {
        // In complex mode the suggestion UI comes from EngineManager rather than from a game
        // window.
        if (GameUtils.IsComplex())
        {
            EngineManager.GetInstance().ShowSuggestion();
        }
        else
        {
            WindowManager.GetInstance().OpenWindow("SuggestionWin", null);
        }
    }

    void OnPlayerInfoClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        WindowManager.GetInstance().OpenWindow("PlayerInfoWin",null);
    }

    /// <summary>
    /// Toggle reverses the previous direction. DoNotDisable keeps the bar active after it closes,
    /// so its buttons stay in the hierarchy.
    /// </summary>
    void PlayMainAnimation()
    {
        ActiveAnimation am = ActiveAnimation.Play(_mainAnimation, "MainToggle", AnimationOrTween.Direction.Toggle,
                                                     AnimationOrTween.EnableCondition.DoNothing, AnimationOrTween.DisableCondition.DoNotDisable);
    }

    void PlayAllStarAnimation()
    {
        // Ignoring calls while the clip is playing keeps a second click or mouse-up from
        // restarting a transition halfway through.
        if (_allStarAnimation.isPlaying)
            return;

        ActiveAnimation am = ActiveAnimation.Play(_allStarAnimation, "AllStarMenu", AnimationOrTween.Direction.Toggle,
                                                     AnimationOrTween.EnableCondition.DoNothing, AnimationOrTween.DisableCondition.DoNotDisable);
        // The open flag flips only in this callback, so it always describes the finished state
        // rather than the requested one.
        EventDelegate.Add(am.onFinished, OnAllStarMenuPlayComplete);
    }

    void OnAllStarMenuPlayComplete()
    {
        // Example: the flag is false before an opening play and true after it completes. The next
        // completed play sets it back to false.
        _showAllStarMenu = !_showAllStarMenu;
        _allStarAnimation.Stop();
    }

    // 好友
    void PlayFriendAnimation()
    {
        if (_friendAnimation.isPlaying)
            return;

        ActiveAnimation am = ActiveAnimation.Play(_friendAnimation, "FriendMenu", AnimationOrTween.Direction.Toggle,
                                                     AnimationOrTween.EnableCondition.DoNothing, AnimationOrTween.DisableCondition.DoNotDisable);
        EventDelegate.Add(am.onFinished, OnFriendMenuPlayComplete);
    }

    void OnFriendMenuPlayComplete()
    {
        // Same rule as the all-star menu: the friend-menu flag flips only after the toggle
        // animation ends.
        _showFriendMenu = !_showFriendMenu;
        _friendAnimation.Stop();
    }

    // 购买
    void OnBuy(GameObject button)
    {
        // Dispatches on the bar's object name, and each bar plays its own sound. The energy bar
        // passes a message template with ||cost||, ||num|| and ||times|| markers to
        // TipsUtils.ShowBuyTips.
        switch (button.name)
        {
            case "EnergyBar":
                SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
                TipsUtils.ShowBuyTips(VIPType.Energy, "是否花费||cost||购买||num||点体力？\n（今日已购买||times||次）", 0, null, 1);

                //测试资源释放
                MyResourceManager.GetInstance().PrintCites();

                break;
            case "GoldBar":
                SoundManager.GetInstance().PlaySound("CSSound/coins.mp3", false);
                WindowManager.GetInstance().OpenWindow("GoldCritWin",null);
                break;
            case "DiamondBar":
                SoundManager.GetInstance().PlaySound("CSSound/gem.mp3", false);
                WindowManager.GetInstance().OpenWindow("RechargeWin",null);
                break;
        }
    }

    public MainControler Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }

    // 信息
    public void UpdateInfo()
    {
        // _max_energy is assigned before UpdateEnergy runs, because that method and Update compare
        // _energy against it.
        ulong gold = GameData.PLAYER_DATA.Gold;
        ulong diamond = GameData.PLAYER_DATA.Diamond;
        _max_energy = GameData.PLAYER_DATA.MaxEnergy;
        
        // Currency values are converted to decimal strings before MathUtils.SeparatedStr formats
        // them.
        _textGold.text = MathUtils.SeparatedStr(gold.ToString());
        _textDiamond.text = MathUtils.SeparatedStr(diamond.ToString());

        UpdateEnergy();
        IconUtils.SetIcon(_playerIcon, GameData.PLAYER_DATA.Icon, false);
        _textName.text = GameData.PLAYER_DATA.Name;
        _textLevel.text = "Lv." + GameData.PLAYER_DATA.Level;
    }

    // Hint
    public void UpdateHint()
    {
        // Runs over all seven entries of _hintList and reads the matching key from _mainWin. It is
        // called from Start, so _controller must already be set by then.
        for (int i = 0; i < _hintList.Count; i++)
        {
            UpdateOneHint(_mainWin[i], _hintList[i]);
        }
    }

    private void UpdateOneHint(string key, GameObject hint)
    {
        // A key missing from HintDic is treated the same as false and hides the dot.
        if (_controller.HintDic.ContainsKey(key) && _controller.HintDic[key])
        {
            hint.SetActive(true);
        }
        else
        {
            hint.SetActive(false);
        }
    }

    public void UpdateEnergy()
    {
        // Re-reads energy from PLAYER_DATA, overwriting any value Update incremented locally.
        _energy = GameData.PLAYER_DATA.Energy;
        GameUtils.SetEnergy(_textEnergy, _energy);

        // An EnergyTime of 0 means no countdown is running. The label shows "Max" when energy is
        // full and is blank otherwise.
        if (GameData.PLAYER_DATA.EnergyTime == 0)
        {
            _textTime.text = _energy == _max_energy ? "Max" : string.Empty;
        }
        else
        {
            if (_energy < _max_energy)
            {
                // Restarting the tick clock means the first decrement comes one full second after
                // this call. Example: called at realtime 100.0 with EnergyTime 90, Update lowers
                // it to 89 at or after 101.0.
                _nowTime = Time.realtimeSinceStartup;
            }
        }
    }

    public void UpdateVip()
    {
        // The badge is hidden at level 0. Otherwise its sprite is "No" plus the level, so level 3
        // uses "No3".
        _vipBar.SetActive(GameData.VIP_DATA.Level > 0);
        _vipLevel.spriteName = "No" + GameData.VIP_DATA.Level;
    }

    public void UpdateActivityBar()
    {
        // Both bars are cleared and rebuilt from current data, so the method can be called again
        // whenever VIP, shop or altar data changes.
        _activityBar.transform.RemoveChildren();


        // The right bar grows leftward from x = 0. Example: three icons 80 wide land at 0, -80 and
        // -160.
        float x = 0f;

        for (int i = 0; i < _activityItem.Length; i++)
        {
            // FirstRecharge is hidden only when all five conditions hold. It stays while any
            // follow-up reward or event remains, because its hint below also covers those events.
            if ("FirstRecharge" == _activityItem[i] && GameData.VIP_DATA.FirstRechargeState == 2 && GameData.VIP_DATA.VipRewardInfo.next_vip_level == -1 && GameData.VIP_DATA.RechargeEventInfo == null && GameData.VIP_DATA.FestivalEventInfo == null && GameData.VIP_DATA.WonderfulEventInfos.Count == 0)
                continue;


            if ("WonderfulActivity1" == _activityItem[i] && GameData.VIP_DATA.WonderfulEventInfos1.Count == 0)
                continue;


            if ("RechargeEvent" == _activityItem[i])
                continue;

            if ("Festival" == _activityItem[i] && _controller.HasFestival == false)
                continue;

            if ("GrowUp" == _activityItem[i] && GameData.VIP_DATA.GrowUpStatus == 0)
                continue;

            // AltarIconOpen 0 hides both altar icons and 2 shows both. Any other non-zero value,
            // such as 1, shows only HeroAltar1.
            if ("HeroAltar1" == _activityItem[i] && GameData.HERO_ALTAR_DATA.AltarIconOpen == 0)
                continue;

            if ("HeroAltar2" == _activityItem[i] && GameData.HERO_ALTAR_DATA.AltarIconOpen != 2)
                continue;



            // Clones the template unit under the bar. The item key becomes the clone's name so
            // OnActivityClick can dispatch on it.
            GameObject go = NGUITools.AddChild(_activityBar, _activityUnit);

            go.name = _activityItem[i];
            go.transform.localPosition = new Vector3(x, 0f, 0f);
            UISprite sprite = go.transform.Find("Icon").GetComponent<UISprite>();
            sprite.spriteName = _activityIcon[i];

            UIEventListener.Get(go).onClick = OnActivityClick;

            // 更新
            x -= sprite.width;

            if ("FirstRecharge" == _activityItem[i])
            {
                //首充效果
                if (GameData.VIP_DATA.HasClickedWonderful[0] == false)
                {
                    // The Effect template sits beside the bars under TopBar. It is cloned, placed
                    // at the icon's local origin and activated. It keeps being added on each
                    // rebuild until the icon has been clicked once.
                    Transform child_effect = Instantiate(_activityBar.transform.parent.Find("Effect").gameObject).transform;
                    child_effect.parent = go.transform;
                    child_effect.localPosition = new Vector3();
                    child_effect.gameObject.SetActive(true);
                }


                bool show_hint = false;

                // The first matching condition sets the dot, following the order in the comment
                // below. The later checks only run when the earlier ones fail.
                if (GameData.VIP_DATA.FirstRechargeState == 1)
                {
                    //首先显示“首冲入口图标” => 然后显示“充值返利图标” => “充值消耗图标” => “充值抽奖图标”
                    show_hint = true;
                }
                else if (GameData.VIP_DATA.VipRewardInfo.next_vip_level != -1 && GameData.VIP_DATA.VipRewardInfo.flag == 0)
                {
                    //充值返利提示
                    show_hint = true;
                }
                else if (GameData.VIP_DATA.RechargeEventInfo != null && GameData.VIP_DATA.RechargeEventInfo.status == 1)
                {
                    //充值消耗提示
                    show_hint = true;
                }
                else if (GameData.VIP_DATA.FestivalEventInfo != null && GameData.VIP_DATA.FestivalEventInfo.status == 1)
                {
                    //充值抽奖提示
                    show_hint = true;
                }
                else if (GameData.VIP_DATA.WonderfulEventInfos.Count > 0)
                {
                    // One wonderful event with status 1 is enough to show the dot, so the loop
                    // stops at the first match.
                    foreach (KeyValuePair<uint, wonderful_activity_info> pair in GameData.VIP_DATA.WonderfulEventInfos)
                    {
                        if (pair.Value.status == 1)
                        {
                            show_hint = true;
                            break;
                        }
                    }
                }

                if (show_hint)
                {
                    go.transform.Find("Dot").gameObject.SetActive(true);
                }
            }

            if ("WonderfulActivity1" == _activityItem[i])
            {
                //首充效果
                if (GameData.VIP_DATA.HasClickedWonderful[1] == false)
                {
                    Transform child_effect = Instantiate(_activityBar.transform.parent.Find("Effect").gameObject).transform;
                    child_effect.parent = go.transform;
                    child_effect.localPosition = new Vector3();
                    child_effect.gameObject.SetActive(true);
                }

                bool show_hint = false;

                if (GameData.VIP_DATA.WonderfulEventInfos1.Count > 0)
                {
                    // Same rule for the second wonderful-event set: any entry with status 1 lights
                    // this icon's dot.
                    foreach (KeyValuePair<uint, wonderful_activity_info> pair in GameData.VIP_DATA.WonderfulEventInfos1)
                    {
                        if (pair.Value.status == 1)
                        {
                            show_hint = true;
                            break;
                        }
                    }
                }

                if (show_hint)
                {
                    go.transform.Find("Dot").gameObject.SetActive(true);
                }
            }

            if ("RechargeEvent" == _activityItem[i])
            {
                if (GameData.VIP_DATA.RechargeEventInfo != null)
                {
                    if (GameData.VIP_DATA.RechargeEventInfo.status == 1)
                    {
                        //充值消耗提示
                        go.transform.Find("Dot").gameObject.SetActive(true);
                    }
                }
                else if (GameData.VIP_DATA.FestivalEventInfo != null)
                {
                    if (GameData.VIP_DATA.FestivalEventInfo.status == 1)
                    {
                        //充值抽奖提示
                        go.transform.Find("Dot").gameObject.SetActive(true);
                    }
                }
            }



            // The GrowUp effect appears for every status except 3. Status 0 never gets here
            // because that icon was skipped above.
            if ("GrowUp" == _activityItem[i] && GameData.VIP_DATA.GrowUpStatus != 3)
            {
                Transform child_effect = Instantiate(_activityBar.transform.parent.Find("Effect").gameObject).transform;
                child_effect.parent = go.transform;
                child_effect.localPosition = new Vector3();
                child_effect.gameObject.SetActive(true);
            }
        }


        //创建左边的按钮
        x = 10f ;
        // The left bar grows rightward from x = 10, the reverse of the right bar.
        _activityBarLeft.transform.RemoveChildren();
        for (int i = 0; i < _activityItemLeft.Length; i++)
        {
            if ("OnlineBonus" == _activityItemLeft[i] && GameData.VIP_DATA.IsOnlineBonusOpen == false)
                continue;
            // The shop icon is placed only while its remaining time is positive.
            if ("MiraculousShop" == _activityItemLeft[i] && GameData.SHOP_DATA.MiraculousShopInfo.LeftTime <= 0)
                continue;
            
            //创建左边的活动按钮
            GameObject go = NGUITools.AddChild(_activityBarLeft, _activityUnit);
            go.name = _activityItemLeft[i];
            go.transform.localPosition = new Vector3(x, 0f, 0f);
            //在线奖励的效果特殊处理
            if (GameData.VIP_DATA.OnlineBonusTime == 0 && ("OnlineBonus" == _activityItemLeft[i] || "MiraculousShop" == _activityItemLeft[i]))
            {
                Transform child_effect = Instantiate(_activityBar.transform.parent.Find("Effect").gameObject).transform;
                child_effect.parent = go.transform;
                child_effect.localPosition = new Vector3();
                child_effect.gameObject.SetActive(true);
            }

            UISprite sprite = go.transform.Find("Icon").GetComponent<UISprite>();
            sprite.spriteName = _activityIconLeft[i];
            UIEventListener.Get(go).onClick = OnActivityClick;

            // 更新
            x += sprite.width;
        }


        // Set only after both bars are laid out, so IsIconsPosInited reports that the icon
        // positions exist.
        _isIconsPosInited = true;
    }

    public void UpdateActivityBar2()
    {
        foreach(Transform t in _transTop.Find("ActivityBar2"))
        {
            Debug.Log("ActivityBar2___" + t.gameObject.name);
            // With IsFBOpen true, the FaceBook and IIUGame children each get a fresh Effect clone
            // at their local origin. With it false, Awake has already hidden them and nothing is
            // added.
            if (t.gameObject.name == "FaceBook" && EngineManager.GetInstance().IsFBOpen())
            {
                Transform child_effect = Instantiate(_activityBar.transform.parent.Find("Effect").gameObject).transform;
                child_effect.parent = t;
                child_effect.localPosition = new Vector3();
                child_effect.gameObject.SetActive(true);
            }
            else if (t.gameObject.name == "IIUGame" && EngineManager.GetInstance().IsFBOpen())
            {
                Transform child_effect = Instantiate(_activityBar.transform.parent.Find("Effect").gameObject).transform;
                child_effect.parent = t;
                child_effect.localPosition = new Vector3();
                child_effect.gameObject.SetActive(true);
            }
        }
    }


    void Update()
    {
        // 关闭影片背景菜单
        if (_showAllStarMenu && Input.GetMouseButtonUp(0))
        {
            PlayAllStarAnimation();
        }

        // 关闭好友背景菜单
        if (_showFriendMenu && Input.GetMouseButtonUp(0))
        {
            PlayFriendAnimation();
        }

        if (_energy < _max_energy)
        {
            // Example: EnergyTime 2 and energy 5/10. One second later EnergyTime becomes 1 and is
            // shown as a time. A second later it reaches 0, the label goes blank, energy becomes 6
            // and the text reads "6/10". Ticking stops until UpdateEnergy loads new data.
            if (GameData.PLAYER_DATA.EnergyTime > 0 && Time.realtimeSinceStartup - 1f >= _nowTime)
            {
                _nowTime = Time.realtimeSinceStartup;
                GameData.PLAYER_DATA.EnergyTime--;
                _textTime.text = GameData.PLAYER_DATA.EnergyTime > 0 ? GameData.PLAYER_DATA.EnergyTime.ToTimeFormatMMSS() : _energy == _max_energy ? "Max" : string.Empty;
                if (GameData.PLAYER_DATA.EnergyTime == 0)
                {
                    _energy++;
                    _textEnergy.text = _energy + "/" + _max_energy;
                }
            }
        }
        else if(_energy == _max_energy)
        {
            _textTime.text = "Max";
        }
        else
        {
            _textTime.text = string.Empty;
        }
    }
}
