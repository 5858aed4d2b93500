/*
 * Shows a hero's card and stats at one star grade from 1 to 6, and lets the player switch grades
 * and open related windows. Awake finds every widget by a fixed child path and wires the click
 * handlers. Start places the 3D model, fills in the name and type, and looks for an owned copy of
 * the hero before calling UpdateShow. UpdateShow redraws the card, skill icons, twelve stat labels
 * and star row from _showingStar, and OnStar changes that value and redraws. Controller must be
 * set before Start runs, because Start and every redraw read its HeroCategory.
 */
using System.Collections.Generic;
using static GameConfig;
using UnityEngine;

/// <summary>
/// 英雄卡展示
/// </summary>
public class HeroPropertyWin : MonoBehaviour
{
    /// <summary>
    /// 控制器
    /// </summary>
    private HeroPropertyController _controller;

    /// <summary>
    /// 模糊的Mask,6星升级影响背景
    /// </summary>
    private GameObject _mox;

    /// <summary>
    /// 英雄模型
    /// </summary>
    private GameObject _heroModel;

    /// <summary>
    /// 名字
    /// </summary>
    private UILabel _textName;

    /// <summary>
    /// 星级
    /// </summary>
    private UISprite _star;

    /// <summary>
    /// 类型
    /// </summary>
    private UISprite _type;

    /// <summary>
    /// 六星特效
    /// </summary>
    private GameObject _star6Effect;

    /// <summary>
    /// 技能图标列表
    /// </summary>
    private List<UISprite> _skillIconList;

    /// <summary>
    /// 左侧属性名列表
    /// </summary>
    private List<UILabel> _leftPropertyNameList;

    /// <summary>
    /// 左侧属性列表
    /// </summary>
    private List<UILabel> _leftPropertyList;

    /// <summary>
    /// 右侧属性名列表
    /// </summary>
    private List<UILabel> _rightPropertyNameList;

    /// <summary>
    /// 右侧属性列表
    /// </summary>
    private List<UILabel> _rightPropertyList;

    /// <summary>
    /// 六颗星列表
    /// </summary>
    private List<GameObject> _starList;

    /// <summary>
    /// 现在展示的星级
    /// </summary>
    private int _showingStar;

    /// <summary>
    /// 拥有的英雄
    /// </summary>
    private DataRole _hasHero;

    /// <summary>
    /// 英雄按钮
    /// </summary>
    private GameObject _buttonHero;

    /// <summary>
    /// 论坛按钮
    /// </summary>
    private GameObject _buttonEvaluate;
    #region 属性计算

    private static Dictionary<string, int> _propertyFormulaLeft;

    private static Dictionary<string, int> _propertyFormulaRight;

    #endregion

    private void Awake()
    {
        // Every Find below uses a fixed path, so if a child is renamed, Find returns null and the
        // following GetComponent or gameObject access throws during Awake.
        Transform root = transform.Find("SpriteLeft");
        Transform rootRight = transform.Find("SpriteRight");
        _mox = root.Find("Card/Background/Role/Mox").gameObject;
        _heroModel = root.Find("Card/Background/Role").gameObject;
        _textName = root.Find("Card/Background/Flag/Name").GetComponent<UILabel>();
        _star = root.Find("Card/Background/Flag/Star").GetComponent<UISprite>();
        _type = root.Find("Card/Background/InfoPanel/TypeIcon/Icon").GetComponent<UISprite>();
        _star6Effect = root.transform.Find("Card/Star6Effect").gameObject;
        _star6Effect.SetActive(false);
        _skillIconList = new List<UISprite>();
        // Children Skill1 to Skill4 fill list slots 0 to 3, and OnSkillTips gets the slot back
        // from the "Skill" prefix of the pressed object's name.
        for (int i = 1; i <= 4; i++)
        {
            Transform skill = root.Find("Card/Background/InfoPanel/SkillPanel/Skill" + i);
            UIEventListener.Get(skill.gameObject).onPress = OnSkillTips;
            var icon=skill.Find("Icon").GetComponent<UISprite>();
            
            _skillIconList.Add(icon);
        }

        Transform propertyBar = rootRight.Find("Background/PropertyBar");
        _leftPropertyNameList = new List<UILabel>();
        _leftPropertyList = new List<UILabel>();
        _rightPropertyNameList = new List<UILabel>();
        _rightPropertyList = new List<UILabel>();
        // These four loops build four parallel lists of six labels, where index 0 holds the child
        // numbered 1; UpdateProperty then fills them by fixed index.
        for (int i = 1; i <= 6; i++)
        {
            _leftPropertyNameList.Add(propertyBar.Find("LeftProperty/Name" + i).GetComponent<UILabel>());
        }

        for (int i = 1; i <= 6; i++)
        {
            _rightPropertyNameList.Add(propertyBar.Find("RightProperty/Name" + i).GetComponent<UILabel>());
        }

        for (int i = 1; i <= 6; i++)
        {
            _leftPropertyList.Add(propertyBar.Find("LeftProperty/Property" + i).GetComponent<UILabel>());
        }

        for (int i = 1; i <= 6; i++)
        {
            _rightPropertyList.Add(propertyBar.Find("RightProperty/Property" + i).GetComponent<UILabel>());
        }

        _starList = new List<GameObject>();
        // Each StarN button gets OnStar, which parses N from the button name, while only its inner
        // "Star" child is kept so UpdateStar can light it.
        for (int i = 1; i <= 6; i++)
        {
            Transform star = rootRight.Find("Background/StarBar/Star" + i);
            UIEventListener.Get(star.gameObject).onClick = OnStar;
            _starList.Add(star.Find("Star").gameObject);
        }

        // Every child of ButtonBar shares OnButtonClick, which tells them apart by object name;
        // any child other than ButtonHero and ButtonEvaluate does nothing when clicked.
        foreach (Transform child in rootRight.Find("ButtonBar"))
        {
            UIEventListener.Get(child.gameObject).onClick = OnButtonClick;
        }

        _buttonHero = rootRight.Find("ButtonBar/ButtonHero").gameObject;
        _buttonEvaluate = rootRight.Find("ButtonBar/ButtonEvaluate").gameObject;
        UIEventListener.Get(rootRight.Find("ButtonClose").gameObject).onClick = OnClose;
        // The default grade is 2 stars, so the first view reads the config entry
        // HeroCategory*100+2.
        _showingStar = 2;
    }

