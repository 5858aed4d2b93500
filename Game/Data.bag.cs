/*
 * Keeps the client-side copy of the player's bags, which only server messages fill and change.
 * MyBagData registers protocol handlers in its constructor. List, add and update messages for
 * equipment, scrolls and other items go into three DataBag instances, while _itemFromBag records
 * which bag id (1, 2 or 3) holds each UUID, so a delete message can find it. Miraculous equipment
 * messages go to a MiraculousBag, which wraps each network record in a MiraculousEquip that reads
 * display data from GameConfig.items. After each change the handlers invoke public callback
 * fields, and the use-item methods check required items in the bags before sending use requests.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Indexes miraculous equipment by UUID; every insert or removal writes both dictionaries together,
/// so they always hold the same set of keys.
/// </summary>
public class MiraculousBag
{
    private Dictionary<string, MiraculousEquip> _itemDict;
    /// <summary>
    /// Each write stores the EquipedUuid of the item being stored, so the value matches that item
    /// at the moment it was written.
    /// </summary>
    private Dictionary<string,string> _itemBeEquipBy;   // 装备被谁装备
    public MiraculousBag()
    {
        _itemDict = new Dictionary<string, MiraculousEquip>();
        _itemBeEquipBy = new Dictionary<string, string>();
    }
    /// <summary>
    /// 设置所有装备
    /// </summary>
    /// <param name="miraEquips"></param>
    public void SetAllItems(List<network.miraculous> miraEquips)
    {
        // Both maps are cleared first, so the incoming list fully replaces the bag; an empty list
        // leaves it empty.
        _itemDict.Clear();
        _itemBeEquipBy.Clear();
        foreach ( network.miraculous data in miraEquips)
        {
            // A repeated UUID only raises a tip; the loop goes on and the later record overwrites
            // the earlier one, leaving one entry per UUID.
            if ( _itemDict.ContainsKey(data.uuid))
            {
                TipsUtils.ShowTextTips("神装重复",null,"关闭");
            }
            MiraculousEquip equip = new MiraculousEquip(data);
            _itemDict[equip.UUID] = equip;
            _itemBeEquipBy[equip.UUID] = equip.EquipedUuid;
        }
    }
    /// <summary>
    /// 根据来的数据进行更新,不存在的就增加
    /// </summary>
    /// <param name="miraEquip"></param>
    public void UpdateItem(network.miraculous miraEquip )
    {
        // An existing entry keeps its MiraculousEquip object and only has its message swapped, so
        // references held elsewhere see the new data; the config row looked up in that object's
        // constructor is not looked up again.
        if ( _itemDict.ContainsKey(miraEquip.uuid))
        {
            _itemDict[miraEquip.uuid].Msg = miraEquip;
            _itemBeEquipBy[miraEquip.uuid] = miraEquip.is_equiped;
        }else
        {
            MiraculousEquip equip = new MiraculousEquip(miraEquip);
            _itemDict[miraEquip.uuid] = equip;
            _itemBeEquipBy[miraEquip.uuid] = miraEquip.is_equiped;
        }
    }
    /// <summary>
    /// 更新装备
    /// </summary>
    /// <param name="miraEquip"></param>
    public void UpdateItem(MiraculousEquip miraEquip)
    {
        // Unlike the message overload, this stores the given object itself, replacing any earlier
        // instance under the same UUID.
        if (_itemDict.ContainsKey(miraEquip.UUID))
        {
            _itemDict[miraEquip.UUID] = miraEquip;
            _itemBeEquipBy[miraEquip.UUID] = miraEquip.EquipedUuid;
        }else
        {
            _itemDict[miraEquip.UUID] = miraEquip;
            _itemBeEquipBy[miraEquip.UUID] = miraEquip.EquipedUuid;
        }
    }
    /// <summary>
    /// 删除装备
    /// </summary>
    /// <param name="uuid"></param>
    public void DeleteItem(string uuid)
    {
        // Unknown UUIDs are ignored.
        if ( _itemDict.ContainsKey(uuid))
        {
            _itemDict.Remove(uuid);
            _itemBeEquipBy.Remove(uuid);
        }
    }
    /// <summary>
    ///  get by id
    /// </summary>
    /// <param name="uuid"></param>
    /// <returns></returns>
    public MiraculousEquip GetItemByUuid( string uuid)
    {
        // Returns null rather than throwing when the UUID is absent, so callers must check the
        // result.
        if ( _itemDict.ContainsKey(uuid) )
        {
            return _itemDict[uuid];
        }
        return null;
    }
    /// <summary>
    /// get by id
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public List<MiraculousEquip> GetItemsById( int id)
    {
        // Linear scan that returns every item whose config id equals id; several can match because
        // their UUIDs differ, and the result is an empty list, not null, when none match.
        int type = id;
        List <MiraculousEquip> ret = new List<MiraculousEquip>();
        foreach ( MiraculousEquip equip in _itemDict.Values)
        {
            if ( equip.Id == type)
            {
                ret.Add(equip);
            }
        }
        return ret;
    }

    /// <summary>
    /// Builds a fresh list on each read, sorted by MiraculousEquip.CompareTo: highest Fighting
    /// first, then lower Type, then higher Id. Changing the returned list does not change the bag.
    /// </summary>
    public List< MiraculousEquip> ItemList{
        get{
            List < MiraculousEquip> rlist = new List<MiraculousEquip>();
            foreach ( MiraculousEquip equip in _itemDict.Values)
            {
                rlist.Add(equip);
            }
            rlist.Sort();
            return rlist;
        }
    }
    /// <summary>
    /// 未装备的装备
    /// </summary>
    public List<MiraculousEquip> ItemNotEquiped
    {
        get
        {
            List<MiraculousEquip> rlist = new List<MiraculousEquip>();
            foreach (MiraculousEquip equip in _itemDict.Values)
            {
                // An empty EquipedUuid marks an item as not equipped; unlike ItemList, the result
                // keeps dictionary order and is not sorted.
                if ( equip.EquipedUuid.Length == 0)
                {
                    rlist.Add(equip);
                }
            }
            return rlist;

        }
    }
}
/// <summary>
/// Wraps one network record. Per-instance data (UUID, level, strengthen, fighting, equipped-by)
/// comes from the message, while name, icon, star, type, description and attributes come from the
/// GameConfig.items row found by the message id.
/// </summary>
public class MiraculousEquip : IComparable
{
    protected network.miraculous _msg;
    private Dictionary<string,float> _attr;
    private List<string> _attrList;
    private _unit_of_items _itemConf;

    public MiraculousEquip( network.miraculous msg)
    {
        Msg = msg;
        // The config row is looked up once here, from the id of the constructor's message; the Msg
        // setter does not repeat this lookup.
        _itemConf = GameConfig.items[(int)(msg.id)];
    }
    /// <summary>
    /// Orders by Fighting descending, then Type ascending, then Id descending. Example: this
    /// Fighting 500 and other 300 gives 300.CompareTo(500) = -1, so this sorts first; with equal
    /// Fighting, Type 1 sorts before Type 2. The cast throws if obj is not a MiraculousEquip.
    /// </summary>
    public int CompareTo( object obj)
    {
        int ret = 1;
        MiraculousEquip other = (MiraculousEquip)obj;
        ret = other.Fighting.CompareTo( this.Fighting);
        if ( ret != 0)
        {
            return ret;
        }
        ret = this.Type.CompareTo(other.Type);
        if ( ret != 0)
        {
            return ret;
        }
        return other.Id.CompareTo(this.Id);
    }
    public string UUID
    {
        get{
            return _msg.uuid;
        }
    }
    public string Name
    {
        get{
            return _itemConf.name;
        }
    }
    public string Icon
    {
        get{
            return _itemConf.icon;
        }
    }
    public int Star
    {
        get{
            return _itemConf.star;
        }
    }
    public int Type
    {
        get{
            return _itemConf.cls;
        }
    }
    public string Desc
    {
        get{
            return _itemConf.desc;
        }
    }
    public uint Level
    {
        get{
            return _msg.lv;
        }
    }
    public int Strengthen
    {
        get{
            return (int)(_msg.strengthen_lv);
        }
    }
    public int Id
    {
        get{
            return (int)(_msg.id);
        }
    }
    /// <summary>
    /// ItemNotEquiped treats an empty value as not equipped.
    /// </summary>
    public string EquipedUuid
    {
        get{
            return  _msg.is_equiped;
        }
    }
    public int Fighting
    {
        get{
            return (int)(_msg.fighting) ;
        }
    }   
    public network.miraculous Msg
    {
        get{
            return _msg;
        }
        set{
            _msg = value;
        }
    }
    public Dictionary<string,float> Attributes
    {
        get{
            // Built on first read and cached, so later reads return the same dictionary. For each
            // config attribute, a positive value is used, else a positive percent; keys where both
            // are zero or less are left out. Example: value 0 and percent 5 gives 5; value 12 and
            // percent 5 gives 12.
            if ( _attr == null)
            {
                _attr = new Dictionary<string, float>();
                foreach (string key in _itemConf.attributes.Keys)
                {
                    if (_itemConf.attributes[key].value > 0)
                    {
                        _attr[key] = _itemConf.attributes[key].value;
                    }else if (_itemConf.attributes[key].percent > 0)
                    {
                        _attr[key] = _itemConf.attributes[key].percent;
                    }
                }
            }
            return _attr;
        }
    }
}
/// <summary>
/// 我的物品背包数据
/// </summary>
public class MyBagData
{   
    /// <summary>
    /// These three start null and are null-checked before use, unlike the callbacks further down,
    /// which start as empty delegates.
    /// </summary>
    public DataEvent.AddMiraculous OnAddMiraculousCallBack;
    public DataEvent.UpdateMiraculous OnUpdateMiraculousCallBack;
    public DataEvent.DelMiraculous OnDelMiraculousCallBack;
    /// <summary>
    /// 背包数据
    /// </summary>
    private DataBag _equipBag;      //装备包
    private DataBag _scrollBag;     //卷轴包(100-199)
    private DataBag _otherBag;      //其他道具包(300-...)

    private MiraculousBag _miraBag; // 神装包
    private List<string> _newUUid;  // 新获得的物品的UUid
    private Dictionary<string, int> _itemFromBag;   // 物品从那个背包获得

    /// <summary>
    /// 构造
    /// </summary>
    public MyBagData()
    {
        // These ids (1 equipment, 2 other, 3 scroll) are what _itemFromBag stores and what
        // OnDeleteItem switches on, so the two must stay in step.
        _equipBag = new DataBag(1);
        _otherBag = new DataBag(2);
        _scrollBag = new DataBag(3);
        _itemFromBag = new Dictionary<string, int>();
        _newUUid = new List<string>();
        _miraBag = new MiraculousBag();
        //注册协议监听
        //装备
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_EQUIPMENTS, new GameEvent.ProtoCallbackEvent(OnBagEquipList));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_EQUIPMENTS_ADD, new GameEvent.ProtoCallbackEvent(OnBagEquipAdd));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_EQUIPMENTS_UPDATE, new GameEvent.ProtoCallbackEvent(OnBagEquipUpdate));
        //卷轴
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_SCROLL, new GameEvent.ProtoCallbackEvent(OnBagScrollList));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_SCROLL_ADD, new GameEvent.ProtoCallbackEvent(OnBagScrollAdd));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_SCROLL_UPDATE, new GameEvent.ProtoCallbackEvent(OnBagScrollUpdate));
        //其他物品
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_OTHERS, new GameEvent.ProtoCallbackEvent(OnBagOthersList));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_OTHERS_ADD, new GameEvent.ProtoCallbackEvent(OnBagOthersAdd));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_OTHERS_UPDATE, new GameEvent.ProtoCallbackEvent(OnBagOthersUpdate));
        //删除，使用
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DELETE_ITEM, new GameEvent.ProtoCallbackEvent(OnDeleteItem));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USE_ITEM_REPLY, new GameEvent.ProtoCallbackEvent(OnUseItemReply));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_USE_ITEM_MULTI_REPLY, new GameEvent.ProtoCallbackEvent(OnMultiUseReply));
        // 神装
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_MIRACULOUS, new GameEvent.ProtoCallbackEvent(OnAllMiraculous));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_MIRACULOUS_ADD, new GameEvent.ProtoCallbackEvent(OnAddMiraculous));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BAG_MIRACULOUS_UPDATE, new GameEvent.ProtoCallbackEvent(OnMiraculousUpdate));
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DELETE_MIRACULOUS, new GameEvent.ProtoCallbackEvent(OnMiraculousDelete));
    }

    #region 属性

    /// <summary>
    /// 装备包
    /// </summary>
    public DataBag EquipBag
    {
        get { return _equipBag; }
    }
    /// <summary>
    /// 杂物包
    /// </summary>
    public DataBag OtherBag
    {
        get { return _otherBag; }
    }
    /// <summary>
    /// 卷轴包
    /// </summary>
    public DataBag ScrollBag
    {
        get { return _scrollBag; }
    }
    /// <summary>
    /// 新获得物品的uuid列表
    /// </summary>
    public List<string> NewUUid
    {
        get { return _newUUid; }
    }
    /// <summary>
    /// 仙术列表
    /// </summary>
    public List<DataItem> TalentItems
    {
        get 
        {
            // Integer division picks types 1300–1399, for example 1305 / 100 = 13;
            // OtherItemsForShow leaves out these and the 14xx types.
            return _otherBag.Items.FindAll(p => (p.Type / 100 == 13));
        }
    }
    /// <summary>
    /// 精魄列表
    /// </summary>
    public List<DataItem> JingpoBag
    {
        get
        {
            return _scrollBag.Items.FindAll(p => (p.Type == 211));
        }
    }

    /// <summary>
    /// 我的神装包
    /// </summary>
    public MiraculousBag MiraBag
    {
        get
        {
            return _miraBag;
        }
    }
    /// <summary>
    /// 除了装备类的其它物品展示列表
    /// </summary>
    public List<DataItem> OtherItemsForShow
    {
        get
        {
            //剔除类型为仙术和武将碎片的物品
            return _otherBag.Items.FindAll(p => (p.Type / 100 != 13 && p.Type / 100 != 14));
        }
    }

    /// <summary>
    /// 所有可附魔物品
    /// </summary>
    public List<DataItem> EnchantItems
    {
        get
        {
            // Goes through AllBag, which copies and sorts all three bags on every read, so the
            // result follows AllBag's order and costs a full rebuild each time.
            return AllBag.Items.FindAll(p => (p.EnchatsExp > 0));
        }
    }
    #endregion

    /// <summary>
    /// 根据物品类型,背包类型返回物品列表
    /// </summary>
    /// <param name="type">物品类型id</param>
    public List<DataItem> GetItemListByType(Bag bag, int type)
    {
        // Bag values only select a bag here; they are not the DataBag ids 1–3. Any other value
        // returns null, not an empty list.
        switch (bag)
        {
            case Bag.EquipBag:
                return _equipBag.Items.FindAll(p => (p.Type == type));
            case Bag.ScrollBag:
                return _scrollBag.Items.FindAll(p => (p.Type == type));
            case Bag.OtherBag:
                return _otherBag.Items.FindAll(p => (p.Type == type));
            default:
                return null;
        }
    }

    /// <summary>
    /// 所有物品包
    /// </summary>
    public DataBag AllBag
    {
        get
        {
            // A new DataBag with id 4 is built on each read from the same DataItem objects; adding
            // to or removing from it does not change the three real bags.
            DataBag allBag = new DataBag(4);
            allBag.Items.AddRange(_equipBag.Items);
            allBag.Items.AddRange(_otherBag.Items);
            allBag.Items.AddRange(_scrollBag.Items);
            allBag.ItemsSort();

            return allBag;
        }
    }
   
    #region 消息处理

    #region 装备
    //装备列表
    void OnBagEquipList(object msg)
    {
        // A full list is merged into the bag rather than replacing it, so entries the server no
        // longer lists stay until a delete message removes them.
        network.sc_bag_equipments response = (network.sc_bag_equipments)msg;
        foreach (network.equip_item eItem in response.items)
        {
            DataItem dItem = new DataItem((int)eItem.id);
            dItem.UUId = eItem.uuid;
            dItem.Exp = eItem.exp;
            dItem.Count = eItem.count;
            // The earlier entry is removed only when _itemFromBag records this UUID under the
            // equipment bag, so a UUID recorded under another bag is not removed here.
            if (_itemFromBag.ContainsKey(dItem.UUId) && _itemFromBag[dItem.UUId] == _equipBag.Id)
            {
                _equipBag.RemoveItem(dItem.UUId);
            }
            _equipBag.AddItem(dItem);

            // A UUID that is already tracked replaces its earlier entry, so a repeated full list
            // without a delete first leaves one copy of each item.
            _itemFromBag[dItem.UUId] = _equipBag.Id;
        }
        // After the list is loaded, the HeroWin controller re-evaluates its equip sign; the cast
        // expects a HeroControler registered under that name.
        HeroControler c = (HeroControler)ControlerManager.GetControler("HeroWin");
        c.CanEquipSign();
    }
    //装备添加
    void OnBagEquipAdd(object msg)
    {
        network.equip_item eItem = ((network.sc_bag_equipments_add)msg).items;
        DataItem dItem = new DataItem((int)eItem.id);
        dItem.UUId = eItem.uuid;
        dItem.Exp = eItem.exp;
        dItem.Count = eItem.count;
        _equipBag.AddItem(dItem);

        // Unlike the list handler, no earlier copy is removed, and Dictionary.Add throws if the
        // UUID is already tracked, so each add message must carry a UUID not yet in the bags.
        _itemFromBag.Add(dItem.UUId, _equipBag.Id);
        EquipAddCallBack(dItem);
        HeroControler c = (HeroControler)ControlerManager.GetControler("HeroWin");
        c.CanEquipSign();
    }
    //装备更新
    void OnBagEquipUpdate(object msg)
    {
        network.sc_bag_equipments_update response = (network.sc_bag_equipments_update)msg;
        // Single pass: the item with the matching UUID is updated before the id check in the same
        // iteration, so its new count is part of the total. Example: stacks of id 5 with counts 3
        // and 4, and the update sets the 4 to 6, so the total becomes 9.
        int total = 0;
        DataItem fItem = null;
        foreach (DataItem item in _equipBag.Items)
        {
            // get find item from  update list
            if ( item.UUId == response.items.uuid)
            {
                item.UUId = response.items.uuid;
                item.Exp = response.items.exp;
                item.Count = response.items.count;
                fItem = item;
            }
            // get total item with id
            if (item.Id == response.items.id)
            {
                total += (int)item.Count;
            }
        }
        // The recomputed total overwrites the per-id entry whose key GetItemInBag checks.
        _equipBag.ItemCountDict[(int)response.items.id] = total;
        // fItem stays null when no item has the UUID, and both callbacks then receive null.
        updataOneEquipCallBack(fItem);
        EquipUpdateCallBack(fItem);
    }
    #endregion

    #region 其他
    //其他列表
    void OnBagOthersList(object msg)
    {
        network.sc_bag_others response = (network.sc_bag_others)msg;
        foreach (network.other_item oItem in response.items)
        {
            DataItem dItem = new DataItem((int)oItem.id);
            dItem.UUId = oItem.uuid;
            dItem.Count = oItem.count;
            if (_itemFromBag.ContainsKey(dItem.UUId) && _itemFromBag[dItem.UUId] == _otherBag.Id)
            {
                _otherBag.RemoveItem(dItem.UUId);
            }
            _otherBag.AddItem(dItem);

            _itemFromBag[dItem.UUId] = _otherBag.Id;
            // Each hero fragment in the list runs the HeroWin checks, so a list with several
            // fragments runs them once per fragment.
            if (1400 <= dItem.Type && dItem.Type <= 1499)//武将碎片
            {
                HeroControler c = (HeroControler)ControlerManager.GetControler("HeroWin");
                c.CanCreateHero(dItem.Id);
                c.CanUpgradeStar();
            }
        }
    }
    //其他添加
    void OnBagOthersAdd(object msg)
    {
        network.other_item oItem = ((network.sc_bag_others_add)msg).items;
        DataItem dItem = new DataItem((int)oItem.id);
        dItem.UUId = oItem.uuid;
        dItem.Count = oItem.count;
        _otherBag.AddItem(dItem);

        // The new-item hint and the NewUUid entry are skipped for types 101–299 and 1300–1499; for
        // example, type 1305 gets no hint and type 305 does.
        if (!(101 <= dItem.Type && dItem.Type <= 299) && !(1300 <= dItem.Type && dItem.Type <= 1499))
        {
            _newUUid.Add(dItem.UUId);
            GameUtils.GameHintFunc("ItemsBagWin", true);
        }
        // Dictionary.Add throws if the UUID is already tracked, as in the equipment add.
        _itemFromBag.Add(dItem.UUId, _otherBag.Id);

        OthersAddCallBack(dItem);
    }
    //其他更新
    void OnBagOthersUpdate(object msg)
    {
        network.sc_bag_others_update response = (network.sc_bag_others_update)msg;
        int total = 0;
        DataItem findItem = null;
        // Same single pass as the equipment update, but only Count is refreshed here.
        _otherBag.Items.ForEach(item =>
        {
            if (item.UUId == response.items.uuid)
            {
                item.Count = response.items.count;
                findItem = item;
            }
            if (item.Id == response.items.id)
            {
                total += (int)item.Count;
            }
        });
        _otherBag.ItemCountDict[(int)response.items.id] = total;

        OthersUpdateCallBack(findItem);
        findItem = null;
    }
    #endregion

    #region 卷轴
    //卷轴列表
    void OnBagScrollList(object msg)
    {
        // Merges like the equipment list, replacing only entries recorded under the scroll bag,
        // and runs no controller checks.
        network.sc_bag_scroll response = (network.sc_bag_scroll)msg;
        foreach (network.scroll_item sItem in response.items)
        {
            DataItem dItem = new DataItem((int)sItem.id);
            dItem.UUId = sItem.uuid;
            dItem.Count = sItem.count;
            if (_itemFromBag.ContainsKey(dItem.UUId) && _itemFromBag[dItem.UUId] == _scrollBag.Id)
            {
                _scrollBag.RemoveItem(dItem.UUId);
            }
            _scrollBag.AddItem(dItem);

            _itemFromBag[dItem.UUId] = _scrollBag.Id;
        }
    }
    //卷轴添加
    void OnBagScrollAdd(object msg)
    {
        network.scroll_item sItem = ((network.sc_bag_scroll_add)msg).items;
        DataItem dItem = new DataItem((int)sItem.id);
        dItem.UUId = sItem.uuid;
        dItem.Count = sItem.count;
        _scrollBag.AddItem(dItem);

        _itemFromBag.Add(dItem.UUId, _scrollBag.Id);
        ScrollAddCallBack(dItem);
    }
    //卷轴更新
    void OnBagScrollUpdate(object msg)
    {
        // Recomputes the per-id total in the same way as the equipment and other-item updates.
        network.sc_bag_scroll_update response = (network.sc_bag_scroll_update)msg;
        int total = 0;
        DataItem fItem = null;
        foreach (DataItem item in _scrollBag.Items)
        {
            if (item.UUId == response.items.uuid)
            {
                item.Count = response.items.count;
                fItem = item;
            }
            if (item.Id == response.items.id)
            {
                total += (int)item.Count;
            }
        }
        _scrollBag.ItemCountDict[(int)response.items.id] = total;
        ScrollUpdateCallBack(fItem);
    }
    #endregion

    #region ... 其他
    //删除物品
    void OnDeleteItem(object msg)
    {
        string uuid = ((network.sc_delete_item)msg).uuid;
        // A UUID never recorded by a list or add message is logged and ignored, and no callback
        // fires.
        if (!_itemFromBag.ContainsKey(uuid))
        {
            Debug.Log("背包找不到物品 UUid:" + uuid);
            return;
        }
        // Cases match the DataBag ids set in the constructor; only equipment deletion refreshes
        // the HeroWin equip sign. Whatever the bag, the UUID is then dropped from the tracking map
        // and the new-item list.
        switch (_itemFromBag[uuid])
        {
            case 1:
                _equipBag.RemoveItem(uuid);
                HeroControler c = (HeroControler)ControlerManager.GetControler("HeroWin");
                c.CanEquipSign();
                break;
            case 2:
                _otherBag.RemoveItem(uuid);
                break;
            case 3:
                _scrollBag.RemoveItem(uuid);
                break;
        }
        _itemFromBag.Remove(uuid);
        _newUUid.Remove(uuid);
        DeleteItemCallBack(uuid);
    }

    /// <summary>
    /// 使用物品反馈
    /// </summary>
    /// <param name="msg"></param>
    void OnUseItemReply(object msg)
    {
        network.sc_use_item_reply response = (network.sc_use_item_reply)msg;
        // Closes the wait window that SendUseItem opens under the same key.
        TipsUtils.HideWaitWin("cs_use_item");
        // When UseItem.MaxCount is 0 the reply goes to the single-use handler, otherwise to
        // MultiUseReplyCollector; both callbacks below fire in either case.
        if (UseItem.MaxCount == 0)
        {
            UseItem.UseItemReply(response);
        }
        else
        {
            UseItem.MultiUseReplyCollector(response);
        }
        UseItemReplyCallBack();
        UseItemReplyFun(response);
    }
    /// <summary>
    /// 处理多次使用物品反馈
    /// </summary>
    /// <param name="msg"></param>
    void OnMultiUseReply(object msg)
    {
        network.sc_use_item_multi_reply response = (network.sc_use_item_multi_reply)msg;
        TipsUtils.HideWaitWin("cs_use_item_multi_responce");
        UseItem.MultiUseItemReply(response);

        MultiUseItemReplyFun(response);
    }
    #endregion

    #region 神装
    /// <summary>
    /// 获得神装的所有列表
    /// </summary>
    /// <param name="msg"></param>
    void OnAllMiraculous(object msg)
    {
        network.sc_bag_miraculous response = (network.sc_bag_miraculous)msg;

        // Replaces the whole miraculous bag and raises no callback.
        _miraBag.SetAllItems(response.items);
    }
    /// <summary>
    /// 新神装增加
    /// </summary>
    /// <param name="msg"></param>
    void OnAddMiraculous(object msg)
    {
        network.sc_bag_miraculous_add response = (network.sc_bag_miraculous_add)msg;
        // The bag stores its own MiraculousEquip, and the callback receives a separate new wrapper
        // of the same message.
        _miraBag.UpdateItem(response.items );
        if ( OnAddMiraculousCallBack != null)
        {
            OnAddMiraculousCallBack(new MiraculousEquip(response.items));
        }
    }
    /// <summary>
    /// 更新神装 如果没有就增加
    /// </summary>
    /// <param name="msg"></param>
    void OnMiraculousUpdate(object msg)
    {
        network.sc_bag_miraculous_update response = (network.sc_bag_miraculous_update)msg;
        // UpdateItem also adds the item when the UUID is new, so an update for an unknown item
        // acts like an add, except for which callback fires.
        _miraBag.UpdateItem(response.items);
        if (OnUpdateMiraculousCallBack != null)
        {
            OnUpdateMiraculousCallBack(new MiraculousEquip(response.items));
        }
    }
    /// <summary>
    /// 神装删除
    /// </summary>
    /// <param name="msg"></param>
    void OnMiraculousDelete(object msg)
    {
        network.sc_delete_miraculous response = (network.sc_delete_miraculous)msg;
        // The callback fires even when the UUID was not in the bag.
        _miraBag.DeleteItem(response.miraculous_uuid);
        if ( OnDelMiraculousCallBack != null){
            OnDelMiraculousCallBack(response.miraculous_uuid);
        }
    }
    #endregion

    #endregion

    #region 枚举和变量

    public enum Bag
    {
        EquipBag = 0,
        ScrollBag = 1,
        OtherBag = 2
    }
    /// <summary>
    /// These callbacks start as empty delegates, so the handlers invoke them without a null check;
    /// assigning with = replaces the default and any earlier subscriber.
    /// </summary>
    public DataEvent.UpdataOneEquip updataOneEquipCallBack = delegate(DataItem item) { };
    // equip added
    public DataEvent.ProtoSignalWithParams EquipAddCallBack = delegate(object[] param) { };
    // equip updated
    public DataEvent.ProtoSignalWithParams EquipUpdateCallBack = delegate(object[] param) { };
    
    // others
    public DataEvent.ProtoSignalWithParams OthersAddCallBack = delegate(object[] param) { };
    public DataEvent.ProtoSignalWithParams OthersUpdateCallBack = delegate(object[] param) { };
    
    // scroll
    public DataEvent.ProtoSignalWithParams ScrollAddCallBack = delegate(object[] param) { };
    public DataEvent.ProtoSignalWithParams ScrollUpdateCallBack = delegate(object[] param) { };
    // delete 
    public DataEvent.ProtoSignalWithParams DeleteItemCallBack = delegate(object[] param) { };
    //use item reply
    public DataEvent.ProtoSignal UseItemReplyCallBack = delegate() { };
    public DataEvent.ProtoSignal MultiUseItemReplyCallBack = delegate() { };

    public GameEvent.UseItemReplyFun UseItemReplyFun = delegate(System.Object a) { };
    public GameEvent.UseItemReplyFun MultiUseItemReplyFun = delegate(System.Object a) { };
    #endregion

    #region 使用物品
    /// <summary>
    /// Static state shared by all MyBagData instances; it holds the pending multi-use request
    /// between MultiUseRequestSender calls.
    /// </summary>
    static int _itemId;
    static int _num;
    static string _mark;
    /// <summary>
    /// 单个使用
    /// </summary>
    public void SendUseItem(int itemId, string heroId = "", bool wait = true, string mark = "")
    {
       
        // Required-item check: each "item" entry in require.type uses the next row of
        // require.param as [needed id, needed count], and n advances only on such entries.
        // Example: type [item] with param [[2001, 2]] and only one 2001 in the bags shows the buy
        // tip and sends nothing.
        if (GameConfig.item_require_param.ContainsKey(itemId))
        {
            int n = 0;
            _unit_of_item_require_param require = GameConfig.item_require_param[itemId];
            foreach (string sType in require.type)
            {
                if (sType == "item")
                {
                    int needId = require.param[n][0];
                    DataBag d = GetItemInBag(needId);
                    if (d == null || (d.GetCountById(needId) < require.param[n][1]))
                    {
                        // Returning here means no request is sent; the buy tip is given a count of
                        // 1 for a single use.
                        TipsUtils.ShowBuyTips(VIPType.BuyKey, string.Format("打开{0}需要花费||cost||，是否购买？", GameConfig.items[itemId].name), itemId, null, 1);
                        return;
                    }
                    n++;
                }
            }
        }

        #region 发送数据
        network.cs_use_item request = new network.cs_use_item();
        request.hero_uuid = heroId;
        request.item_base_id = (uint)itemId;
        request.request_mark = mark ;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_USE_ITEM, request);
        if (wait)
        {
            TipsUtils.ShowWaitWin("cs_use_item", string.Empty);
        }
        #endregion
    }
    /// <summary>
    /// 多个使用
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="num"></param>
    /// <param name="wait"></param>
    /// <param name="isBuy">为true时先检查所需物品，不足则提示购买</param>
    public void SendMultiUseItem(int itemId, int num = 1, bool wait = true, bool isBuy = true, string mark = "")
    {
        #region 验证
        // With isBuy false the required-item check is skipped and the requests go out directly.
        if (isBuy)
        {
            if (GameConfig.item_require_param.ContainsKey(itemId))
            {
                int n = 0;
                _unit_of_item_require_param require = GameConfig.item_require_param[itemId];
                foreach (string sType in require.type)
                {
                    if (sType == "item")
                    {
                        int needId = require.param[n][0];
                        DataBag d = GetItemInBag(needId);
                        if (d == null || (d.GetCountById(needId) < require.param[n][1]))
                        {
                            TipsUtils.ShowBuyTips(VIPType.BuyKey, string.Format("打开{0}需要花费||cost||，是否购买？", GameConfig.items[itemId].name), itemId, null, num);
                            return;
                        }
                        n++;
                    }
                }
            }
        }
        #endregion

        #region 发送数据 (通过发送协议cs_use_item来实现, 详细信息查看UseItem.cs)
        // Collection starts before the first request goes out, and the static fields are set
        // before MultiUseRequestSender reads them.
        UseItem.StartCollectMultiUse(num);
        _itemId = itemId;
        _num = num;
        _mark = mark;
        // Sends only the first request; _num keeps the remaining count for later calls to the
        // public static MultiUseRequestSender.
        MultiUseRequestSender();
        if (wait)
        {
            TipsUtils.ShowWaitWin("cs_use_item_for_multi", string.Empty);
        }
        #endregion
    }
    /// <summary>
    /// Each call sends one use request for _itemId and decrements _num, never below 0. Example: num
    /// 3 sends one now and leaves 2; a call with _num at 0 logs an error and sends nothing.
    /// </summary>
    public static void MultiUseRequestSender()
    {
        if (_num > 0)
        {
            network.cs_use_item request = new network.cs_use_item();
            request.item_base_id = (uint)_itemId;
            request.hero_uuid = string.Empty;
            request.request_mark = _mark;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_USE_ITEM, request);
        }
        else
        {
            Debug.LogError("物品使用次数异常！item use times error! ");
            _num = 0;
            return;
        }
        _num--;
        if ( _num <= 0) _num = 0; 
    }
    /// <summary>
    /// 获取背包里是否有这个道具
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public DataBag GetItemInBag(int id)
    {
        // Checks ItemCountDict keys in the order equipment, scroll, other, and returns the first
        // bag that has the id, or null. An id whose total is 0 still counts as present, so callers
        // compare the count themselves.
        DataBag b = null;
        if (_equipBag.ItemCountDict.ContainsKey(id))
            b = _equipBag;
        else if (_scrollBag.ItemCountDict.ContainsKey(id))
            b = _scrollBag;
        else if (_otherBag.ItemCountDict.ContainsKey(id))
            b = _otherBag;
        return b;
    }
    #endregion
}
