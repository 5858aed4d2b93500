/*
 * Models one bag of items. DataBag keeps item entries in a list and a per-Id running total in a
 * dictionary, and AddItem and RemoveItem update both together. DataItem wraps an item Id and looks
 * up its config row once, in the constructor. Most of its properties read straight from that row,
 * while AttributesList and Attributes build and cache derived views on first read. Items sorts the
 * list in place on each read and returns the live list, not a copy.
 */
using static GameConfig;
using network;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 背包
/// </summary>
public class DataBag
{
    private const int BAG_CAP = 99;
    private List<DataItem> _itemList;
    private int _bagId;

    /// <summary>
    /// Total Count per item Id across every entry in _itemList. A key stays even after its total
    /// drops to zero.
    /// </summary>
    private Dictionary<int, int> _itemCountDict;

    public DataBag(int id)
    {
        _bagId = id;
        _itemCountDict = new Dictionary<int, int>();
        _itemList = new List<DataItem>();
    }

    /// <summary>
    /// 背包ID
    /// </summary>
    public int Id
    {
        get { return _bagId; }
        set { _bagId = value; }
    }

    /// <summary>
    /// 物品容器
    /// </summary>
    public List<DataItem> Items
    {
        // Sorting happens in place on every read, so an index kept from an earlier read can point
        // at a different item after a later read.
        get
        {
            ItemsSort();
            return _itemList;
        }
    }

    public Dictionary<int, int> ItemCountDict
    {
        get { return _itemCountDict; }
    }

    /// <summary>
    /// 背包物品排序
    /// </summary>
    public void ItemsSort()
    {
        // Order is Type ascending, then Star ascending, then Id ascending, and for equal Ids the
        // larger stack comes first. Two stacks of Id 5 with Counts 3 and 10 come out as 10, then
        // 3.
        _itemList.Sort(delegate(DataItem item1, DataItem item2)
        {
            if (item1.Type.CompareTo(item2.Type) != 0) return item1.Type.CompareTo(item2.Type);
            else if (item1.Star.CompareTo(item2.Star) != 0) return item1.Star.CompareTo(item2.Star);
            else if (item1.Id.CompareTo(item2.Id) != 0) return item1.Id.CompareTo(item2.Id);
            else return item2.Count.CompareTo(item1.Count);
        });
    }

    /// <summary>
    /// 根据ID获取物品数量
    /// </summary>
    public int GetCountById(int id)
    {
        if (!_itemCountDict.ContainsKey(id))
            return 0;
        return _itemCountDict[id];
    }

    /// <summary>
    /// 根据物品id获得物品
    /// </summary>
    public DataItem GetItemById(int id)
    {
        // Returns the first entry with that Id in the current list order, which is the order left
        // by the last sort, or null.
        foreach (DataItem item in _itemList)
        {
            if (item.Id == id)
                return item;
        }
        return null;
    }