    /// <summary>
    /// 打开时调动
    /// </summary>
    private void Start()
    {
        //英雄位置
        Vector3 pos = FirstSceneController._uiModelCamera.ScreenToWorldPoint(
            FirstSceneController._uiCamera.WorldToScreenPoint(_mox.transform.parent.position));
        // The model is placed where the Mox parent appears on screen: its world position is turned
        // into a screen point by the UI camera and back into a world point by the model camera,
        // and z is then forced to 0.
        pos.z = 0;
        _heroModel.transform.position = pos;

        //英雄模型
        _unit_of_heroes hero = GameConfig.heroes[_controller.HeroCategory * 100 + _showingStar];

        // HeroModelShow is added once, with the asset of the grade shown at open; nothing in the
        // redraw path replaces it, so star clicks leave this model unchanged.
        _heroModel.AddComponent<HeroModelShow>().SetInfo( hero.asset,_mox.transform, "HeroPropertyWin", false);

        //姓名
        _textName.text = hero.name;
        _type.spriteName = "HeroType" + hero.cls;

        //拥有的英雄
        bool hasHero = false;
        // The loop counts from 6 down to 1 and overwrites _hasHero on each hit, so the owned role
        // with the lowest id wins; owning 1203 and 1205 leaves _hasHero at 1203.
        for (int i = 6; i >= 1; i--)
        {
            DataRole one = GameData.MY_ROLE_DATA.GetRoleById(_controller.HeroCategory * 100 + i);
            if (one != null)
            {
                hasHero = true;
                _hasHero = one;
            }
        }

        // When any copy is owned, ButtonHero is hidden and ButtonEvaluate moves to x 0; otherwise
        // both are shown, with ButtonEvaluate at x -90.
        if (hasHero)
        {
            _buttonEvaluate.transform.localPosition = new Vector3(0, 1, 0);
            _buttonHero.SetActive(false);
        }
        else
        {
            _buttonEvaluate.transform.localPosition = new Vector3(-90, 1, 0);
            _buttonHero.SetActive(true);
        }


        // The first redraw happens here and not in Awake because it reads _controller, which Awake
        // does not set.
        UpdateShow();
    }


    #region show

    /// <summary>
    /// 更新展示状态
    /// </summary>
    public void UpdateShow()
    {
        // The order of these calls does not matter, because each one reads only _showingStar and
        // config and writes its own widgets.
        UpdateCardInfo();
        UpdateSkillShow();
        UpdateProperty();
        UpdateStar();
    }

    /// <summary>
    /// 更新英雄卡
    /// </summary>
    private void UpdateCardInfo()
    {
        // The effect shows only at grade 6, and the sprite name is built from the grade, so grade
        // 4 gives "Star4".
        _star6Effect.SetActive(_showingStar == 6);
        _star.spriteName = "Star" + _showingStar;
    }

