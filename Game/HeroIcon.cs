/*
 * Fills a hero portrait widget from one of several sources (a DataRole, a network hero record, a
 * ranking entry, a bare icon name or raw numbers) and forwards clicks to a caller-supplied
 * callback. Awake caches the child sprites and labels. Each SetInfo overload then decides which
 * children are visible, and most pass their numbers to UpdateInfo, which writes the border colour,
 * gem sprite, icon, star sprite and texts. The overloads that take a callback enable the collider
 * only when the callback is non-null, so the widget is clickable just when something listens.
 * Operable dims the icon without touching the callback.
 */
using System;
using UnityEngine;

public class HeroIcon : MonoBehaviour
{
    /// <summary>
    /// UpdateInfo indexes this array directly by phase to pick the gem sprite name, so a phase must
    /// lie between 0 and 11. Empty entries give the gem an empty sprite name. Example: phase 4
    /// selects "Blue1".
    /// </summary>
    protected string[] _phaseArr =
    {
        string.Empty, // 退化阶级，保留
        string.Empty, // 退化阶级，保留
        "Green1", // 灰色回收碎片
        string.Empty, // 格斗-普通，保留
        "Blue1", //武侠-普通
        "Blue2", //武侠-精英
        string.Empty, // 武侠-精英，保留
        "Purple1", //战神-普通
        "Purple2", //战神-精英
        string.Empty, // 战神-精英，保留
        "Yellow1", //武神-普通
        "Yellow2" //武神-精英
    };

    protected UISprite _border;
    protected UISprite _gem;
    protected UISprite _icon;
    protected UISprite _star;
    protected UILabel _textLevel;
    protected UILabel _textStrengthen;
    protected DataRole _role;
    protected GameEvent.HeroIconCallBack _callBack;
    protected bool _operable = true;
    private Transform _myTransform;

    private void Awake()
    {
        InitializeWhenAwake();
    }

    /// <summary>
    /// Subclasses override this, call the base first and then look up their own children. Every
    /// named child must exist: Find returns null for a missing one, and the GetComponent call on it
    /// then throws.
    /// </summary>
    protected virtual void InitializeWhenAwake()
    {
        _myTransform = transform;
        _border = _myTransform.Find("Border").GetComponent<UISprite>();
        _gem = _myTransform.Find("Gem").GetComponent<UISprite>();
        _icon = _myTransform.Find("Icon").GetComponent<UISprite>();
        _star = _myTransform.Find("Star").GetComponent<UISprite>();
        _textLevel = _myTransform.Find("Level").GetComponent<UILabel>();
        _textStrengthen = _myTransform.Find("Strengthen").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = OnIconClick;
        // _callBack is normally still null at this point, so the collider starts disabled until a
        // SetInfo overload supplies a callback.
        GetComponent<BoxCollider>().enabled = _callBack != null;
    }

    protected void OnIconClick(GameObject icon)
    {
        if (_callBack != null)
            _callBack(icon, _role);
    }

    /// <summary>
    /// The callback is replaced on every call, so passing null also turns clicking off. A null role
    /// hides the gem, icon, star and texts and paints the border with the None phase colour instead
    /// of calling UpdateInfo.
    /// </summary>
    public void SetInfo(DataRole role, GameEvent.HeroIconCallBack callBack = null, bool showStar = true,
                        bool showLevel = true, bool showStrengthen = true)
    {
        _role = role;
        _callBack = callBack;

        GetComponent<BoxCollider>().enabled = callBack != null;
        _gem.gameObject.SetActive(role != null);
        _icon.gameObject.SetActive(role != null);
        _star.gameObject.SetActive(role != null && showStar);
        //pve界面不显示等级
        _textLevel.gameObject.SetActive(role != null && showLevel && role.Type < (int)HeroRole.Enemy);
        // A strengthen level of 0 hides the "+N" label.
        _textStrengthen.gameObject.SetActive(role != null && showStrengthen && role.StrengthenLevel > 0);

        if (role == null)
        {
            _border.color = ColorUtils.GetPhaseColor((int)HeroPhaseColor.None);
            return;
        }

        UpdateInfo(role.Phase, role.Icon, role.Star, role.Level, role.StrengthenLevel);
    }

