/// <summary>
/// Runs one tavern recruit card. Awake caches its child widgets and wires the recruit button, then
/// a SetInfor overload fills sprites, cost and tip text from a configured shop item or a server
/// discount record. SetTimeText and UpdateFlagState later change only the time and tip labels, and
/// a click hands the card back through the stored delegate.
/// </summary>
public class ShopTavernUinit : UnityEngine.MonoBehaviour
{
    private ShopTavernDelegate _recruitCall;
    private _unit_of_shop_items _data;
    private int _index;

    private UISprite _tavName;  
    private UISprite _tavBg;
    private UISprite _tavStarHero;

    private UISprite _tavCostIcon;
    private UILabel _tavCostNum;

    private UILabel _tavTime;

    private UnityEngine.GameObject _tavBar;
    private UILabel _tavBarLbl;

    /// <summary>
    /// Returns the id of the item given to the item overload of SetInfor; before that call _data is
    /// null and reading this throws.
    /// </summary>
    public int Index
    {
        get
        {
            return _data.id;
        }
    }

    public _unit_of_shop_items Data
    {
        get
        {
            return _data;
        }
    }

    private void Awake()
    {
        _tavBg = transform.Find("Icon").GetComponent<UISprite>();
        _tavName = _tavBg.transform.Find("Name").GetComponent<UISprite>();
        _tavStarHero = _tavBg.transform.Find("Hero").GetComponent<UISprite>();


        _tavCostIcon = transform.Find("GoldBar/Icon").GetComponent<UISprite>();
        _tavCostNum = transform.Find("GoldBar/Gold").GetComponent<UILabel>();

        _tavTime = transform.Find("TextTimes").GetComponent<UILabel>();


        _tavBar = transform.Find("TipsBar").gameObject;

        _tavBarLbl = _tavBar.transform.Find("Label").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("ButtonRecruit").gameObject).onClick = OnRecruitClick;
    }
    
    public void SetInfor(_unit_of_shop_items uosi ,ShopTavernDelegate recruitCall, bool flag = false)
    {
        _index = uosi.id;
        _data = uosi;
        _recruitCall = recruitCall;

        // Id 3 picks the second name and background sprites and the alternate title; every other
        // id uses the first set.
        _tavName.spriteName = "TavernName" + ((_data.id == 3) ? "2" : "1");
        _tavStarHero.spriteName = "TavernTitle" + ((_data.id == 3) ? "1" : "0");
        _tavBg.spriteName = "Tavern" + ((_data.id == 3) ? "2" : "1");

        // Diamond cost wins when both are set; if both are zero the icon and number keep what they
        // showed before.
        if (_data.diamond_cost > 0)
        {
            IconUtils.SetIcon(_tavCostIcon, "Diamond", false);
            _tavCostNum.text = _data.diamond_cost.ToString();
        }
        else if (_data.gold_cost > 0)
        {
            IconUtils.SetIcon(_tavCostIcon, "Gold", false);
            _tavCostNum.text = _data.gold_cost.ToString();
        }


        // Only a true flag touches the tips bar; a false flag does not re-show a bar hidden
        // earlier.
        if (flag)
        {
            _tavBar.SetActive(false);
        }

        // The tip is still written when the bar is hidden; ids other than 1 and 3 leave the label
        // unchanged.
        if (uosi.id == 1)
        {
            _tavBarLbl.text = "十连抽必得紫色装备";
        }
        else if (uosi.id == 3)
        {
            _tavBarLbl.text = "十连抽必得3星英雄";
        }
    }

    /// <summary>
    /// A first_cost_diamond_flag of 0 picks the ten-draw hero text, and any other value picks the
    /// first-draw text.
    /// </summary>
    public void UpdateFlagState(network.shop_item_flag sif)
    {
        if (sif.first_cost_diamond_flag == 0)
        {
            _tavBarLbl.text = "十连抽必得3星英雄";
        }
        else
        {
            _tavBarLbl.text = "首抽必得3星英雄";
        }
    }

    public void SetInfor(network.shop_items_discount_info sidi, ShopTavernDelegate recruitCall)
    {
        _index = 4;
        _recruitCall = recruitCall;

        _tavName.spriteName = "TavernName" + ((sidi.goods_id == 3) ? "2" : "1");
        _tavStarHero.spriteName = "TavernTitle" + ((sidi.goods_id == 3) ? "1" : "0");
        _tavBg.spriteName = "Tavern" + ((sidi.goods_id == 3) ? "2" : "1");

        if (sidi.diamond_cost > 0)
        {
            IconUtils.SetIcon(_tavCostIcon, "Diamond", false);
            _tavCostNum.text = sidi.diamond_cost.ToString();
        }
        else if (sidi.gold_cost > 0)
        {
            IconUtils.SetIcon(_tavCostIcon, "Gold", false);
            _tavCostNum.text = sidi.gold_cost.ToString();
        }

        

        _tavTime.text = string.Empty;

        // For goods 1 a zero discount flag hides the bar; for goods 2 and 3 it keeps the regular
        // tip, and a non-zero flag shows the discount text.
        if (sidi.goods_id == 1)
        {
            if (sidi.eight_discount_flag == 0)
            {
                _tavBar.SetActive(false);
            }
            else
            {
                _tavBarLbl.text = "前三次十连抽 8 折";
            }
        }
        else if (sidi.goods_id == 2)
        {
            _tavBarLbl.text = (sidi.eight_discount_flag == 0) ? "十连抽必得紫色装备" : "前三次十连抽 8 折";
        }
        else if (sidi.goods_id == 3)
        {
            _tavBarLbl.text = (sidi.eight_discount_flag == 0) ? "十连抽必得3星英雄" : "前三次十连抽 8 折";
        }
    }

    public void SetTimeText(string text)
    {
        _tavTime.text = text;
    }

    private void OnRecruitClick(UnityEngine.GameObject btn)
    {
        _recruitCall.Invoke(this);
    }
}