    /// <summary>
    /// 更新技能图标
    /// </summary>
    private void UpdateSkillShow()
    {
        for (int i = 0; i < 4; i++)
        {
            // Skills come from the hero category and not from the grade, so the icons are the same
            // at every star; skill_list needs at least four entries or the indexing throws.
            int skillId = GameConfig.hero_category[_controller.HeroCategory].skill_list[i];
            IconUtils.SetIcon(_skillIconList[i],GameConfig._skills[skillId].icon,false);
        }
    }

    /// <summary>
    /// 属性展示
    /// </summary>
    private void UpdateProperty()
    {
        // This uses the same key as Start, category*100+grade, so category 12 at grade 3 reads
        // entry 1203.
        _unit_of_heroes hero = GameConfig.heroes[_controller.HeroCategory * 100 + _showingStar];
        _leftPropertyNameList[0].text = "生命：";
        _leftPropertyNameList[1].text = "护甲：";
        _leftPropertyNameList[2].text = "法防：";
        _leftPropertyNameList[3].text = "抗暴：";
        _leftPropertyNameList[4].text = "暴击率：";
        _leftPropertyNameList[5].text = "移动速度：";

        // Each value label gets the shown grade's base and growth, formatted by GetDescrib. The
        // caption text is passed as the switch key, so these strings must match its case labels
        // exactly.
        _leftPropertyList[0].text = GetDescrib("生命：", hero.hp, hero.hp_grow);
        _leftPropertyList[1].text = GetDescrib("护甲：", hero.arm, hero.arm_grow);
        _leftPropertyList[2].text = GetDescrib("法防：", hero.md, hero.md_grow);
        _leftPropertyList[3].text = GetDescrib("抗暴：", hero.dad, hero.dad_grow);
        _leftPropertyList[4].text = GetDescrib("暴击率：", hero.dar, hero.dar_grow);
        _leftPropertyList[5].text = GetDescrib("移动速度：", hero.speed, hero.speed_grow);

        //右侧属性
        _rightPropertyNameList[0].text = "攻击：";
        _rightPropertyNameList[1].text = "法强：";
        _rightPropertyNameList[2].text = "闪避率：";
        _rightPropertyNameList[3].text = "暴击倍数：";
        _rightPropertyNameList[4].text = "神圣攻击：";
        _rightPropertyNameList[5].text = "攻击间隔：";

        _rightPropertyList[0].text = GetDescrib("攻击：", hero.att, hero.att_grow);
        _rightPropertyList[1].text = GetDescrib("法强：", hero.ma, hero.ma_grow);
        _rightPropertyList[2].text = GetDescrib("闪避率：", hero.dod, hero.dod_grow);
        _rightPropertyList[3].text = GetDescrib("暴击倍数：", hero.da, hero.da_grow);
        _rightPropertyList[4].text = GetDescrib("神圣攻击：", hero.holy_attack, hero.holy_attack_grow);
        _rightPropertyList[5].text = GetDescrib("攻击间隔：", hero.att_speed, hero.att_speed_grow);
    }

