/*
 * One selectable hero icon. SetInfo stores the hero and a callback, then draws the portrait,
 * phase-colored border, level, star and strengthen text. NGUI's click message then passes the
 * stored hero back through the callback.
 */
using UnityEngine;
public class HeroSelectable : MonoBehaviour
{
    public delegate void SelectCallBack(DataRole role);

    private UISprite _heroBorder;
    private UISprite _heroIcon;
    private UILabel _heroLevel;
    private UISprite _heroStar;
    private UILabel _strenthen;

    private DataRole _roleData;
    private SelectCallBack _selectCallBack;

    void Awake()
    {
        _heroBorder = transform.Find("Border").GetComponent<UISprite>();
        _heroIcon = transform.Find("Icon").GetComponent<UISprite>();
        _heroLevel = transform.Find("Level").GetComponent<UILabel>();
        _heroStar = transform.Find("Star").GetComponent<UISprite>();
        _strenthen = transform.Find("Strengthen").GetComponent<UILabel>();
    }

    /// <summary>
    /// A null hero returns early, keeping any earlier hero and callback.
    /// </summary>
    public void SetInfo(DataRole hero, SelectCallBack callBack)
    {
        if (hero == null)
        {
            return;
        }
        _roleData = hero;
        _selectCallBack = callBack;
        UpdateHeroInfo(hero.Phase, hero.Icon, hero.Level, hero.Star, hero.StrengthenLevel);
    }

    public void UpdateHeroInfo(int phase, string icon, int level, int star, int strenthen)
    {
        IconUtils.SetIcon(_heroIcon, icon, false);
        _heroBorder.color = ColorUtils.GetPhaseColor(phase);
        _heroLevel.text = level + string.Empty;
        // Zero hides the star, and star 3 uses "Star3". Strengthen text such as "+2" shows only
        // above zero.
        _heroStar.gameObject.SetActive(star > 0);
        if (star > 0)
            _heroStar.spriteName = "Star" + star;
        _strenthen.gameObject.SetActive(strenthen > 0);
        _strenthen.text = "+" + strenthen;
    }

    private void OnClick()
    {
        // Nothing happens until SetInfo has stored a callback.
        if (_selectCallBack != null)
            _selectCallBack(_roleData);
    }
}
