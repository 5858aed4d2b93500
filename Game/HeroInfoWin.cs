/*
 * Drives the hero detail window. Awake finds the child widgets, attaches the info components and
 * wires every click handler, and Start places the 3D model and calls UpdateShow once. UpdateShow
 * pushes the current _controller.Role into each sub-panel and computes three UpgradeState values.
 * The strengthen, star-upgrade and advance handlers later read those values, so they act on the
 * state from the last refresh. Page switching only sets _nowPage and lets ChangePage toggle the
 * panels to match, while switching heroes replaces the Role and schedules a fresh UpdateShow.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class HeroInfoWin : MonoBehaviour
{
    /// <summary>
    /// Result of a check computed in UpdateShow; the click handlers switch on it to show a tip,
    /// send a request or open a window.
    /// </summary>
    private enum UpgradeState
    {
        NOT_REACH = 0,//条件未满足
        OK = 1,//条件满足
        MAX = 2//达到最大值
    }

    private HeroInfoControler _controller;  //窗口控制器
    private GameObject _mox;                //模组位置点
    private HeroInfo _infoBar;              //英雄信息（上方bar）
    private CardInfo _card;                 //英雄信息（卡面）
    private SkillInfo _skill;               //英雄技能详细
    private AttributeInfo _attribute;       //英雄属性详细
    private ExpItemInfo _expItem;           //经验卡片详细
    private ExpBar _expBar;                 //等级下的经验条
    private PhaseInfo _phaseInfo;           //英雄图鉴
    /// <summary>
    /// Holds "Card", "Skill", "Attribute", "ExpItem" or "PhaseInfo"; ChangePage shows the panel
    /// whose name matches.
    /// </summary>
    private string _nowPage = "Card";       //当前窗口页面
    /// <summary>
    /// Key into GameConfig.heroes_equipments built as Id * 1000 + Phase, so a hero with Id 12 at
    /// phase 3 gives 12003.
    /// </summary>
    private int _equipIndex;                 //装备编号
    private List<EquipItem> _equipList;       //装备物件列表
    private List<NewEquipIcon> _newEquipList;  //新装备物件列表
    private List<ParticleSystem> _effectList;  //装备物件特效列表
    private List<UISprite> _skillIconList;    //技能icon列表
    /// <summary>
    /// Level needed for each new-equip slot, indexed by slot id minus one, so slot 2 needs level
    /// 35.
    /// </summary>
    private int[] _levels = { 10, 35, 40, 50 };    //需要检查的等级表
    private UILabel _textSkill;               //技能页面切换button文本
    private UILabel _textUpgradeStar;         //升星button文本
    private GameObject _itemUseEffect;        //物品使用特效
    private UpgradeState _canStrengthen;      //当前英雄是否可以进行强化
    private UpgradeState _canUpgradeStar;     //当前英雄是否可以进行升星
    private UpgradeState _canAdvanced;        //当前英雄是否可以进行进阶
    private GameObject _heroModel;            //英雄模型
    private HeroModelShow _heroModelShow;     //英雄模型脚本
    private GameObject _pointEffect;          //进阶特效
    private GameObject _star6Effect;          //满星跑马灯特效
    private ParticleSystem _cardEffect;       //升星升阶卡牌特效
    private GameObject _wearEquipEffect;      //装备特效
    private GameObject _dropEquipEffect;      //脱装备特效
    private GameObject _reincarnationEffect;  //转生特效
    private GameObject _talentEffect;  //天赋特效
    /// <summary>
    /// True until the first UpdateShow, which passes it to HeroModelShow.SetInfo and then clears
    /// it, so later refreshes pass false.
    /// </summary>
    private bool _isFirst = true;             //是否首次显示

    private static Dictionary<string, int> no;

    private static Dictionary<string, int> np;

    #region 组件初始化

    //组件初始化
    private void Awake()
    {
        //懒人化（我不知道是否还有存在的必要）
        Transform spriteLeft = transform.Find("SpriteLeft");
        // Most lookups below are relative to these transforms, so renaming a child under
        // SpriteLeft, SpriteRight or Background makes the matching Find return null and the
        // following member access throw.
        Transform spriteRight = transform.Find("SpriteRight");
        Transform background = spriteRight.Find("Background");

        //关闭按钮
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(spriteRight.Find("ButtonClose").gameObject).onClick = OnClose;

        //上方状态栏
        _infoBar = background.Find("InfoBar").gameObject.AddComponent<HeroInfo>();

        //卡面
        _card = spriteLeft.Find("Card").gameObject.AddComponent<CardInfo>();
        // Card starts as the visible page, matching the initial _nowPage of "Card", while the
        // other panels below start hidden.
        _card.gameObject.SetActive(true);

        //技能
        _skill = spriteLeft.Find("Skill/Background").gameObject.AddComponent<SkillInfo>();
        // The component sits on the Background child, so the page is shown or hidden through its
        // parent, here and in ChangePage.
        _skill.transform.parent.gameObject.SetActive(false);

        //经验卡片
        _expItem = spriteLeft.Find("ExpItem").gameObject.AddComponent<ExpItemInfo>();
        _expItem.gameObject.SetActive(false);

        //属性
        _attribute = spriteLeft.Find("Attribute/Background").gameObject.AddComponent<AttributeInfo>();
        _attribute.transform.parent.gameObject.SetActive(false);

        //经验条
        _expBar = background.Find("InfoBar/Exp/ExpBar").gameObject.AddComponent<ExpBar>();

        //图鉴
        _phaseInfo = spriteLeft.Find("PhaseInfo/Background").gameObject.AddComponent<PhaseInfo>();
        _phaseInfo.transform.parent.gameObject.SetActive(false);

        //英雄模型
        _heroModel = spriteLeft.Find("Card/Background/Role").gameObject;
        _mox = spriteLeft.Find("Card/Background/Role/Mox").gameObject;

        //中边栏
        foreach (Transform item in spriteRight.Find("ButtonBar"))
        {
            // Every ButtonBar child shares onButtonClick, which tells buttons apart by GameObject
            // name; a child whose name matches no case only plays the click sound.
            UIEventListener.Get(item.gameObject).onClick = onButtonClick;
        }
        UIEventListener.Get(_infoBar.transform.Find("Exp/ButtonAddExp").gameObject).onClick = onButtonClick;
        UIEventListener.Get(_infoBar.transform.Find("SoulStone/ButtonGet").gameObject).onClick = onButtonClick;
        UIEventListener.Get(background.Find("ButtonAttribute").gameObject).onClick = onButtonClick;
        UIEventListener.Get(background.Find("ButtonTalent").gameObject).onClick = onButtonClick;
        UIEventListener.Get(background.Find("ButtonUpgradeStar").gameObject).onClick = onButtonClick;
        _reincarnationEffect = background.Find("ButtonUpgradeStar/Effect").gameObject;
        _talentEffect = background.Find("ButtonTalent/Effect").gameObject;
        _textSkill = transform.Find("SpriteRight/ButtonBar/ButtonSkill/Button/Text").GetComponent<UILabel>();
        _textUpgradeStar = background.Find("ButtonUpgradeStar/Text").GetComponent<UILabel>();

        //装备
        _equipList = new List<EquipItem>();
        _effectList = new List<ParticleSystem>();
        // Slots are named Equip1 to Equip6; onEquipClick reads the number back from the name, and
        // _equipList and _effectList keep the same slot order.
        for (int i = 1; i <= 6; i++)
        {
            GameObject equip = background.Find("Equips/Equip" + i.ToString()).gameObject;
            UIEventListener.Get(equip).onClick = onEquipClick;
            _equipList.Add(equip.AddComponent<EquipItem>());

            ParticleSystem effect = equip.transform.Find("Effect").GetComponent<ParticleSystem>();
            // These stay stopped until OnAdvanced plays all of them when an advance request is
            // sent.
            effect.Stop();
            _effectList.Add(effect);
        }

        //技能
        _skillIconList = new List<UISprite>();
        for (int i = 1; i <= 4; i++)
        {
            Transform skill = spriteLeft.Find("Card/Background/InfoPanel/SkillPanel/Skill" + i.ToString());
            UIEventListener.Get(skill.gameObject).onPress = OnSkillTips;
            UISprite skillIcon = skill.Find("Icon").GetComponent<UISprite>();
            _skillIconList.Add(skillIcon);
        }

        //新装备位置
        _newEquipList = new List<NewEquipIcon>();
        // New-equip slots Equip1 to Equip4; the number in each name is the slot id used by
        // onNewEquipClick and _levels.
        for (int i = 1; i <= 4; i++)
        {
            GameObject equip = background.Find("NewEquips/Equip" + i.ToString()).gameObject;
            UIEventListener.Get(equip).onClick = onNewEquipClick;
            _newEquipList.Add(equip.AddComponent<NewEquipIcon>());
        }

        //升阶提示特效
        _pointEffect = spriteRight.Find("ButtonBar/ButtonAdvanced/PointEffect").gameObject;
        _pointEffect.SetActive(false);

        //星6跑马灯特效
        _star6Effect = _card.transform.Find("Star6Effect").gameObject;
        _star6Effect.SetActive(false);

        //升阶升星流光特效
        _cardEffect = _card.transform.Find("Background/CardEffect/star glow").GetComponent<ParticleSystem>();
        _cardEffect.Stop();

        //装备穿戴和脱下特效
        _wearEquipEffect = (GameObject)MyResourceManager.GetInstance().GetResource("Effect/4014.prefab");
        _dropEquipEffect = (GameObject)MyResourceManager.GetInstance().GetResource("Effect/4038.prefab");

        //使用道具转生特效
        _itemUseEffect = MyResourceManager.GetInstance().GetResource("Effect/4005.prefab") as GameObject;

        //切换武将到上一个武将
        UIEventListener.Get(transform.Find("LeftToggle").gameObject).onClick = OnPrevHero;

        //切换武将到下一个武将
        UIEventListener.Get(transform.Find("RightToggle").gameObject).onClick = OnNextHero;

        //处理道具使用后转生的相关数据
        GameData.BAG_DATA.UseItemReplyFun += this.UseItemReply;
    }

    private void Start()
    {
        //设置英雄模型位置点
        Vector3 v = FirstSceneController._uiModelCamera.ScreenToWorldPoint
            (FirstSceneController._uiCamera.WorldToScreenPoint(_mox.transform.parent.position));
        // The Mox parent's position is turned into a screen point by the UI camera and back into a
        // world point by the model camera, so the model lines up with the card; z is then forced
        // to zero.
        v.z = 0;
        _heroModel.transform.position = v;

        //绑定经验条和等级文本
        _expBar.SetLvLabel(transform.Find("SpriteRight/Background/InfoBar/HeroIcon/Level").GetComponent<UILabel>());
        //设置经验卡片组件数据
        _expItem.SetInfo(_controller.Role, _expBar, new UIEventListener.VoidDelegate(BackToCard));

        // _controller must already be set through Controller, as the call above and UpdateShow
        // read _controller.Role.
        UpdateShow();
        GuideManager.Instance.CheckGuide("Fumo2");
        GuideManager.Instance.CheckGuide("SkillUpgrade2");
    }

    //窗口关闭处理
    private void OnDestroy()
    {
        // The shared bag data is checked for null before removing the handler that Awake added.
        if (GameData.BAG_DATA != null)
        {
            GameData.BAG_DATA.UseItemReplyFun -= this.UseItemReply;
        }
    }

    #endregion

    #region button click事件

    //装备button点击
    private void onEquipClick(GameObject equip)
    {
        // Names are "Equip" plus the slot number, so Substring(5) on "Equip3" yields 3; a name
        // with no number after the prefix makes int.Parse throw.
        int pos = int.Parse(equip.name.Substring(5));
        WindowManager.GetInstance().OpenWindow("EquipWin", new object[] { pos, _controller.Role });
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
    }

    //新装备button点击
    private void onNewEquipClick(GameObject equip)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
        // Below this control value the whole new-equip feature is closed and only a tip is shown.
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1000)
        {
            TipsUtils.ShowTextTips("功能尚未開放！");
            return;
        }
        //ID ＝ 1 ~ 4
        int id = int.Parse(equip.name.Substring(5));
        // Slot ids start at 1 while _levels starts at 0, so slot 2 is compared with _levels[1],
        // which is 35; a level-34 hero gets the tip and no window.
        if (_controller.Role.Level < _levels[id - 1])
        {
            TipsUtils.ShowTextTips(string.Format("英雄等级达到{0}级后激活", _levels[id - 1]));
            return;
        }
        WindowManager.GetInstance().OpenWindow("NewEquipWin", new object[] { id, _controller.Role,equip.GetComponent<NewEquipIcon>().Data });
    }

    //下方中转button点击
    private void onButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // Cases match GameObject names, so renaming a button changes which command it runs.
        switch (button.name)
        {
            case "ButtonAttribute"://切换到属性
                OnAttribute();
                break;
            case "ButtonSkill"://切换到技能
                OnSkill();
                break;
            case "ButtonStrengthen"://强化
                OnStrengthen();
                break;
            case "ButtonAddExp"://切换到经验卡片
                OnExp();
                break;
            case "ButtonGet"://获得灵魂石 
                WindowManager.GetInstance().AddWindow("OutputWin", _controller.Role);
                break;
            case "ButtonUpgradeStar"://升星
                UpgradeStar();
                break;
            case "ButtonWaitForMore1":
            case "ButtonWaitForMore2":
                TipsUtils.ShowTextTips("功能未开啟"); break;//敬请期待
            case "ButtonAdvanced":
                OnAdvanced();
                break;//进阶
            case "ButtonTalent":
                // The talent window opens only while the talent effect is lit, which UpdateShow
                // allows for a six-star hero with no talents when the bag holds talent items and
                // the feature control is at least 1000; otherwise the click goes to the rebirth
                // handler.
                if (_talentEffect.activeSelf) WindowManager.GetInstance().OpenWindow("TalentWin", _controller.Role); else OnReborn();
                break;//天赋
            case "HeroIcon":
                OnPhaseInfo();
                break;//图鉴
        }
    }

    //从图鉴返回卡面点击
    private void BackToCard(GameObject btn)
    {
        _nowPage = "Card";
        ChangePage();
    }

    #endregion

    #region 数据、演示

    /// <summary>
    /// Rebuilds the window from _controller.Role: model, sub-panels, the three upgrade states,
    /// button text and effects, then the equipment, new-equipment and skill slots. Called from
    /// Start and, through a Timer, after each hero switch.
    /// </summary>
    public void UpdateShow()
    {
        //装载英雄模型
        if (_heroModelShow == null)
        {
            // Added only when absent; the hero-switch handlers destroy and null it, so the next
            // refresh adds a new one.
            _heroModelShow = _heroModel.AddComponent<HeroModelShow>();
        }
        _heroModelShow.SetInfo(_controller.Role, _mox.transform, "HeroInfoWin", _isFirst);
        if (_isFirst)
        {
            _isFirst = false;
        }
        //初始化满星跑马灯
        _star6Effect.SetActive(_controller.Role.Star >= 6);
        //替换信息条
        _infoBar.SetInfo(_controller.Role, new GameEvent.HeroIconCallBack(OnHeroIcon));
        //卡面、初始化英雄数据
        _card.SetInfo(_controller.Role);
        //技能上下面板
        _skill.SetInfo(_controller.Role);
        //属
        _attribute.SetInfo(_controller.Role);
        //经验
        _expItem.UpdateExp(_controller.Role);

        //计算升星
        int own = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[_controller.Role.Category].soul_stone);
        int require = GameConfig.hero_upgrade_star[_controller.Role.Star].soul_stone_cost;
        // A star count that is a multiple of six counts as maxed, so a 6-star hero is MAX before
        // soul stones are compared; a 4-star hero owning 20 stones against a cost of 30 is
        // NOT_REACH.
        if (_controller.Role.Star % 6 == 0)
        {
            _canUpgradeStar = UpgradeState.MAX;
        }
        else if (own < require)
        {
            _canUpgradeStar = UpgradeState.NOT_REACH;
        }
        else
        {
            _canUpgradeStar = UpgradeState.OK;
        }

        //计算升阶
        if (!GameConfig.heroes_equipments.ContainsKey(_controller.Role.Id * 1000 + _controller.Role.Phase + 1))
        {
            //也可能缺少下一阶装备表，也表示达到最大阶级了
            _canAdvanced = UpgradeState.MAX;
        }
        else if (_controller.Role.EquipDict.Count < 6)
        {
            //当绑定的英雄没有的装备前4时，背包中有足够的装备，也可使用装备后升阶
            _canAdvanced = UpgradeState.NOT_REACH;
        }
        else
        {
            // Advancing needs a config entry for the next phase, keyed Id * 1000 + Phase + 1
            // (12004 for Id 12 at phase 3), and all six equipment slots filled. No entry gives
            // MAX, and fewer than six items gives NOT_REACH.
            _canAdvanced = UpgradeState.OK;
        }

        //计算是否可以进行下一阶级的强化
        if (!GameConfig.hero_strengthen.ContainsKey(_controller.Role.StrengthenLevel + 1))
        {
            // The next strengthen level is looked up in hero_strengthen; no entry means the top
            // level. Otherwise that entry's phase is the minimum Phase, so a hero below it gets
            // NOT_REACH.
            _canStrengthen = UpgradeState.MAX;
        }
        else if (_controller.Role.Phase < GameConfig.hero_strengthen[_controller.Role.StrengthenLevel + 1].phase)
        {
            _canStrengthen = UpgradeState.NOT_REACH;
        }
        else
        {
            _canStrengthen = UpgradeState.OK;
        }

        //星6显示抽奖按钮字符
        if (_controller.Role.Star == SceneConstant.MAX_QUALITY_STAR && !GameUtils.IsComplex())
        {
            // At the max star the button reads as a lottery unless GameUtils.IsComplex is true,
            // matching UpgradeStar's MAX case, which then opens SlotMachineWin.
            _textUpgradeStar.text = "抽奖";
        }
        else
        {
            _textUpgradeStar.text = "升星";
        }

        //转生/升星
        _equipIndex = _controller.Role.Id * 1000 + _controller.Role.Phase;
        // _equipIndex, set just above, must be current before UpdateEquipShow runs below; the star
        // button effect lights only when a star upgrade is possible.
        _reincarnationEffect.SetActive(_canUpgradeStar == UpgradeState.OK);

        //天赋
        if (GameData.PLAYER_DATA.CommonFucntionControl >= 1000)
        {
            // The talent effect doubles as the switch in onButtonClick between opening TalentWin
            // and rebirth.
            _talentEffect.SetActive(_controller.Role.Star == 6 &&
                            _controller.Role.TalentList.Count == 0 &&
                            GameData.BAG_DATA.TalentItems.Count > 0);
        }
        else
        {
            _talentEffect.SetActive(false);
        }

        //装备
        UpdateEquipShow();
        //新装备
        UpdateNewEquipShow();
        //技能
        UpdateSkillShow();

        //图鉴
        _phaseInfo.SetInfo(_controller.Role, BackToCard);
    }

    //刷新装备显示
    public void UpdateEquipShow()
    {
        // With no equipment config for this key a tip shows the hero's name and id, and all six
        // slots keep their previous display.
        if (!GameConfig.heroes_equipments.ContainsKey(_equipIndex))
        {
            TipsUtils.ShowTextTips(string.Format("{0},ID：{1}没有装备数据信息", _controller.Role.Name, _controller.Role.Id));
            return;
        }

        for (int i = 1; i <= 6; i++)
        {
            int id = GameConfig.heroes_equipments[_equipIndex].pos[i - 1];
            // The configured item id and the hero level go to ItemUtils.CheckItemCompound, whose
            // result is passed to the slot as lvId. A worn item comes from EquipDict, keyed by
            // slot 1 to 6, with its enchant level. An empty slot gets a new DataItem of the
            // configured id with enchant 0.
            int lvId = ItemUtils.CheckItemCompound(id, _controller.Role.Level);
            if (_controller.Role.EquipDict.ContainsKey(i))
            {
                _equipList[i - 1].SetInfo(true, lvId, _controller.Role.EquipDict[i], _controller.Role.GetEnchantLevelByPos(i));
            }
            else
            {
                _equipList[i - 1].SetInfo(false, lvId, new DataItem(id), 0);
            }
        }
        //判断是否要显示进阶提示特效
        _pointEffect.SetActive(_controller.Role.EquipDict.Count == 6 &&
            GameConfig.heroes_equipments.ContainsKey(_controller.Role.Id * 1000 + _controller.Role.Phase + 1));
    }

    public void UpdateNewEquipShow()
    {
        // NewEquipDict keys run 1 to 4 while the list index runs 0 to 3, and an empty slot is
        // passed null.
        for (int i = 0; i < 4; i++)
        {
            if (_controller.Role.NewEquipDict.ContainsKey(i + 1))
            {
                _newEquipList[i].SetInfo(_controller.Role.NewEquipDict[i + 1]);
            }
            else
            {
                _newEquipList[i].SetInfo(null);
            }
        }
    }

    //刷新技能显示
    private void UpdateSkillShow()
    {
        //技能
        for (int i = 0; i < 4; i++)
        {
            // Icons are set only for as many skills as the hero has, up to four; the last argument
            // is true for a skill the hero has not learned.
            if (i < _controller.Role.SkillList.Count)
            {
                IconUtils.SetIcon(_skillIconList[i], _controller.Role.SkillList[i].Icon, !_controller.Role.LearnSkill(_controller.Role.SkillList[i].Id));
            }
        }
    }

    #endregion

    #region 页面切换

    //窗口关闭
    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("HeroInfoWin");
    }

    //进入技能
    private void OnSkill()
    {
        // The skill button toggles: from Card or ExpItem it opens Skill, and from Skill, Attribute
        // or PhaseInfo it returns to Card. ChangePage therefore gives it the skill label only on
        // Card and ExpItem.
        switch (_nowPage)
        {
            case "Card":
            case "ExpItem":
                _nowPage = "Skill";
                break;
            case "Skill":
            case "Attribute":
            case "PhaseInfo":
                _nowPage = "Card";
                break;
        }
        ChangePage();
    }

    //进入属性
    private void OnAttribute()
    {
        _nowPage = "Attribute";
        ChangePage();
    }

    //进入经验卡片
    private void OnExp()
    {
        _nowPage = "ExpItem";
        ChangePage();
    }

    //进入图鉴
    private void OnPhaseInfo()
    {
        _nowPage = "PhaseInfo";
        ChangePage();
    }

    //显隐内容物件
    private void ChangePage()
    {
        // Exactly one panel stays active because each one compares against the same _nowPage
        // value.
        _textSkill.text = _nowPage == "Card" || _nowPage == "ExpItem" ? "技能" : "图鉴";
        _card.gameObject.SetActive(_nowPage == "Card");
        _skill.transform.parent.gameObject.SetActive(_nowPage == "Skill");
        _attribute.transform.parent.gameObject.SetActive(_nowPage == "Attribute");
        _expItem.gameObject.SetActive(_nowPage == "ExpItem");
        _phaseInfo.transform.parent.gameObject.SetActive(_nowPage == "PhaseInfo");
        // Stops the card glow that OnAdvanced starts, whenever the page changes.
        _cardEffect.Stop();
    }

    #endregion

    //技能的Tips
    void OnSkillTips(GameObject button, bool isPressed)
    {
        // "Skill3" yields 3 from the characters after the prefix, and minus one gives list index
        // 2. A press on a slot past the skill count shows no tip, while a release always hides it.
        int pos = int.Parse(button.name.Substring(5, button.name.Length - 5)) - 1;
        if (isPressed)
        {
            if (pos < _controller.Role.SkillList.Count)
            {
                TipsUtils.ShowSkillTips(_controller.Role.SkillList[pos], new Vector3(), !_controller.Role.LearnSkill(_controller.Role.SkillList[pos].Id));
            }
        }
        else
        {
            TipsUtils.HideSkillTips();
        }
    }

    //装备穿戴光效
    public void ShowEquipEffect(int pos)
    {
        // pos is 1-based like the slot names; the effect sits at local offset (-2, 2) in an
        // equipment slot and at the origin in a new-equip slot.
        ShowEffect(_equipList[pos - 1].transform, new Vector3(-2, 2));
    }

    //新装备穿戴光效
    public void ShowNewEquipEffect(int pos)
    {
        ShowEffect(_newEquipList[pos - 1].transform, new Vector3(0, 0));
    }

    //装备穿戴光效
    public void ShowEffect(Transform parent, Vector3 point)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/equip-on.mp3");
        GameObject effect = Instantiate(_wearEquipEffect);
        Transform trans = effect.transform;
        trans.parent = parent;
        trans.localPosition = point;
        // The instance is parented to the slot and removed after one second, so repeated equips do
        // not pile up effects.
        Destroy(effect, 1f);
    }

    //脱下装备特效
    public void ShowDropEquipEffect(int pos)
    {
        // Unlike ShowEffect, this is attached under a new-equip slot through NGUITools.AddChild
        // and plays no sound.
        GameObject effect = NGUITools.AddChild(_newEquipList[pos - 1].gameObject, _dropEquipEffect);
        Destroy(effect, 1f);
    }

    #region 滑动横条button方法

    //点击进阶
    private void OnAdvanced()
    {
        switch (_canAdvanced)
        {
            case UpgradeState.MAX:
                //已达到最高品阶
                TipsUtils.ShowTextTips("英雄已达到最高品阶！");
                break;
            case UpgradeState.NOT_REACH:
                //条件未满足
                TipsUtils.ShowTextTips("装备穿戴整齐才能升阶哟！");
                break;
            case UpgradeState.OK:
                // 进阶请求
                cs_hero_upgrade_phase_request request = new cs_hero_upgrade_phase_request();
                request.uuid_main = _controller.Role.Uuid;
                // Sends the advance request with the hero's uuid, shows a wait window that only
                // OnAdvancedCallBack hides, and starts the card glow and all six slot effects.
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_UPGRADE_PHASE_REQUEST, request, OnAdvancedCallBack);
                TipsUtils.ShowWaitWin("HeroAdvanced", string.Empty);
                _cardEffect.Play();
                foreach (ParticleSystem message in _effectList)
                {
                    message.Play();
                }
                break;
        }
    }

    private void OnAdvancedCallBack()
    {
        // Hides the wait window shown under the same key in OnAdvanced.
        TipsUtils.HideWaitWin("HeroAdvanced");
    }

    //点击强化
    private void OnStrengthen()
    {
        // Feature control caps strengthening. Below 1, a hero at strengthen level 7 or higher is
        // blocked; below 2, the cap is 8; from 2 up only _canStrengthen decides. For example,
        // control 1 with level 8 shows the not-open tip.
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
        {
            if (_controller.Role.StrengthenLevel >= 7)
            {
                TipsUtils.ShowTextTips("功能尚未開放！");
                return;
            }
        }
        else if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
        {
            if (_controller.Role.StrengthenLevel >= 8)
            {
                TipsUtils.ShowTextTips("功能尚未開放！");
                return;
            }
        }
        switch (_canStrengthen)
        {
            case UpgradeState.MAX:
                //英雄已经达到最大强化等级
                TipsUtils.ShowTextTips("英雄已达到最高强化等级！");
                break;
            case UpgradeState.NOT_REACH:
                //条件未满足：英雄等级未满足
                TipsUtils.ShowTextTips("英雄需要升阶后才能继续强化啦！");
                break;
            case UpgradeState.OK:
                //端口强化界面
                WindowManager.GetInstance().OpenWindow("StrengthenWin", _controller.Role);
                break;
        }
    }

    //点击升星
    private void UpgradeStar()
    {
        switch (_canUpgradeStar)
        {
            case UpgradeState.MAX:
                // In the MAX case IsComplex decides between a full-star tip and opening
                // SlotMachineWin.
                if (GameUtils.IsComplex())
                {
                    TipsUtils.ShowTextTips("英雄已经满星！");
                }
                else
                {
                    //进入抽奖界面
                    WindowManager.GetInstance().OpenWindow("SlotMachineWin", null);
                }
                break;
            case UpgradeState.NOT_REACH:
                TipsUtils.ShowTextTips("英雄升星需要的灵魂石不足！");
                break;
            case UpgradeState.OK:
                cs_hero_upgrade_star_request request = new cs_hero_upgrade_star_request();
                request.hero_1_uuid = _controller.Role.Uuid;
                // The wait window keyed "HeroUpgradeStar" stays up until OnUpgradeStarCallBack
                // hides it.
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_UPGRADE_STAR_REQUEST, request, OnUpgradeStarCallBack);
                TipsUtils.ShowWaitWin("HeroUpgradeStar", string.Empty);
                break;
        }
    }

    private void OnUpgradeStarCallBack()
    {
        TipsUtils.HideWaitWin("HeroUpgradeStar");
    }

    #endregion

    #region 转生相关

    private void UseItemReply(object msg)
    {
        sc_use_item_reply reply = (sc_use_item_reply)msg;
        // Only a zero result plays the effect. Its children are moved to the UIEffect layer, it is
        // placed at the hero icon with scale 320, and it is removed after one second.
        if (reply.result == 0)
        {
            GameObject effect = Instantiate(_itemUseEffect);
            Transform trans = effect.transform;
            ExtensionMethod.ChangeChildrenLayer(trans, Layers.UIEffect);
            trans.parent = transform.Find("SpriteRight/Background/InfoBar/HeroIcon");
            trans.localPosition = Vector3.zero;
            trans.localScale = new Vector3(320, 320, 320);
            Destroy(effect, 1f);
        }
    }

    /// <summary>
    /// Rebirth is handled by the controller registered as HeroRebornWin, which is given the current
    /// hero.
    /// </summary>
    private void OnReborn()
    {
        (ControlerManager.GetControler("HeroRebornWin") as HeroRebornController).RebornHandler(_controller.Role);
    }

    #endregion

    #region 执行切换武将操作

    //切换上一个武将
    private void OnPrevHero(GameObject btn)
    {
        // The new Role goes to the exp card at once, and the model component is destroyed and
        // nulled. UpdateShow is then handed to a zero-delay Timer instead of being called
        // directly; Unity carries out Destroy at the end of the frame.
        _controller.Role = GameData.MY_ROLE_DATA.GetPrevRole(_controller.Role);
        //更新经验卡片组件数据
        _expItem.SetInfo(_controller.Role, _expBar, new UIEventListener.VoidDelegate(BackToCard));
        Destroy(_heroModelShow);
        _heroModelShow = null;
        Timer t = new Timer(0f, UpdateShow, 0, true);
    }

    //切换下一个武将
    private void OnNextHero(GameObject btn)
    {
        // Same steps as OnPrevHero, with the next hero in the role list.
        _controller.Role = GameData.MY_ROLE_DATA.GetNextRole(_controller.Role);
        //更新经验卡片组件数据
        _expItem.SetInfo(_controller.Role, _expBar, new UIEventListener.VoidDelegate(BackToCard));
        Destroy(_heroModelShow);
        _heroModelShow = null;
        Timer t = new Timer(0f, UpdateShow, 0, true);
    }

    #endregion

    //打开图鉴
    private void OnHeroIcon(GameObject icon, DataRole role)
    {
        // Opens phase info for the window's current hero; the role passed by the info bar is not
        // used.
        OnPhaseInfo();
    }

    /// <summary>
    /// Only a setter exists; the owning controller must assign it before Start runs, since Start
    /// and the handlers read _controller.Role.
    /// </summary>
    public HeroInfoControler Controller
    {
        set { _controller = value; }
    }
}