    /// <summary>
    /// 转换成文字描述
    /// </summary>
    private string GetDescrib(string type, float baseProperty, float growProperty)
    {
        string tempDescrib = string.Empty;
        string tempPlus = string.Empty;
        // The switch matches the whole caption, including the full-width colon, and a caption that
        // matches no case falls to default and returns an empty string.
        switch (type)
        {
            case "生命：":
            case "攻击：":
                // The base is cut to an int, not rounded, so 1234.9 shows as 1234; the bracketed
                // growth keeps one decimal and is left out when growth is exactly 0.
                tempDescrib = "[f6c94f]" + (int)baseProperty + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
                }
                break;
            case "护甲：":
                tempDescrib = "[f6c94f]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
                }
                break;
            case "法强：":
                tempDescrib = "[f6c94f]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 2));
                }
                break;
            case "法防：":
                tempDescrib = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 2));
                }
                break;
            case "闪避率：":
            case "暴击率：":
                // Both rates show the base divided by 5 with a percent sign, so a stored 100 gives
                // 20 before rounding to one decimal.
                tempDescrib = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty / 5, 1) + "%[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty / 5, 1));
                }
                break;
            case "抗暴：":
                // Base and growth are both scaled by 0.0005, so a stored 400 gives 0.2 at two
                // decimals.
                tempDescrib = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty * 0.0005f, 2) + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty * 0.0005f, 2));
                }

                break;
            case "暴击倍数：":
                // The multiplier adds 1 to the scaled base, so 1000 gives 1 + 0.5 = 1.5, while the
                // bracketed growth is scaled without the added 1.
                tempDescrib = "[ffffff]" + MathUtils.ReservedDecimal(1 + baseProperty * 0.0005f, 2) + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty * 0.0005f, 2));
                }

                break;
            case "神圣攻击：":
                tempDescrib = "[ffffff]" + (int)baseProperty + "[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
                }
                break;
            case "移动速度：":
                // Speed is 0.04 times the stored value, so 100 gives 4.0 m/s.
                tempDescrib = "[ffffff]" + MathUtils.ReservedDecimal(0.04f * baseProperty, 1) + "m/s[-]";
                if (growProperty != 0)
                {
                    tempPlus = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(0.04f * growProperty, 1));
                }
                break;
            case "攻击间隔：":
                // The interval is 18 divided by the stored value, so 9 gives 2.00 s.
                tempDescrib = "[ffffff]" + MathUtils.ReservedDecimal(18f / baseProperty, 2) + "s[-]";
                if (growProperty != 0)
                {
                    // Growth here is a fixed string whenever growth is non-zero, whatever its
                    // actual value.
                    tempPlus = "[ef720c]（-0.006）[-]";
                }
                break;
            default:
                break;
        }

        // The result joins the colour-tagged base with the growth part, and the growth part is
        // empty when growth is 0.
        string ret = tempDescrib + tempPlus;

        return ret;
    }

    /// <summary>
    /// 更新星星
    /// </summary>
    private void UpdateStar()
    {
        // Stars 1 up to _showingStar are lit and the rest hidden, so grade 4 lights indices 0 to
        // 3.
        for (int i = 0; i <= 5; i++)
        {
            _starList[i].SetActive(i + 1 <= _showingStar);
        }
    }
    #endregion

    #region 操作

    /// <summary>
    /// 技能提示
    /// </summary>
    private void OnSkillTips(GameObject button, bool isPressed)
    {
        // A name of "Skill3" gives Substring(5) = "3" and index 2. Pressing shows the tip and
        // releasing hides it.
        int index = int.Parse(button.name.Substring(5, button.name.Length - 5)) - 1;
        if (isPressed)
        {
            // The category's skill id is multiplied by 1000 before the DataSkill is built, so 57
            // becomes 57000.
            TipsUtils.ShowSkillTips(new DataSkill((uint) (GameConfig.hero_category[_controller.HeroCategory].skill_list[index]*1000), 0)
                ,Vector3.zero,false,0f);
        }
        else
        {
            TipsUtils.HideSkillTips();
        }
    }
    /// <summary>
    /// 点击星星
    /// </summary>
    private void OnStar(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // "Star5".Substring(4) gives 5, which becomes the grade for the next UpdateShow.
        _showingStar = int.Parse(button.name.Substring(4));
        UpdateShow();
    }

    /// <summary>
    /// 英雄弹窗
    /// </summary>
    private void OnButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        switch (button.name)
        {
            case "ButtonHero":
                // When a copy is owned, the info window opens with that role. Otherwise an empty
                // soul_stone_output shows a notice, and a non-empty one adds OutputWin for the
                // category's target_hero_id.
                if (_hasHero != null)
                {
                    WindowManager.GetInstance().OpenWindow("HeroInfoWin", _hasHero);
                }
                else
                {
                    if (GameConfig.hero_category[_controller.HeroCategory].soul_stone_output.Length==0)
                    {
                        TipsUtils.ShowTextTips("此英雄似乎被大妖王拐走了，暂未登入祭坛", null, "关闭");
                    }
                    else
                    {
                            WindowManager.GetInstance().AddWindow("OutputWin",
                                new DataRole(GameConfig.hero_category[_controller.HeroCategory].target_hero_id));
                    }
                    
                }

                break;
            case "ButtonEvaluate":
                // The forum window receives the category id, not a role.
                WindowManager.GetInstance().OpenWindow("HeroForumWin", _controller.HeroCategory);
                break;
        }
    }


    /// <summary>
    /// 关闭
    /// </summary>
    private void OnClose(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        // The window is closed by the name "HeroPropertyWin", the same tag passed to HeroModelShow
        // in Start.
        WindowManager.GetInstance().CloseWindow("HeroPropertyWin");
    }

    #endregion

    /// <summary>
    /// This must be set before Start runs. The setter triggers no redraw, so changing it later has
    /// no visible effect until UpdateShow or a star click.
    /// </summary>
    public HeroPropertyController Controller
    {
        get { return _controller; }

        set { _controller = value; }
    }
}
