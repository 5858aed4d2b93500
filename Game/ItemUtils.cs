/*
 * Decides whether the player can build an item from what the equipment and scroll bags hold. Each
 * check copies both bags' counts into the shared _itemList pool, and isSufficientNumber draws
 * counts down from that copy, so materials that compete for the same stock are charged in turn
 * while the real bags stay untouched. CheckItemCompound expands missing materials level by level
 * through GetMaterialLack and GetMaterialDict, whose recipes come from
 * GameConfig.equipments_compound. isSufficientNumber and GetMaterialLack read _itemList, so one of
 * the two checks that fill it must run first.
 */
using System.Collections.Generic;

public static class ItemUtils
{
    static Dictionary<int, int> _itemList = null; // key:itemtId,value:count

    public enum ItemCompoundRet { Success = 0, MoneyNotEnough = 4 }

    /// <summary>
    /// 检查是否足够的材料进行合成，返回是否需要升级，[0:可以合成,1:需升级,2:不可合成,3:不充足,材料4:不可合成已是顶级装备，所需材料升级开放]
    /// </summary>
    public static int CheckItemCompound(int itemId, int roleLevel)
    {
        DataItem item = new DataItem(itemId);

        //将装备和卷轴的道具字典合并
        _itemList = new Dictionary<int, int>(GameData.BAG_DATA.EquipBag.ItemCountDict);
        // Add throws if an id is in both bags, so the two bags' ids are expected not to overlap.
        foreach (var a in GameData.BAG_DATA.ScrollBag.ItemCountDict)
        {
            _itemList.Add(a.Key, a.Value);
        }

        //判断道具是否足够
        int result = isSufficientNumber(itemId, 1);
        if (result >= 0)
        {
            if (roleLevel >= item.Level)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        else
        {

            if (!CanCompound(itemId))
            {
                return 2;
            }

            /* 查询到是否能合成的过程 */ //list<:[itemid],:[count]] 其中item为要申请的道具，count为该道具的需求数目
            Dictionary<int, int> list1 = new Dictionary<int, int>();
            list1.Add(itemId, 1);

            Dictionary<int, int> list2;
            //list2:[itemId:[数目]]
            do
            {
                // Each round asks GetMaterialLack about every missing item and sums their
                // shortfalls per id into the next round's list. The loop stops when nothing is
                // missing, and returns 2 as soon as a missing item has no recipe. Example: the
                // target needs {7:2, 8:1} and the pool holds {7:1}; round one yields {7:1, 8:1},
                // and if both have recipes whose materials are in stock, round two yields nothing.
                list2 = new Dictionary<int, int>();
                foreach (KeyValuePair<int, int> v in list1)
                {
                    Dictionary<int, int> materialLackList = GetMaterialLack(v.Key, v.Value);
                    if (materialLackList == null) //不可合成
                    {
                        return 2;
                    }
                    if (materialLackList.Count != 0)
                    {
                        foreach (KeyValuePair<int, int> v2 in materialLackList)
                        {
                            /* 将每次需要的道具pair入list2 */
                            if (list2.ContainsKey(v2.Key))
                            {
                                // Two materials can lack the same sub-material, so their
                                // shortfalls add up instead of overwriting each other.
                                list2[v2.Key] = list2[v2.Key] + v2.Value;
                            }
                            else
                            {
                                list2.Add(v2.Key, v2.Value);
                            }
                        }
                    }
                    else
                    {
                        /* 合成成功 */
                    }
                }
                list1 = new Dictionary<int, int>(list2);
            } while (list1.Count > 0);

            // Reached once every shortfall can be built from stock; 4 then means the level
            // suffices and 3 means it does not.
            if (roleLevel >= item.Level)
            {
                return 4;
            }
            else
            {
                return 3;
            }


        }

    }

    /// <summary>
    /// 检查一个物品是否可以合成
    /// </summary>
    public static bool CanCompound(int itemId)
    {
        return GameConfig.equipments_compound.ContainsKey(itemId);
    }

    /// <summary>
    /// 取得一个物品合成所需要的材料，字典结构[itemId:count]
    /// </summary>
    public static Dictionary<int, int> GetMaterialDict(int itemId)
    {
        if (!CanCompound(itemId))
        {
            return null;
        }
        var d = new Dictionary<int, int>();
        // Each recipe entry is a pair, with index 0 the material id and index 1 the count.
        foreach (var v in GameConfig.equipments_compound[itemId].items)
        {
            d.Add(v[0], v[1]);
        }
        return d;
    }

    /// <summary>
    /// 判断某个材料数是否足够
    /// </summary>
    public static int isSufficientNumber(int itemId, int count)
    {
        // A missing id counts as no stock, so -count is returned and the pool is unchanged.
        // Otherwise stock minus count is returned; the pool keeps a positive remainder or drops
        // the id at zero, and a shortfall leaves the entry as it was. Example: pool {7:5}; asking
        // 3 returns 2, asking 2 more returns 0 and removes 7, and asking 1 more returns -1.
        if (!_itemList.ContainsKey(itemId))
        {
            return -count;
        }
        int value = _itemList[itemId] - count;
        if (value > 0)
        {
            _itemList[itemId] = value;
        }
        else if (value == 0)
        {
            _itemList.Remove(itemId);
        }
        return value;
    }

    /// <summary>
    /// 获取某个东西的材料不足数字典结构[itemId:count]
    /// </summary>
    public static Dictionary<int, int> GetMaterialLack(int itemId, int count)
    {
        var d = new Dictionary<int, int>();
        Dictionary<int, int> dict = GetMaterialDict(itemId);
        if (dict == null)
        {
            return null;
        }
        foreach (var v in dict)
        {
            // A need that is met is deducted here. A shortfall leaves the pool alone, so the call
            // below returns the same negative value, and its negation is the lack.
            if (isSufficientNumber(v.Key, v.Value * count) >= 0)
            {

            }
            else
            {
                int lack = -isSufficientNumber(v.Key, v.Value * count);
                if (lack > 0)
                {
                    d.Add(v.Key, lack);
                }
            }
        }
        return d;
    }

    /// <summary>
    /// 检查是否足够的材料进行合成
    /// </summary>
    public static bool HasEnoughMaterials(int itemId)
    {
        //将装备和卷轴的道具字典合并
        _itemList = new Dictionary<int, int>(GameData.BAG_DATA.EquipBag.ItemCountDict);
        foreach (var a in GameData.BAG_DATA.ScrollBag.ItemCountDict)
        {
            _itemList.Add(a.Key, a.Value);
        }
        if (!CanCompound(itemId))
        {
            return false;
        }
        Dictionary<int, int> materials = GetMaterialDict(itemId);
        // Only the recipe's direct materials are checked, each deducted as it passes; a missing
        // one is not expanded into its own recipe.
        foreach (var v in materials)
        {
            if (isSufficientNumber(v.Key, v.Value) < 0)
            {
                return false;
            }
        }
        return true;
    }
}