    public bool HasItemFromId(uint id)
    {
        foreach (DataItem item in _itemList)
        {
            if (item.Id == id)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 添加物品
    /// </summary>
    public void AddItem(DataItem item)
    {
        _itemList.Add(item);
        // Sets the back-reference so the item knows its bag. The list holds this same instance.
        item.Bag = this;
        if (_itemCountDict.ContainsKey(item.Id))
            _itemCountDict[item.Id] += (int)item.Count;
        else
        {
            // The hint fires only when the Id has no key yet. RemoveItem never deletes keys, so an
            // Id that was emptied and then refilled does not fire it again.
            GameUtils.GameHintFunc("ItemBagWin",true);
            _itemCountDict.Add(item.Id, (int)item.Count);
        }
    }

    /// <summary>
    /// 删除物品
    /// </summary>
    public void RemoveItem(string uuid)
    {
        // Only the first entry with a matching UUId is removed. An unknown uuid changes nothing.
        foreach (DataItem item in _itemList)
        {
            if (item.UUId == uuid)
            {
                if (_itemCountDict.ContainsKey(item.Id))
                    _itemCountDict[item.Id] -= (int)item.Count;
                _itemList.Remove(item);
                // The break is required, because continuing the foreach after Remove would throw:
                // the list was changed during enumeration.
                break;
            }
        }
    }
}

/// <summary>
/// 背包里的物品
/// </summary>
public class DataItem : IComparable
{
    private string _uuid;
    private int _id;
    private ulong _exp;
    private _unit_of_items _itemConf;
    private Dictionary<string, float> _attr;
    private List<string> _attrList;
    private DataBag _bag;
    /// <summary>
    /// Defaults to 1, so AddItem counts a new item as a single unit unless Count is set first.
    /// </summary>
    private uint _count = 1;

    public DataItem(int id)
    {
        _id = id;
        // If the Id is unknown, _itemConf stays null and every config-backed property except Type
        // and Star throws on access.
        if (!GameConfig.items.ContainsKey(id))
        {
            UnityEngine.Debug.LogError("ID为 " + id + " 的物品找不到，是不是没填表？");
            return; 
        }
        _itemConf = GameConfig.items[id];
    }

    /// <summary>
    /// Orders by Id only. A non-DataItem argument throws InvalidCastException, and null throws
    /// NullReferenceException when Id is read.
    /// </summary>
    public int CompareTo(object obj)
    {
        int result = 1;
        DataItem item = (DataItem)obj;
        result = this._id.CompareTo(item.Id);
        return result;
    }

    public string UUId
    {
        get { return _uuid; }
        set { _uuid = value; }
    }

    public int Id
    {
        get { return _id; }
    }

    public int Type
    {
        // Type and Star fall back to 0 when there is no config row, so ItemsSort still works on
        // unknown Ids.
        get { return _itemConf == null ? 0 : _itemConf.cls; }
    }

    public string Name
    {
        get { return _itemConf.name; }
    }

    public string Desc
    {
        get { return _itemConf.desc; }
    }

    public string Icon
    {
        get { return _itemConf.icon; }
    }

    public int Star
    {
        get { return _itemConf == null ? 0 : _itemConf.star; }
    }

    public int Price
    {
        get { return _itemConf.price; }
    }

    public ulong Exp
    {
        get { return _exp; }
        set { _exp = value; }
    }

    public int EnchatsExp
    {
        get { return _itemConf.enchant_exp; }
    }

    public int Level
    {
        get { return _itemConf.level_require; }
    }

    public bool DirectUse
    {
        get { return _itemConf.direct_use; }
    }

    public DataBag Bag
    {
        get { return _bag; }
        set { _bag = value; }
    }
    /// <summary>
    /// 限定四条
    /// </summary>
    public List<string> AttributesList
    {
        get 
        {
            // Built once and then cached. Only the first four attributes in the dictionary's
            // enumeration order are shown; later ones are dropped, and unused slots stay empty
            // strings.
            if (_attrList == null)
            {
                _attrList = new List<string>() { string.Empty, string.Empty, string.Empty, string.Empty };
                if (_itemConf.attributes == null)
                {
                    return _attrList;
                }

                int i = 0;
                foreach (var item in _itemConf.attributes.Keys)
                {
                    string str = StringUtils.ConvertAttributes(item);
                    // Each line is the converted name with six leading spaces, followed by a flat
                    // bonus and/or a percent. For example, value 20 with percent 0.5 appends
                    // "+20+50%".
                    str = str.Insert(0, "      ");

                    if (_itemConf.attributes[item].value > 0)
                    {
                        str += "+" + _itemConf.attributes[item].value;
                    }
                    if (_itemConf.attributes[item].percent>0)
                    {
                        str += "+" + _itemConf.attributes[item].percent * 100 + "%";
                    }
                    
                    _attrList[i] = str;
                    if (i == 3) break;
                    i++;
                }
            }
            return _attrList;
        }
    }

    public Dictionary<string, float> Attributes
    {
        get
        {
            if (_attr == null)
            {
                _attr = new Dictionary<string, float>();
                if (_itemConf.attributes == null)
                {
                    return _attr;
                }
                // Unlike AttributesList, a flat value wins over a percent, and the percent is kept
                // as the raw fraction (0.5, not 50). Attributes with neither above zero are left
                // out.
                foreach (var item in _itemConf.attributes.Keys)
                {
                    if (_itemConf.attributes[item].value > 0)
                    {
                        _attr[item] = _itemConf.attributes[item].value;
                    }
                    else if (_itemConf.attributes[item].percent > 0)
                    {
                        _attr[item] = _itemConf.attributes[item].percent;
                    }
                }
            }
            return _attr;
        }
    }

    public string Tips
    {
        get { return _itemConf.tips; }
    }

    public uint Count
    {
        get { return _count; }
        set { _count = value; }
    }

    public bool Target
    {
        get { return _itemConf.target_to_hero; }
    }

    public bool WaitForUse
    {
        get { return _itemConf.wait_for_use; }
    }
}
