/*
 * Shows one kind of monster from the player's stock in the furnace list and, when clicked, fills
 * the FurnaceWin's four fusion slots with monsters of the same star. FurnaceWin creates each item,
 * calls SetInfo and then assigns Win. On each click the item reads and writes the window's
 * NowStar, NowDict (slot 1–4 to monster id) and ItemList, and finishes by calling UpdateFurnace.
 * NowCount is how many of this kind sit in slots, and UnusedCount is what is left of the stock
 * count.
 */
using System.Collections.Generic;
using UnityEngine;


public class FurnaceItem : MonoBehaviour
{
    #region 类变量
    private UISprite _icon;
    private UISprite _starIcon;
    private UILabel _count;
    private GameObject _mask;
    private UISprite _border;
    private int _nowCount; //当前计数
    private int _maxCount;
    private int _star;
    private int _id;
    private FurnaceWin _win;
    private DataRole _mobs;
    #endregion

    #region 类属性
    public int Star
    {
        get { return _star; }
    }
    #endregion

    #region MONO函数
    void Awake()
    {
        _icon = transform.Find("Icon").GetComponent<UISprite>();
        _starIcon = transform.Find("Star").GetComponent<UISprite>();
        _count = transform.Find("Count").GetComponent<UILabel>();
        _mask = transform.Find("Mask").gameObject;
        _border = transform.Find("Border").GetComponent<UISprite>();

        UIEventListener.Get(gameObject).onClick = OnIconClick;
    }
    #endregion

    #region 数据处理

    /// <summary>
    /// Resets the slot count to zero through the NowCount setter, which refreshes the mask and
    /// label. 6-star monsters are greyed at once because they cannot be fused further.
    /// </summary>
    public void SetInfo(DataRole mobs, int count)
    {
        _maxCount = count;
        NowCount = 0;
        _mobs = mobs;

        IconUtils.SetIcon(_icon, mobs.Icon);
        _star = _mobs.Star;
        _starIcon.spriteName = "Star" + _mobs.Star;
        _id = _mobs.Id;

        if (_mobs.Star == 6)
        {
            SetBlank(true);
        }
    }

    /// <summary>
    /// Greying also hides the count label, and passing false restores white and shows the label
    /// again. Blanking does not block clicks, since OnIconClick checks the star itself.
    /// </summary>
    public void SetBlank(bool isBlank)
    {
        if (isBlank)
        {
            _icon.color = Color.grey;
            _starIcon.color = Color.grey;
            _border.color = Color.grey;

            _count.gameObject.SetActive(false);

            return;
        }

        _icon.color = Color.white;
        _starIcon.color = Color.white;
        _border.color = Color.white;

        _count.gameObject.SetActive(true);
    }

    /// <summary>
    /// Used when the stock changes: the new count becomes the maximum and any slot usage is
    /// cleared.
    /// </summary>
    public void SetCount(int count)
    {
        _maxCount = count;
        NowCount = 0;
    }

    void OnIconClick(GameObject icon)
    {
        if (_mobs.Star == 6)
        {
            TipsUtils.ShowTextTips("这个野怪不能继续合成了");
            return;
        }

        // Once a star is chosen, monsters of other stars are ignored until the furnace empties and
        // UpdateFurnace sets NowStar back to 0.
        if (_win.NowStar > 0 && _win.NowStar != _star)
        {
            return;
        }

        if (UnusedCount == 0) //卡片数量
        {
            return;
        }
     
        if (_win.NowDict.Count == 4)
        {
            return;
        }

        _win.NowStar = _mobs.Star; //记录等级
        Dictionary<int, int> tempDict = new Dictionary<int, int>();
        tempDict.Add(Id, UnusedCount); //先加入被点击的野怪

        // Items of other stars are greyed and same-star ones shown normally, then the unused count
        // of each other same-star item is queued after the clicked one.
        foreach (FurnaceItem item in _win.ItemList)
        {
            if (item.Star != _mobs.Star)
            {
                item.SetBlank(true);
                continue;
            }
            item.SetBlank(false);

            if (item.Id == Id) //被点击的野怪已经加入
            {
                continue;
            }
            else if (item.Star == _win.NowStar)
            {
                tempDict.Add(item.Id, item.UnusedCount); //id  未使用数量
            }
            else
            {
                continue;
            }
        }

        //将tempDict的内容添加到nowDict中, 直到nowDict装满4个
        foreach (KeyValuePair<int, int> pair in tempDict)
        {
            // Each kind takes at most the slots still free. For instance, with all four slots
            // empty, a kind with 3 unused fills slots 1–3, and a next kind with 2 unused gets only
            // slot 4.
            int maxcount = Mathf.Min(4 - _win.NowDict.Count, pair.Value); //需求数量中较小的一个
            for (int i = 0; i < maxcount; i++)
            {
                //round表示合成位（从1开始）
                for (int round = 1; round <= 4; round++)
                {
                    // Takes the lowest free slot number, so slots emptied by
                    // FurnaceWin.OnIconClick are refilled first.
                    if (_win.NowDict.ContainsKey(round))
                    {
                        continue;
                    }
                    else
                    {
                        _win.NowDict.Add(round, pair.Key);
                        break;
                    }
                }
            }
        }

        // Recounts from NowDict rather than adding, so the count also covers slots filled by
        // earlier clicks.
        foreach (FurnaceItem item in _win.ItemList)
        {
            if (_win.NowDict.ContainsValue(item.Id))
            {
                item.NowCount = GetCountInNowDict(item.Id);
            }
        }

        _win.UpdateFurnace();
    }

    /// <summary>
    /// Counts how many slots hold this id; NowDict values can repeat, while its keys cannot.
    /// </summary>
    private int GetCountInNowDict(int id)
    {
        int count = 0;
        foreach (KeyValuePair<int, int> pair in _win.NowDict)
        {
            if (pair.Value == id)
            {
                count++;
            }
        }
        return count;
    }
    #endregion

    #region 属性
    public int UnusedCount
    {
        get
        {
            return _maxCount - _nowCount;
        }
    }

    public int NowCount
    {
        get
        {
            return _nowCount;
        }
        set
        {
            _nowCount = value;
            _mask.SetActive(_nowCount > 0);
            // NGUI colour tags: green while slots use fewer than the stock, red once all are used.
            // The "n/" prefix appears only when n > 0, e.g. 2 of 3 gives "[bbff00]2/3[-]" and 0 of
            // 3 gives "[bbff00]3[-]".
            _count.text = "[" + (_nowCount < _maxCount ? "bbff00" : "ff3c00") + "]" + (_nowCount > 0 ? _nowCount + "/" : string.Empty) + _maxCount + "[-]";
        }
    }

    public FurnaceWin Win
    {
        set
        {
            _win = value;
        }
    }

    public int Id
    {
        get
        {
            return _id;
        }
    }
    #endregion

}
