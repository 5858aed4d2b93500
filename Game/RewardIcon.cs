/*
 * Shows one reward as an NGUI icon. Every SetInfo overload turns its input (a numeric code, a
 * string key, a RewardItem or a network reward record) into a numeric type code. The int overload
 * then fills the count label, icon sprite, border tint, optional star strip and name label, and
 * returns the display name. Awake must run first, because it caches the child widgets that SetInfo
 * writes to. SetInfo also stores the type and id and sends press events to OnButtonTips, which
 * shows a tooltip while pressed and hides it on release.
 */
using System;
using UnityEngine;

public class RewardIcon : MonoBehaviour
{
    /// <summary>
    /// Type codes shared by SetInfo and OnButtonTips. A code not listed here, such as 12, matches
    /// no case in either switch: the icon path stays empty, the border keeps the hero color, and
    /// _name keeps whatever an earlier call set.
    /// </summary>
    const int ITEM = 1;
    const int HERO = 2;
    const int GOLD = 3;
    const int DIAMOND = 4;
    const int HERO_EXP = 5;
    const int HONOR = 6;
    const int PLAYER_EXP = 7;
    const int ENERGY = 8;
    const int VIGOUR = 9;
    const int DIAMOND_PAY = 10;
    const int EXPLOIT = 11;
    const int SKILLPOINT = 13;
    const int YUNZHI = 17;
    const int GLORY = 18;
    const int PRESTIGE = 20;
    const int FEAT = 22;

    UILabel _textCount;
    UISprite _star;
    UILabel _textName;
    UISprite _icon;
    UISprite _border;

    /// <summary>
    /// Kept so OnButtonTips, which only receives the button and the press flag, knows what to
    /// describe.
    /// </summary>
    int _id;
    int _type;

    string _name;

    Transform _myTransform;
    UISprite _typeBorder;

    void Awake()
    {
        _myTransform = transform;

        // TextCount, Star and TextName are optional children, and every later use of them is
        // null-checked.
        Transform t = _myTransform.Find("TextCount");
        if (t != null)
            _textCount = t.GetComponent<UILabel>();

        t = _myTransform.Find("Star");
        if (t != null)
            _star = t.GetComponent<UISprite>();

        t = _myTransform.Find("TextName");
        if (t != null)
            _textName = t.GetComponent<UILabel>();

        // Icon, TypeBorder and this object's own UISprite are looked up without checks, so the
        // prefab must have them or Awake throws.
        _icon = _myTransform.Find("Icon").GetComponent<UISprite>();
        _border = _myTransform.GetComponent<UISprite>();

        _typeBorder = _myTransform.Find("TypeBorder").GetComponent<UISprite>();
        _typeBorder.gameObject.SetActive(false);
    }

    /// <summary>
    /// The count defaults to 1. f is added to count only for skill points, and showHave switches
    /// the count label to "owned/required".
    /// </summary>
    public string SetInfo(int type, int id, int count = 1, float f = 0, bool showHave = false)
    {
        _id = id;
        _type = type;

        // Assigned with = rather than +=, so calling SetInfo again replaces the handler instead of
        // stacking a second one.
        UIEventListener.Get(gameObject).onPress = OnButtonTips;

        if (_textCount != null)
        {
            // For example, count 3 and f 0.5 are shown as "3.50".
            if (_type == SKILLPOINT)
                _textCount.text = string.Format("{0:0.00}", count + f);
            else
            {
                string str = String.Empty;
                if (showHave)
                {
                    // The id is looked up in the bag whatever the type is. A missing bag entry
                    // counts as 0 owned.
                    DataBag bag = GameData.BAG_DATA.GetItemInBag(id);
                    int num = bag == null ? 0 : bag.GetCountById(id);
                    // NGUI color markup: the first color is used when enough are owned, the second
                    // otherwise. For example, owning 2 of 5 gives "[ff5858]2[-]/5".
                    str = "[" + (num >= count ? "9eec23" : "ff5858") + "]" + num + "[-]" + "/" + count;
                }
                else
                    str = count < 2 ? String.Empty : count.ToString();
                _textCount.text = str;
            }
        }

        string iconPath = String.Empty;
        int star = 0;
        // Only ITEM replaces this default border color. Every other type, including unknown codes,
        // keeps it.
        Color color = ColorUtils.GetHeroColor();

        switch (type)
        {
            case ITEM:
                _unit_of_items info = GameUtils.GetItemByID(id);
                iconPath = info.icon;
                // These three cls values tint TypeBorder with the item color, and every other
                // class gets white.
                bool showType = info.cls == 202 || info.cls == 203 || info.cls == 205;
                GameUtils.SetItemBorder(_typeBorder, info.cls, info.star);
                _name = info.name;
                color = ColorUtils.GetItemColor(id);
                if (showType)
                    _typeBorder.color = color;
                else
                    _typeBorder.color = Color.white;
                break;
            case HERO:
                iconPath = GameUtils.GetHeroByID(id).icon;
                star = GameUtils.GetHeroByID(id).star;
                _name = GameUtils.GetHeroByID(id).name;
                break;
            case GOLD:
                iconPath = "Gold";
                _name = "金币";
                break;
            case DIAMOND:
            case DIAMOND_PAY:
                iconPath = "Diamond";
                _name = "钻石";
                break;
            case HERO_EXP:
                iconPath = "Exp";
                _name = "英雄经验";
                break;
            case HONOR:
                iconPath = "Honor";
                _name = "声望";
                break;
            case PLAYER_EXP:
                iconPath = "PlayerExp";
                _name = "军团经验";
                break;
            case ENERGY:
                iconPath = "Energy";
                _name = "体力";
                break;
            case VIGOUR:
                iconPath = "Vigour";
                _name = "精力";
                break;
            case EXPLOIT:
                iconPath = "Exploit";
                _name = "功勋";
                break;
            case SKILLPOINT:
                iconPath = "SkillPoint";
                _name = "技能点";
                break;
            case YUNZHI:
                iconPath = "Yunzhi";
                _name = "魔晶";
                break;
            case GLORY:
                iconPath = "Glory";
                _name = "荣誉点";
                break;
            case PRESTIGE:
                iconPath = "Prestige";
                _name = "威望值";
                break;
            case FEAT:
                iconPath = "Feat";
                _name = "军功";
                break;
        }

        // An existing Star child always gets a sprite name, even "Star0" for non-hero rewards.
        // Without one, a star strip is created only when star is nonzero, and it is stored in
        // _star so later calls reuse it.
        if (_star != null)
        {
            _star.spriteName = "Star" + star;
        }
        else if (star != 0)
        {
            GameObject starGameObject = NGUITools.AddChild(gameObject);
            starGameObject.name = "Star";
            _star = starGameObject.AddComponent<UISprite>();
            _star.depth = 91;
            _star.width = _icon.width - 4;
            // Integer arithmetic: an icon 94 wide gives a star strip 90 wide and 16 high, placed
            // at y = -(94-16)/2 = -39, which is the icon's bottom edge, shifted 2 to the right.
            _star.height = _star.width * 16 / 90;
            starGameObject.transform.parent = transform;
            starGameObject.transform.localScale = new Vector3(1, 1, 1);
            starGameObject.transform.localPosition = new Vector3(2, -(_icon.height - _star.height) / 2, 0);
            _star.atlas = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Hero/HeroAtlas.prefab")).GetComponent<UIAtlas>();
            _star.spriteName = "Star" + star;
        }

        if (_textName != null)
        {
            _textName.text = _name;
        }

        IconUtils.SetIcon(_icon, iconPath);
        _border.color = color;

        return _name;
    }

