/*
 * Shows one bag item slot and tracks how many of it the player has picked for use. Each
 * ClickHandler call raises useNum by one, up to the item's Count, and hands the item back. The
 * reduce button lowers the count again and reports the item's UUId through onReduce. Clear resets
 * the count to zero. Awake caches the child widgets, so it has to run before SetInfo or the count
 * methods.
 */
using System;
using UnityEngine;

/// <summary>
/// 背包中的道具
/// </summary>
public class BagEquipsItem : MonoBehaviour
{
    public delegate void ReduceClick(GameObject go, string uuid);

    private UISprite _border;
    private UISprite _icon;
    private UILabel _countLabel;
    private GameObject _reduceBtn;
    /// <summary>
    /// Set by the owner. OnReduce calls it after lowering the count, passing this slot's GameObject
    /// and the item's UUId.
    /// </summary>
    public ReduceClick onReduce;

    /// <summary>
    /// Number of this item currently picked. ClickHandler stops raising it once it reaches
    /// itemData.Count, and the reduce button is hidden when it drops back to zero.
    /// </summary>
    public int useNum = 0;
    public DataItem itemData;


    void Awake()
    {
        _border = gameObject.GetComponent<UISprite>();
        _icon = transform.Find("Icon").GetComponent<UISprite>();
        _countLabel = transform.Find("TextCount").GetComponent<UILabel>();
        _reduceBtn = transform.Find("ReduceSprite").gameObject;

        UIEventListener.Get(_reduceBtn).onClick = OnReduce;
    }

    /// <summary>
    /// Keeps data for later count checks and UUId reporting. A null argument leaves the slot
    /// unchanged.
    /// </summary>
    internal void SetInfo(DataItem data)
    {
        if (data != null)
        {
            itemData = data;
            SetInfo(data.Id, data.Icon, data.Count, data.EnchatsExp);
        }
    }

    internal void SetInfo(int id, string icon, uint count, int exp)
    {
        _border.color = ColorUtils.GetItemColor(id);
        IconUtils.SetIcon(_icon, icon, false);
        UpdateCountLabel();
    }

    private void OnReduce(GameObject go)
    {
        useNum--;
        if (useNum == 0)
        {
            _reduceBtn.SetActive(false);
        }
        UpdateCountLabel();
        if (onReduce != null)
        {
            onReduce(this.gameObject, itemData.UUId);
        }
    }

    /// <summary>
    /// When useNum already equals Count, data comes back null, num keeps the current count and a
    /// tip is shown. Otherwise both are updated; for example, with Count 3 and useNum 2, the call
    /// returns the item with num 3, and the next call returns null.
    /// </summary>
    public void ClickHandler(out DataItem data, out int num)
    {
        if (useNum >= itemData.Count)
        {
            data = null;
            num = useNum;
            TipsUtils.ShowTextTips("该物品已经用完", null, "关闭");
            return;
        }
        useNum++;
        num = useNum;
        data = itemData;
        if (!_reduceBtn.activeInHierarchy)
        {
            _reduceBtn.SetActive(true);
            UISprite sprite = _reduceBtn.GetComponent<UISprite>();
            if (sprite.hasBoxCollider)
            {
                sprite.autoResizeBoxCollider = true;
            }
        }
        UpdateCountLabel();
    }

    private void UpdateCountLabel()
    {
        // Only a single, unpicked item hides the label. Count 1 with useNum 0 hides it, Count 5
        // with useNum 0 shows "5", and useNum 2 shows "2/5".
        _countLabel.gameObject.SetActive(useNum != 0 || itemData.Count != 1);
        if (useNum == 0)
        {
            _countLabel.text = itemData.Count + string.Empty;
        }
        else
        {
            _countLabel.text = useNum + "/" + itemData.Count;
        }
    }

    public void Clear()
    {
        useNum = 0;
        if (_reduceBtn != null)
        {
            _reduceBtn.SetActive(false);
        }
        UpdateCountLabel();
    }
}
