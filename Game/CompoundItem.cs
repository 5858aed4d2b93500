/*
 * Shows one stackable item slot with icon, border colour, type border, stars, a count label and a
 * mask. Clicking the slot spends one unit and reports the result through the callback. SetInfo
 * only stores values, and Start applies them to the widgets that Awake caches, so SetInfo has to
 * run before Start. The NowCount setter keeps the mask and label in step with the count, and every
 * count change goes through it.
 */
using UnityEngine;

public class CompoundItem : MonoBehaviour {

    public delegate void OnItem(string uuid, bool isUsable);
    private UISprite _iconSprite;
    private string _spriteName;
    private UILabel _amountLabel;
    private int _maxCount;
    private UISprite _borderSprite;
    int _border;
    private UISprite _starIcon;
    private int _star;
    private GameObject _mask;
    private UISprite _typeBorder;
    private bool _usable;
    private int _itemId;
    private int _nowCount;
    private string _uuid;
    private string _sortedId;

    private CompoundItem.OnItem _callBack;
	
	void Awake ()
	{
	    _iconSprite = transform.Find("Icon").GetComponent<UISprite>();
	    _starIcon = transform.Find("Star").GetComponent<UISprite>();
        _amountLabel = transform.Find("Count").GetComponent<UILabel>();
		_mask=transform.Find("Mask").gameObject;
        _borderSprite = transform.Find("Border").GetComponent<UISprite>();
        _typeBorder = transform.Find("TypeBorder").GetComponent<UISprite>();
        _typeBorder.gameObject.SetActive(false);
        UIEventListener.Get(gameObject).onClick = OnIconClick;
	}
    void Start()
    {

        IconUtils.SetIcon(_iconSprite, _spriteName);

        // Single items get no count label, which matches the setter, since it writes text only
        // when the maximum exceeds one.
        _amountLabel.gameObject.SetActive(_maxCount > 1);
        NowCount = _nowCount;

        // 如果颜色不异常，那么就颜色
        if (ColorUtils.ItemColors.Length >= _border && _border > 0)
        {
            _borderSprite.color = (Color)(ColorUtils.ItemColors[_border - 1]);
        }
        else
        {
            Debug.LogError("error?" + _border);
        }
        _unit_of_items infoo = GameUtils.GetItemByID(_itemId);
        GameUtils.SetItemBorder(_typeBorder, infoo.cls, infoo.star);
        //==========存星星==========
        if (_star > 0)
        {
            _starIcon.gameObject.SetActive(true);
            _starIcon.spriteName = "Star" + _star;
        }
        else
        {
            _starIcon.gameObject.SetActive(false);
        }
    }
    public void SetInfo(string uuid, int itemId, string spriteName, int count, OnItem callBack, int border, int star,string sortedId)
    {
        _uuid = uuid;
        _itemId = itemId;
        _spriteName = spriteName;
        // Current and maximum start equal, so the label first reads count/count.
        _nowCount =_maxCount=count;
        _callBack = callBack;
        _border = border;
        _star = star;
        _sortedId = sortedId;
    }
    /// <summary>
    /// Also gates clicks: _usable starts false, so the slot spends nothing until this is called
    /// with true.
    /// </summary>
    public void SetUsability(bool usable)
    {
        _usable = usable;
        _iconSprite.color = usable ? Color.white : Color.grey;
        _starIcon.color = usable ? Color.white : Color.grey;
    }

    /// <summary>
    /// Returns true only when it subtracts: count 2 minus 1 gives 1 and true, while count 1 minus 2
    /// returns false and leaves 1.
    /// </summary>
    public bool AmountDecrease(int decrease = 1)
    {
        if (NowCount == 0)
        {
            return false;
        }
        // A negative count is reset to 0 and reported as a failure.
        if (NowCount < 0)
        {
            NowCount = 0;
            return false;
        }
        if (NowCount - decrease < 0)
        {
            Debug.LogError("here: false");
            return false;
        }
        NowCount -= decrease;
        if (NowCount == 0)
        {
			SetUsability(false);
        }
        return true;
    }
    
    public void AmountIncrease(int increase=1)
    {
        // Only a rise from zero restores usability, and the count is not capped at the maximum.
        if (NowCount == 0)
        {
            SetUsability(true);
        }
        NowCount += increase;
    }

    private void OnIconClick(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // The unit is spent before the callback, so the receiver sees the new count.
        bool success = _usable && _nowCount > 0;
        if (success)
        {
            AmountDecrease();
        }
        if (_callBack != null)
        {
            _callBack(_uuid, success);
        }
    }

    public void ResetName()
    {
        gameObject.name = _sortedId;
    }
    public void SetName(bool isTop)
    {
        if (!isTop)
        {
            gameObject.name = _sortedId;
        }
        else
        {
            gameObject.name = "0";
        }
    }
    public int NowCount
    {
        get { return _nowCount; }
        set
        {
            _nowCount = value;
	        _mask.SetActive(_nowCount == 0);
            if (_maxCount > 1)
            {
                // With max 5, count 3 gives "[bbff00]3/5[-]" and 0 gives "[ff3c00]0/5[-]"; a
                // negative count leaves only the maximum.
                _amountLabel.text = "[" + (_nowCount > 0 ? "bbff00" : "ff3c00") + "]" + (_nowCount >= 0 ? _nowCount + "/" : string.Empty) + _maxCount + "[-]";
            }
        }
    }

    public string Icon
    {
        get { return _spriteName; 
        }
    }
    public int Border
    {
        get { return _border; }
    }

    public string Uuid
    {
        get { return _uuid; }
    }

    public int Id
    {
        get { return _itemId; }
    }
}
