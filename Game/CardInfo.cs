/*
 * Fills a card widget from a DataRole. Awake caches the sprites and labels under the Background
 * and InfoPanel children. Start copies the role's phase colours, name, star, strengthen level,
 * level, type, gem and optional icon into them. SetInfo stores the role; once Start has run, it
 * redraws the card by calling Start again.
 */
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    /// <summary>
    /// Gem sprite names, indexed directly by the role's phase in Start. Indices 0 to 11 exist, and
    /// an empty entry gives the gem an empty sprite name. A phase above 11 throws when indexed.
    /// </summary>
    protected string[] _phaseArr = new string[] {string.Empty, string.Empty, "Green1", string.Empty, "Blue1", "Blue2", string.Empty, 
                                                "Purple1", "Purple2", string.Empty, "Yellow1", "Yellow2"};
    DataRole _role = null;

    UISprite _border = null;
    UISprite _flag = null;
    UILabel _textName = null;
    UISprite _star = null;
    UISprite _strengthen = null;
    UISprite _plus = null;
    UILabel _textLevel = null;
    UISprite _type = null;
    UISprite _gem = null;
    UISprite _icon = null;

    void Awake()
    {
        _border = GetComponent<UISprite>();
        Transform background = transform.Find("Background");
        Transform content = background.Find("InfoPanel");
        _flag = background.Find("Flag").GetComponent<UISprite>();
        _textName = _flag.transform.Find("Name").GetComponent<UILabel>();
        _star = _flag.transform.Find("Star").GetComponent<UISprite>();
        _strengthen = _flag.transform.Find("Strengthen").GetComponent<UISprite>();
        _plus = _flag.transform.Find("Plus").GetComponent<UISprite>();
        _textLevel = content.Find("Level").GetComponent<UILabel>();
        _type = content.Find("TypeIcon/Icon").GetComponent<UISprite>();
        _gem = background.Find("Gem").GetComponent<UISprite>();

        // The Icon child is optional. When it is absent, _icon stays null and Start skips setting
        // the icon.
        Transform icon = background.Find("Icon");
        if (icon != null)
        {
            _icon = icon.GetComponent<UISprite>();
        }
    }
    bool _isStart = false;
    void Start()
    {
        // Start marks the card as started before checking the role, so a SetInfo that comes after
        // a Start without a role still draws the card at once.
        _isStart = true;
        if (_role == null) return;

        _border.color = ColorUtils.GetPhaseColor(_role.Phase);
        _flag.color = ColorUtils.GetFlagColor(_role.Phase);
        _textName.text = _role.Name;
        _star.spriteName = "Star" + _role.Star;
        // The strengthen badge and plus sign show only when StrengthenLevel is above zero. At
        // level 0 both are hidden, although the sprite name is still set to "Lv0".
        _strengthen.gameObject.SetActive(_role.StrengthenLevel > 0);
        _plus.gameObject.SetActive(_role.StrengthenLevel > 0);
        _strengthen.spriteName = "Lv" + _role.StrengthenLevel;
        _textLevel.text = "Lv." + _role.Level;
        _type.spriteName = "HeroType" + _role.Type;
        _gem.spriteName = _phaseArr[_role.Phase];
        if (_icon != null)
        {
            IconUtils.SetIcon(_icon, _role.Icon, false);
        }
        _isStart = true;
    }

    public void SetInfo(DataRole role)
    {
        _role = role;
        // Before Start has run, the role is only stored, and Unity's own Start call draws it
        // later.
        if (_isStart) Start();
    }
}
