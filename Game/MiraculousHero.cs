/*
 * Draws one hero cell in a scrolled hero list for the equipment screen and reports clicks. The
 * list drives it through UIScrollIndex: on each update the cell reads the hero at its index from
 * the player's hero list. The selected hero's uuid decides whether the highlight shows.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 神装界面的英雄
/// </summary>
public class MiraculousHero : MonoBehaviour
{
    /// <summary>
    /// Set only while onClick listeners run, so they can read which cell was clicked; null at all
    /// other times.
    /// </summary>
    public static MiraculousHero current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    private DataRole _role;
    private UISprite _border;
    private UISprite _gem;
    private UISprite _icon;
    private UISprite _star;
    private UILabel _textLevel;
    private UILabel _textStrengthen;
    private GameObject _selectEffect;

    private string _selectUuid;
    /// <summary>
    /// Gem sprite per phase, indexed by role.Phase: phase 5 gives Blue2, and phases with an empty
    /// entry get no gem sprite name.
    /// </summary>
    private string[] _phaseArr = { string.Empty, string.Empty, "Green1", string.Empty, "Blue1", "Blue2", string.Empty, "Purple1", "Purple2", string.Empty, "Yellow1", "Yellow2" };

    void Awake()
    {
        _border = transform.Find("Border").GetComponent<UISprite>();
        _gem = transform.Find("Gem").GetComponent<UISprite>();
        _icon = transform.Find("Icon").GetComponent<UISprite>();
        _star = transform.Find("Star").GetComponent<UISprite>();
        _textLevel = transform.Find("Level").GetComponent<UILabel>();
        _textStrengthen = transform.Find("Strengthen").GetComponent<UILabel>();
        _selectEffect = transform.Find("SelectEffect").gameObject;
        UIScrollIndex scrollIndex = base.GetComponent<UIScrollIndex>();

        EventDelegate.Add(scrollIndex.onUpdate, OnUpdateShow);
        UIEventListener.Get(gameObject).onClick = OnIconClick;
    }
	
    void Start()
    {

    }

    private void OnIconClick(GameObject go)
    {
        current = this;
        EventDelegate.Execute(onClick);
        current = null;
    }

    private void OnUpdateShow()
    {
        // Cells are reused as the list scrolls, so the hero comes from the scroll index each time
        // rather than being fixed.
        SetInfo(GameData.MY_ROLE_DATA.HeroList[UIScrollIndex.current.Index]);
    }

    private void SetInfo(DataRole role)
    {
        _role = role;
        _border.color = ColorUtils.GetPhaseColor(role.Phase);
        _gem.spriteName = _phaseArr[role.Phase];
        IconUtils.SetIcon(_icon, role.Icon, false);
        _star.spriteName = "Star" + role.Star;
        _textLevel.text = role.Level.ToString();
        // Shows +3 at level 3 and nothing at level 0.
        _textStrengthen.text = role.StrengthenLevel > 0 ? "+" + role.StrengthenLevel : string.Empty;
        _selectEffect.SetActive(_selectUuid == _role.Uuid);
    }

    #region ...Getter& Setter...

    public DataRole Role
    {
        get { return _role; }
    }

    public string SelectUuid
    {
        set
        {
            _selectUuid = value;
            // Before the first SetInfo there is no role to compare, so the highlight waits for
            // OnUpdateShow.
            if (_role != null)
            {
                _selectEffect.SetActive(_selectUuid == _role.Uuid);
            }
        }

    }

    #endregion
}