    /// <summary>
    /// Key matching is case-sensitive, and "Glory" and "Prestige" are capitalized. An unknown key
    /// leaves t at 0, which no case handles.
    /// </summary>
    public string SetInfo(string type, int id, int count = 1, float f = 0, bool showHave = false)
    {
        int t = 0;
        switch (type)
        {
            case "item":
                t = ITEM;
                break;
            case "hero":
                t = HERO;
                break;
            case "gold":
                t = GOLD;
                break;
            case "diamond":
                t = DIAMOND;
                break;
            case "hero_exp":
                t = HERO_EXP;
                break;
            case "honor":
                t = HONOR;
                break;
            case "player_exp":
                t = PLAYER_EXP;
                break;
            case "energy":
                t = ENERGY;
                break;
            case "vigour":
                t = VIGOUR;
                break;
            case "diamond_pay":
                t = DIAMOND_PAY;
                break;
            case "exploit":
                t = EXPLOIT;
                break;
            case "skillpoint":
                t = SKILLPOINT;
                break;
            case "yunzhi":
                t = YUNZHI;
                break;
            case "Glory":
                t = GLORY;
                break;
            case "Prestige":
                t = PRESTIGE;
                break;
            case "feat":
                t = FEAT;
                break;
        }
        return SetInfo(t, id, count, f, showHave);
    }

    public string SetInfo(RewardItem reward)
    {
        // Only type, id and count are passed, so f is 0 and showHave is false.
        return SetInfo(reward.item_type, reward.item_id, reward.item_count);
    }
    public string SetInfo(network.pb_reward_info reward)
    {
        // The network record's fractional amount is passed as f, which only skill points display.
        return SetInfo((int)reward.type, (int)reward.content, (int)reward.num, reward.num_float);
    }

    /// <summary>
    /// Items and heroes show their configured name, and the other types show fixed text. If no case
    /// matched, a placeholder string is shown on press. Release always hides the tip.
    /// </summary>
    public void OnButtonTips(GameObject button, bool isShow)
    {
        string str = string.Empty;

        switch (_type)
        {
            case ITEM:
                // This indexes GameConfig by _id directly, unlike SetInfo's GameUtils lookups.
                str = GameConfig.items[_id].name;
                break;
            case HERO:
                str = GameConfig.heroes[_id].name;
                break;
            case GOLD:
                str = "刀塔大陆的普通货币";
                break;
            case DIAMOND:
            case DIAMOND_PAY:
                str = "刀塔大陆的贵族货币";
                break;
            case HERO_EXP:
                str = "刀塔大陆英雄们的等级经验";
                break;
            case HONOR:
                str = "这是英雄们在竞技场的荣耀证明";
                break;
            case PLAYER_EXP:
                str = "军团经验";
                break;
            case ENERGY:
                str = "体力值";
                break;
            case VIGOUR:
                str = "精力值";
                break;
            case EXPLOIT:
                str = "这是英雄们在战歌峡谷的战斗功勋";
                break;
            case SKILLPOINT:
                str = "技能点";
                break;
            case YUNZHI:
                str = "魔晶";
                break;
            case GLORY:
                str = "荣誉点";
                break;
            case PRESTIGE:
                str = "威望值";
                break;
            case FEAT:
                str = "军功";
                break;
        }

        if (isShow)
        {
            if (str == string.Empty)
                str = "神秘物品";
            TipsUtils.ShowEventTips(str, new Vector3(0, -15, 0), 0);
        }
        else
            TipsUtils.HideEventTips();
    }
}