    /// <summary>
    /// Runs the plain DataRole overload, then overwrites the tint of the icon, border, star and
    /// level label. For a null role this also replaces the None border colour.
    /// </summary>
    public void SetInfo(DataRole role, Color color, GameEvent.HeroIconCallBack callBack = null, bool showStar = true,
                        bool showLevel = true, bool showStrengthen = true)
    {
        SetInfo(role, callBack, showStar, showLevel, showStrengthen);

        _icon.color = color;
        _border.color = color;
        _star.color = color;
        _textLevel.color = color;
    }

    /// <summary>
    /// Same visibility rules as the DataRole overload, but the level label ignores the hero type.
    /// The uint fields are cast to int before UpdateInfo.
    /// </summary>
    public void SetInfo(network.hero hero, GameEvent.HeroIconCallBack callBack = null, bool showStar = true,
                        bool showLevel = true, bool showStrengthen = true)
    {
        _callBack = callBack;

        GetComponent<BoxCollider>().enabled = callBack != null;
        _gem.gameObject.SetActive(hero != null);
        _icon.gameObject.SetActive(hero != null);
        _star.gameObject.SetActive(hero != null && showStar);
        _textLevel.gameObject.SetActive(hero != null && showLevel);
        _textStrengthen.gameObject.SetActive(hero != null && showStrengthen && hero.lv2 != 0);

        if (hero == null)
            return;

        UpdateInfo((int) hero.phase, hero.icon, (int) hero.star, (int) hero.lv, (int) hero.lv2);
    }

    /// <summary>
    /// Only toggles the strengthen label. The visibility of the other children and the collider
    /// state stay as earlier calls left them.
    /// </summary>
    public void SetInfo(RankerData hero)
    {
        _textStrengthen.gameObject.SetActive(hero.StrenthLevel != 0);
        UpdateInfo((int) hero.Phase, hero.Icon, (int) hero.Star, (int) hero.Level, (int) hero.StrenthLevel);
    }

    // For Boss Icon
    public void SetInfo(string icon, GameEvent.HeroIconCallBack callBack = null)
    {
        _callBack = callBack;

        GetComponent<BoxCollider>().enabled = callBack != null;
        _gem.gameObject.SetActive(false);
        _icon.gameObject.SetActive(true);
        _star.gameObject.SetActive(false);
        _textLevel.gameObject.SetActive(false);
        _textStrengthen.gameObject.SetActive(false);

        // Phase 0 selects the first _phaseArr entry and its phase colour. The level and star
        // values go to children that are hidden just above.
        UpdateInfo(0, icon, 0, 1, 0);
    }

    /// <summary>
    /// Shows every child, including the strengthen label when strengthen is 0, and leaves the
    /// callback and collider unchanged.
    /// </summary>
    public void SetInfo(string icon, uint phase, uint level, uint star, uint strengthen)
    {
        _gem.gameObject.SetActive(true);
        _icon.gameObject.SetActive(true);
        _star.gameObject.SetActive(true);
        _textLevel.gameObject.SetActive(true);
        _textStrengthen.gameObject.SetActive(true);


        UpdateInfo((int)phase, icon, (int)star, (int)level, (int)strengthen);
    }

    /// <summary>
    /// Shared writer for the overloads. Star 3 becomes sprite "Star3" and strengthen 2 becomes text
    /// "+2". A phase outside 0..11 throws IndexOutOfRangeException on the array lookup.
    /// </summary>
    protected void UpdateInfo(int phase, string icon, int star, int level, int strengthen)
    {
        _border.color = ColorUtils.GetPhaseColor(phase);
        _gem.spriteName = _phaseArr[phase];
        IconUtils.SetIcon(_icon, icon, false);
        _star.spriteName = "Star" + star;
        _textLevel.text = level.ToString();
        _textStrengthen.text = "+" + strengthen;
    }

    public DataRole Role
    {
        get { return _role; }
        set { _role = value; }
    }

    /// <summary>
    /// Only recolours the icon: true restores white, and false darkens it to 15% grey. Clicks and
    /// the callback are unaffected, and a later SetInfo call that takes a colour overwrites this
    /// tint.
    /// </summary>
    public bool Operable
    {
        get { return _operable; }
        set
        {
            _operable = value;

            if (_operable)
            {
                _icon.color = new Color(1f, 1f, 1f);
            }
            else
            {
                _icon.color = new Color(0.15f, 0.15f, 0.15f);
            }
        }
    }
}
