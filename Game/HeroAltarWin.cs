/*
 * Shows the hero altar: the weekly hot hero as a card with model and skills, up to three daily hot
 * heroes, and the diamond cost. Awake caches the card parts, four skill slots and three hero
 * icons. Start places the model, then fills everything from the controller's altar info through
 * SetInfo. The use button sends a buy request, and holding a skill slot shows that skill's tips.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeroAltarWin : MonoBehaviour
{
    public HeroAltarController Controller;

	private Transform _card;

    /// <summary> 卡牌背景框颜色 </summary>
    private UISprite _cardBorder;

    /// <summary> 人名背景旗子 </summary>
    private UISprite _flagBorder;
    /// <summary> 人名 </summary>
    private UILabel _heroName;
    /// <summary> 人物星级/// </summary>
    private UISprite _heroStar;

    /// <summary> 人物等级 </summary>
    private UILabel _heroLv;
    /// <summary> 人物类型 </summary>
    private UISprite _heroType;

    /// <summary> 模型对象 </summary>
    private GameObject _heroModel;
    /// <summary> 模型显示 </summary>
    private HeroModelShow _heroModelShow;

    /// <summary> 模型挂接点 </summary>
    private GameObject _mox;

    /// <summary> 钻石数量 </summary>
    private UILabel _diamond;

    /// <summary> 奉天按钮 </summary>
    UIButton _useAltarBtn;

    /// <summary> 技能图标列表 </summary>
    private List<UISprite> _skillIconList;

    /// <summary> 任务图标列表 </summary>
    private List<HeroIcon> _heroIconsList;

    /// <summary> 每周热门英雄 </summary>
    private DataRole _weekHotHero;

    /// <summary> 是否为第一次进入，用于抵消上层窗使用 OnEnable</summary>
    private bool _isFirst = true;

	#region 初始化
	void Awake()
	{
		Transform mainTransform = transform.Find("Background");
		
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(mainTransform.Find("ButtonClose").gameObject).onClick = OnClose;

        _card = mainTransform.Find("Content/Card");
        _cardBorder = _card.Find("Background").GetComponent<UISprite>();

        Transform nameLevelPanel = _card.Find("Background/Flag");

        _flagBorder = nameLevelPanel.GetComponent<UISprite>();

        _heroName = nameLevelPanel.Find("Name").GetComponent<UILabel>();
        _heroStar = nameLevelPanel.Find("Star").GetComponent<UISprite>();
        _heroLv = _card.Find("Background/InfoPanel/Level").GetComponent<UILabel>();
        _heroType = _card.Find("Background/InfoPanel/TypeIcon/Icon").GetComponent<UISprite>();
        _card.gameObject.SetActive(true);

        _heroModel = mainTransform.Find("Content/Card/Background/Role").gameObject;
        _mox = _heroModel.transform.Find("Mox").gameObject;
        _useAltarBtn = mainTransform.Find("Content/ButtonUse").GetComponent<UIButton>();
        UIEventListener.Get(_useAltarBtn.gameObject).onClick = this.UseAltar;

        _diamond = mainTransform.Find("DiamondBar").GetComponent<UILabel>();

        _skillIconList = new List<UISprite>();
        // Skill slots are named Skill1 to Skill4; OnSkillTips relies on that naming.
        for (int i = 1; i <= 4; i++)
        {
            Transform skillTransform = mainTransform.Find(string.Format("Content/Card/Background/InfoPanel/SkillPanel/Skill{0}", i));
            UIEventListener.Get(skillTransform.gameObject).onPress = OnSkillTips;
            UISprite _skillIcon = skillTransform.Find("Icon").GetComponent<UISprite>();
            _skillIconList.Add(_skillIcon);
        }
        _heroIconsList = new List<HeroIcon>();

        // Three daily hero slots, HeroIcon1 to HeroIcon3.
        for (int i = 1; i < 4; i++)
        {
            HeroIcon temp = mainTransform.Find("Content/HeroIcon" + i).gameObject.AddComponent<HeroIcon>();
            _heroIconsList.Add(temp);
        }
	}
	

    // Use this for initialization
    void Start()
    {
        // Converts the anchor's UI camera position to screen space, then into the model camera's
        // world space, so the 3D model lines up with the card; z is flattened to 0.
        Vector3 p1 = FirstSceneController._uiModelCamera.ScreenToWorldPoint(FirstSceneController._uiCamera.WorldToScreenPoint(_mox.transform.parent.position));
		p1.z		= 0;
		_heroModel.transform.position  = p1;

        SetInfo(Controller.GetAltarInfo());
    }
	#endregion

    #region 数据回调
    internal void SetInfo(network.pb_hero_altar_info altarInfo)
    {
        // A null info leaves the window as Awake built it.
        if (altarInfo != null)
        {
            UpdateDailyHotHero(altarInfo.daily_hot);
            UpdateWeekHotHeroes(altarInfo.weekly_hot);
            UpdateCostInfo(altarInfo.cost);
        }
    }

    public void UpdateCostInfo(uint cost)
    {
        if (_diamond != null)
        {
            _diamond.text = cost + string.Empty;
        }
    }

    private void UpdateDailyHotHero(List<network.pb_reward_info> list)
    { 
        if (list == null || list.Count == 0)
        {
            return;
        }
        // Entry i fills slot i; entries that are not heroes leave their slot as it is.
        for (int i = 0; i < list.Count; i++)
        {
            network.pb_reward_info rewardInfo = list[i];
            if (rewardInfo.type == (uint)RewardType.HERO)
            {
                _unit_of_heroes info = GameConfig.heroes[(int)rewardInfo.content];
                DataRole role = new DataRole(info.id);
                role.Star = info.star;
                _heroIconsList[i].SetInfo(role, null, true, false, false);
            }
        }
        
    }

    private void UpdateWeekHotHeroes(List<network.pb_reward_info> list)
    {
        if (list == null || list.Count == 0)
        {
            return;
        }
        // Only the first weekly entry is shown; its role is built at star 1 with a network hero
        // carrying only the id and asset, enough for the model to load.
        _unit_of_heroes info = GameConfig.heroes[(int)list[0].content];
        DataRole newRole = new DataRole((int)list[0].content);
        newRole.Star = 1;
        network.hero hero = new network.hero();
        hero.id = (uint)info.id;
        hero.asset = info.asset;
        newRole.Msg = hero;
        _weekHotHero = newRole;
        // The card shows the configured star, level 1, and phase 0 colours from the default
        // parameter.
        UpdateCardInfo(info.name, info.star, 1, info.cls);
        UpdateModelShow();
        UpdateSkillShow((int)list[0].content);
    }

    /// <summary>
    /// 初始化模型
    /// </summary>
    public void UpdateModelShow()
    {
        if(_weekHotHero == null)
        {
            return;
        }
        if (_heroModelShow == null)
        {
            _heroModelShow = _heroModel.AddComponent<HeroModelShow>();
        }
        // The model component is added once and reused on later refreshes.
        _heroModelShow.SetInfo(_weekHotHero, _mox.transform, "HeroInfoWin");

        if (_isFirst)
        {
            _isFirst = false;
        } 
    }
    /// <summary>
    /// 初始化名片信息
    /// </summary>
    /// <param name="name"></param>
    /// <param name="star"></param>
    /// <param name="lv"></param>
    /// <param name="type"></param>
    private void UpdateCardInfo(string name, int star, int lv, int type,int phase = 0)
    {
        _cardBorder.color = ColorUtils.GetPhaseColor(phase);
        _flagBorder.color = ColorUtils.GetFlagColor(phase);

        _heroName.text  = name;
        _heroStar.spriteName = "Star" + star;
        _heroLv.text    = "Lv." + lv;

        _heroType.spriteName = "HeroType" + type;
    }
    
    /// <summary>
    /// 初始化技能
    /// </summary>
    /// <param name="rid"></param>
    private void UpdateSkillShow(int rid)
    {
        // The hero's category lists skill ids, and each is scaled by 1000 at level 0, so id 12
        // becomes 12000; the first four entries fill the four icons.
        int[] sid = GameConfig.hero_category[GameUtils.GetHeroByID(rid).category].skill_list;
        for (int i = 0; i < 4; i++)
        {
            DataSkill info = new DataSkill((uint)sid[i] * 1000, 0);
            IconUtils.SetIcon(_skillIconList[i], info.Icon);
        }
	}
    #endregion

    #region 按键事件
    private void UseAltar(GameObject go)
    {
        network.cs_buy_hero_altar request = new network.cs_buy_hero_altar();
        // The request sends only the window type; this method changes nothing locally.
        request.type = (uint)Controller.WinType;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_BUY_HERO_ALTAR, request);
    }
    #endregion
    #region 技能展示
    private void OnSkillTips(GameObject button, bool isPressed)
    {
        // The slot number comes from the object name, so Skill3 gives Substring(5) equal to "3"
        // and index 2.
        int index = int.Parse(button.name.Substring(5, button.name.Length - 5)) - 1;
        if (isPressed)
        {
            if (_weekHotHero == null)
                return;
            // Tips appear only for indices within the hero's skill list; the last argument is true
            // when LearnSkill returns false for that skill.
            if (index < _weekHotHero.SkillList.Count)
                TipsUtils.ShowSkillTips(_weekHotHero.SkillList[index], new Vector3(), !_weekHotHero.LearnSkill(_weekHotHero.SkillList[index].Id));
        }
        else
            TipsUtils.HideSkillTips();
    }
    #endregion
    #region 关闭窗口
    void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("HeroAltarWin");
    } 
    #endregion
}
