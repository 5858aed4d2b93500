/*
 * Keeps the client-side roster of owned roles, built and patched from server messages whose
 * handlers the constructor registers. A full heroes message rebuilds every role list: roles of
 * Type 4 go to a mob list and all others to a hero list, and each hero category not yet owned gets
 * a placeholder in an unget list. Later add, update and delete messages patch those lists and
 * re-sort them. Separate messages fill position-to-uuid maps for the war lineup and the PVP defend
 * and attack lineups, and the attack lineup also builds a list of assets to preload. After each
 * change, subscribers are told through the public delegate fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using static GameEvent;
using NetWork;

public class MyRoleData
{
    #region events
    /// <summary>
    /// Each handler calls its delegate after the message has been applied and checks for null
    /// first. EnchantRepleyCallback is the exception: it starts as an empty lambda, so it is called
    /// directly.
    /// </summary>
    public DataEvent.UpdataOneHero   updateOneHeroCallback = null;
    public DataEvent.UpdataFightList updateFightListCallback = null;
    public DataEvent.ProtoSignal     updateHeroCallback = null;

    public DataEvent.AddHeroInfo     addHeroCallback = null;
    public DataEvent.DeleteHeroInfo  delHeroCallback = null;
    public DataEvent.DeleteMobsInfo  delMobsCallback = null;
    public DataEvent.UpdataFightList updatePvpListCallback = null;
    public DataEvent.UpdataFightList updatePvpAttchCallback = null;
    public DataEvent.ProtoSignal     EnchantRepleyCallback = () => {};

    #endregion

    #region storage
    /// <summary>
    /// Position-to-uuid maps for the war lineup, the PVP defend lineup and the PVP attack lineup.
    /// Each stays null until its first message, and until then the index getters return null.
    /// </summary>
    private Dictionary<int, string> _fightDict = null;
    private Dictionary<int, string> _pvpDict = null;
    private Dictionary<int, string> _pvpAttack = null;
    /// <summary>
    /// Seeded in Init and exposed only through FightAsset; nothing else in this class writes it.
    /// </summary>
    private Dictionary<int, string> _fightAsset = null;
    /// <summary>
    /// Holds each distinct asset name from the last GetPVPAttackRoleLoadList call.
    /// </summary>
    private HashSet<string> _pvpAttackLoadHashset = null;
    private List<string> _PVPAttackRoleLoadList = null; //pvpAttack依赖的资源列表
    /// <summary>
    /// Last num_limit from a PVP defend update. Zero means none has arrived yet, and in that case
    /// OnHeroPVP does not move TipsPos.
    /// </summary>
    private int _maxPvpPlayer = 0;
    #endregion
    #region storage for display

    /// <summary>
    /// _roleList holds every owned role, and each role also sits in _mobsList (Type 4) or _heroList
    /// (any other type). AddRole and RomoveRole keep the three lists in step.
    /// </summary>
    private List<DataRole> _roleList;
    private List<DataRole> _mobsList;
    private List<DataRole> _heroList;
    /// <summary>
    /// Placeholders with Star 0, one per hero category not yet owned. Rebuilt on the full heroes
    /// message and shrunk when a hero of that category is added.
    /// </summary>
    private List<DataRole> _ungetList;
    /// <summary>
    /// Filled by OnAddHreoCallBack and pruned by RomoveRole. The NewHeroList getter clears the
    /// HeroWin AddHero sign when this list is empty.
    /// </summary>
    private List<string>   _newTagList;    // hero list New tag


    /// <summary>
    /// Set to the new num_limit when the PVP limit changes. Reset to 0 once that position is filled
    /// in both the defend map and the attack map.
    /// </summary>
    public int TipsPos;

    #endregion

    #region initialization
    public MyRoleData()
    {
        Init();
    }

    private void Init()
    {
        _roleList = new List<DataRole>();
        _mobsList = new List<DataRole>();
        _heroList = new List<DataRole>();
        _ungetList = new List<DataRole>();
        _newTagList = new List<string>();
        _pvpAttackLoadHashset = new HashSet<string>();
        _PVPAttackRoleLoadList = new List<string>();
        _fightAsset = new Dictionary<int, string>();
        // One empty entry for each war position 1 to 3, the same range GetFightByIndex accepts.
        _fightAsset.Add(1, string.Empty);
        _fightAsset.Add(2, string.Empty);
        _fightAsset.Add(3, string.Empty);

        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HEROES,              OnInitAllHero);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HEROES_IN_WAR,       OnUpdateFightList);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HEROES_UPDATE,       OnUpdateHeroInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HEROES_ADD,          OnAddHreoCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_DELETE_HERO,         OnDelHeroCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_SKILL_UPGRADE_REPLY,OnSkillUpdataCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_ENCHANT_REPLY,  OnHeroEnchatReply);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_IN_WAR_PVP_UPDATE, OnHeroPVP);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_IN_WAR_PVP_ATTACK_UPDATE, OnHeroPVPAttack);
    }
    #endregion

    #region role array operate
    /// <summary>
    /// Ignores a role whose uuid is already in _roleList, so a repeated add leaves the lists
    /// unchanged. Otherwise the role is appended without sorting, and callers sort afterwards with
    /// SortRole or BinaryInsert.
    /// </summary>
    void AddRole(DataRole role)
    {
        foreach (DataRole r in _roleList)
        {
            if (r.Uuid == role.Uuid)
            {
                return;
            }
        }

        _roleList.Add(role);
        if (role.Type == 4)
        {
            _mobsList.Add(role);
        }
        else
        {
            _heroList.Add(role);
            // Only non-mob additions run the guide check.
            GuideExperience.CheckGuide();
        }
    }

    /// <summary>
    /// Drops the uuid from the new tag list, then removes the first role with that uuid from
    /// _roleList and from its type list. Both delete callbacks fire before the removal, whatever
    /// the type: the hero one gets the uuid, the mob one the id. The break after Remove is
    /// required, because the foreach over _roleList would throw once the list has changed.
    /// </summary>
    void RomoveRole(string uuid)
    {
        if (_newTagList.Contains(uuid))
            _newTagList.Remove(uuid);

	    foreach (DataRole role in _roleList)
        {
		    if (role.Uuid == uuid)
            {
                if (delHeroCallback != null)
                    delHeroCallback(role.Uuid);
                if (delMobsCallback != null)
                    delMobsCallback(role.Id);

                _roleList.Remove(role);

			    if (role.Type == 4)
                {
				    _mobsList.Remove(role);
			    }
                else
                {
				    _heroList.Remove(role);
			    }

			    break;
		    }
	    }
    }

    /// <summary>
    /// Empties every role list, _ungetList included, but leaves _newTagList and the lineup maps as
    /// they are.
    /// </summary>
    void ClearRole()
    {
	    _roleList.Clear();
        _mobsList.Clear();
        _heroList.Clear();
        _ungetList.Clear();
    }

    /// <summary>
    /// Sorts the three display lists in place; _roleList keeps insertion order.
    /// </summary>
    public void SortRole()
    {
        Mathematic.QSort<DataRole>(_mobsList);
        Mathematic.QSort<DataRole>(_heroList);
        Mathematic.QSort<DataRole>(_ungetList);
    }
    /// <summary>
    /// Re-sorts only the hero list; a war lineup update uses it.
    /// </summary>
    protected void SortHero()
    {
        Mathematic.QSort<DataRole>(_heroList);
    }

    #endregion

    #region operation

    /// <summary>
    /// Shows a wait window keyed by the request name. OnSkillUpdataCallBack hides it with the same
    /// key, so the two strings must match.
    /// </summary>
    public void SendSkillUpgrade(string uuid,int skill_id)
    {
        network.cs_hero_skill_upgrade_request hero = new network.cs_hero_skill_upgrade_request();
        hero.hero_id = uuid;
        hero.skill_id = (uint)skill_id;
        // The skill id divided by 1000 travels as a 4-byte mark, and the reply reads it back with
        // ToInt32 to pick the tips entry. For example, skill_id 12005 gives a mark of 12.
        // GameConfig._skills must have an entry at that value.
        hero.request_mark = BitConverter.GetBytes(skill_id/1000);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_SKILL_UPGRADE_REQUEST, hero);
        TipsUtils.ShowWaitWin("cs_hero_skill_upgrade_request", string.Empty);
    }

    /// <summary>
    /// Reads back the mark and splits that skill's levelup_tips on the full-width comma into
    /// separate lines. On result 0 the lines appear as label tips; any other result shows the
    /// server's error text instead.
    /// </summary>
    private void OnSkillUpdataCallBack(object msg)
    {
        network.sc_hero_skill_upgrade_reply upgradeInfo = (network.sc_hero_skill_upgrade_reply)msg;
        TipsUtils.HideWaitWin("cs_hero_skill_upgrade_request");
        int id =BitConverter.ToInt32(upgradeInfo.request_mark, 0);
        string[] showList =  GameConfig._skills[id].levelup_tips.Split("，".ToCharArray());
        List<string> showString = new List<string>();
        foreach (string s in showList)
	    {
		    showString.Add(s);
	    }
        if (upgradeInfo.result == 0)
            TipsUtils.ShowLabelTips(showString, new Vector3(0, 170, 0), 0.4f, 2.0f);

        if (upgradeInfo.result != 0)
            TipsUtils.ShowEventTips(TextUtils.GetString(upgradeInfo.err_msg), new Vector3(0, -15), 2.0f);
    }




    /// <summary>
    /// Makes a Star 0 placeholder for every GameConfig.hero_category entry, keyed by category. For
    /// each owned hero it drops the placeholder of that hero's category, and what is left becomes
    /// _ungetList. Example: with categories 1, 2 and 3 and owned heroes in categories 1 and 3, only
    /// the category 2 placeholder remains.
    /// </summary>
    private void OnInitAllHero(object msg)
    {
        ClearRole();
        
        Dictionary<int, DataRole> ungetDict = new Dictionary<int, DataRole>();
        // ungetRoleDict的初始化
        foreach (KeyValuePair<object, _unit_of_hero_category> pair in GameConfig.hero_category)
        {
            int heroId = pair.Value.target_hero_id;
            DataRole role = new DataRole(heroId);
            role.Star = 0;
            ungetDict.Add((int)pair.Key, role);
        }

        List<network.hero> list = ((network.sc_heroes)msg).heroes;
        int length = list.Count;
        for (int j = 0; j < length; j++)
        {
            DataRole role = new DataRole((int)list[j].id);
            role.Msg = list[j];
            if (ungetDict.ContainsKey(role.Category))
            {
                ungetDict.Remove(role.Category);
            }
            AddRole(role);

        }
        foreach (var role in ungetDict)
        {
            _ungetList.Add(role.Value);
        }

        // Sorts once, after every role has been added, instead of on each insert.
        SortRole();
    }

    /// <summary>
    /// Replaces the war lineup map with a new one built from the message. Dictionary.Add throws if
    /// the message repeats a position. The hero list is then re-sorted, subscribers are notified
    /// and the HeroWin equip sign is refreshed.
    /// </summary>
    private void OnUpdateFightList(object msg)
    {
        List<network.hero_in_war> list = ((network.sc_heroes_in_war)msg).heroes;

        _fightDict = new Dictionary<int, string>();
        foreach (var hero in list)
        {
            _fightDict.Add((int)hero.pos, hero.uuid);
        }
        SortHero();

        if (updateFightListCallback != null)
            updateFightListCallback();

        HeroControler con = (HeroControler)ControlerManager.GetControler("HeroWin");
        con.CanEquipSign();
    }

    /// <summary>
    /// Finds the hero's index in _heroList and updates that role in place. If power, level, star or
    /// exp changed, BinaryInsert at that index moves the role back into sorted order without a full
    /// sort. The uuid must be in _heroList, because an index of -1 makes the indexer throw.
    /// </summary>
    private void OnUpdateHeroInfo(object msg)
    {
        network.hero hero = ((network.sc_heroes_update)msg).hero;
        int index = GetHeroIndexByUuid(hero.uuid);
        DataRole dole = _heroList[index];
        int beforeLv = dole.Level;
        int beforeStar = dole.Star;
        int beforeExp = (int)dole.Exp;
        uint beforepos = dole.Power;
        dole.UpdateRole(hero);
        if (beforepos != dole.Power || beforeLv != dole.Level || beforeStar != dole.Star || beforeExp != (int)dole.Exp )
            Mathematic.BinaryInsert<DataRole>(_heroList, index);

        if (updateOneHeroCallback != null)
            updateOneHeroCallback(dole);

        if (updateHeroCallback != null)
            updateHeroCallback();

        //role可以装配的
		if (dole.FightList.Contains(1u)&&dole.Type != 4) {
			// Only a non-mob role whose FightList contains 1 refreshes the equip sign.
			HeroControler con = (HeroControler)ControlerManager.GetControler ("HeroWin");
			con.CanEquipSign ();
		}
    }
	
    /// <summary>
    /// Adds the role and removes the first unget placeholder of the same category. BinaryInsert at
    /// the last index of the type list then moves the new role into sorted order, which works
    /// because AddRole appended it at the end.
    /// </summary>
    private void OnAddHreoCallBack(object msg)
    {
        network.hero hero = ((network.sc_heroes_add)msg).hero;
        DataRole role = new DataRole((int)hero.id);
        role.Msg = hero;
        AddRole(role);

        foreach (DataRole d in _ungetList)
        {
            if (d.Category == role.Category)
            {
                _ungetList.Remove(d);
                // The break right after Remove is required, because the foreach over _ungetList
                // cannot go on once the list has changed.
                break;
            }
        }

        if (role.Type == 4)
        {
            Mathematic.BinaryInsert<DataRole>(_mobsList, _mobsList.Count-1);
        }
        else
        {
            Mathematic.BinaryInsert<DataRole>(_heroList, _heroList.Count-1);
        }

        // hero new tag
        HeroControler cnn = (HeroControler)ControlerManager.GetControler("HeroWin");
        // A new non-mob role, other than id 7602, gets the AddHero sign and a new tag once per
        // uuid. The SoulStone sign for its category is cleared in every case; category 12, for
        // example, gives the key "SoulStone 12".
        if (!_newTagList.Contains(role.Uuid))
        {
            if(role.Type != 4)//官方不穿宠物引导id=7602
             if(role.Id!=7602)
            {
                cnn.AddSign("AddHero");
                _newTagList.Add(role.Uuid);
            }
        }
        cnn.RemoveSign("SoulStone " + role.Category);

        if (addHeroCallback != null)
            addHeroCallback(role.Id);
    }

    private void OnDelHeroCallBack(object msg)
    {
        network.sc_delete_hero hero = (network.sc_delete_hero)msg;
        
        RomoveRole(hero.uuid);
    }

    /// <summary>
    /// Replaces the defend map with the message's positions. While filling it, TipsPos is cleared
    /// if that position is now set here and also in the attack map. Then, if num_limit differs from
    /// an earlier nonzero limit, TipsPos becomes the new limit. Example: a limit going from 3 to 4
    /// sets TipsPos to 4, while the first message, with a stored limit of 0, leaves TipsPos alone.
    /// </summary>
    public void OnHeroPVP(object msg)
    {
        List<network.pb_hero_in_war> list = ((network.sc_hero_in_war_pvp_update)msg).list;

        _pvpDict = new Dictionary<int, string>();
        foreach (var hero in list)
        {
            _pvpDict.Add((int)hero.pos, hero.uuid);
            if ((int)hero.pos == TipsPos && _pvpAttack.ContainsKey(TipsPos))
                TipsPos = 0;
        }

        int num = (int)((network.sc_hero_in_war_pvp_update)msg).num_limit;
        if (_maxPvpPlayer != num && _maxPvpPlayer != 0)
            TipsPos = num;
        _maxPvpPlayer = num;

        if (updatePvpListCallback != null)
            updatePvpListCallback();
    }

    /// <summary>
    /// Creates the attack map on first use, otherwise clears and refills it. Indexer assignment
    /// keeps the last uuid for a repeated position instead of throwing. Only the refill path clears
    /// TipsPos. The preload list is rebuilt from the filled map before subscribers are notified.
    /// </summary>
    public void OnHeroPVPAttack(object msg)
    {
        List<network.pb_hero_in_war> list = ((network.sc_hero_in_war_pvp_attack_update)msg).list;
        if (this._pvpAttack == null)
        {
            this._pvpAttack = new Dictionary<int, string>();
            foreach (var hero in list)
            {
                this._pvpAttack[(int)hero.pos] = hero.uuid;
            }
            _PVPAttackRoleLoadList = GetPVPAttackRoleLoadList();
        }
        else
        {
            this._pvpAttack.Clear();
            foreach (var hero in list)
            {
                this._pvpAttack[(int)hero.pos] = hero.uuid;
                if ((int)hero.pos == TipsPos && _pvpDict.ContainsKey(TipsPos))
                    TipsPos = 0;
            }
            _PVPAttackRoleLoadList = GetPVPAttackRoleLoadList();
        }

        if (updatePvpAttchCallback != null)
            updatePvpAttchCallback();
    }

    /// <summary>
    /// Loads the names gathered by the last attack lineup update under the group PVPRoleData.
    /// Before any such update the list is the empty one created in Init.
    /// </summary>
    public void LoadNewPVPResource(MyResourceManager.LoadResourceComplete complete = null)
    {
        MyResourceManager.GetInstance().LoadResources(_PVPAttackRoleLoadList.ToArray(), "PVPRoleData", complete);
    }

    #endregion

    #region data position

    public int MaxPvpPlayer
    {
        get { return this._maxPvpPlayer; }
    }

    /// <summary>
    /// Linear scan that returns the first match or null. GetRoleByCategory and GetRoleByUuid search
    /// the same way.
    /// </summary>
    public DataRole GetRoleById(int id)
    {
        foreach (DataRole r in _roleList)
        {
            if (r.Id == id)
                return r;
        }

        return null;
    }

    public DataRole GetRoleByCategory(int category)
    {
        foreach (DataRole r in _roleList)
        {
            if (r.Category == category)
                return r;
        }

        return null;
    }

    public DataRole GetRoleByUuid(string uuid)
    {
        if (uuid == string.Empty)
            return null;

        foreach (DataRole r in _roleList)
        {
            if (r.Uuid == uuid)
                return r;
        }

        return null;
    }

    /// <summary>
    /// Returns the role's position in the sorted hero list, or -1 for an empty or unknown uuid.
    /// OnUpdateHeroInfo uses this value as the BinaryInsert index.
    /// </summary>
    public int GetHeroIndexByUuid(string uuid)
    {
        if (uuid == string.Empty)
            return -1;

        int index = 0;
        foreach (DataRole d in _heroList)
        {
            if (d.Uuid == uuid)
                return index;

            ++index;
        }

        return -1;
    }

    public int GetMobIndexByUuid(string uuid)
    {
        if (uuid == string.Empty)
            return -1;

        int index = 0;
        foreach (DataRole d in _mobsList)
        {
            if (d.Uuid == uuid)
                return index;

            ++index;
        }

        return -1;
    }

    /// <summary>
    /// Steps back through _heroList and wraps around: with 5 heroes, index 0 gives index 4. Returns
    /// null if the role is not in the list.
    /// </summary>
    public DataRole GetPrevRole(DataRole role)
    {
        int index = _heroList.IndexOf(role);
        if (index == -1)
            return null;

        --index;
        if (index < 0)
            index += _heroList.Count;

        return _heroList[index];
    }

    /// <summary>
    /// Wraps forward: with 5 heroes, index 4 gives index 0.
    /// </summary>
    public DataRole GetNextRole(DataRole role)
    {
        int index = _heroList.IndexOf(role);
        if (index == -1)
            return null;

        ++index;
        if (index >= _heroList.Count)
            index -= _heroList.Count;

        return _heroList[index];
    }

    /// <summary>
    /// Returns null for a position outside 1 to 3, before any lineup message, or for an empty slot.
    /// The uuid is resolved through _roleList, so a uuid that is no longer owned also yields null.
    /// </summary>
    public DataRole GetFightByIndex(int index)
    {
        if (index < 1 || index > 3)
            return null;

        if (_fightDict == null)
            return null;

        if (_fightDict.ContainsKey(index))
            return GetRoleByUuid(_fightDict[index]);

        return null;
    }

    /// <summary>
    /// PVP positions run from 1 to 5.
    /// </summary>
    public DataRole GetPVPByIndex(int index)
    {
        if (index < 1 || index > 5)
            return null;

        if (_pvpDict == null)
            return null;

        if (_pvpDict.ContainsKey(index))
            return GetRoleByUuid(_pvpDict[index]);

        return null;
    }

    /// <summary>
    /// Rebuilds the defend map and keeps only the positions whose uuid still resolves to a role in
    /// _roleList. It reads _pvpDict directly, so at least one PVP defend update must have arrived
    /// first.
    /// </summary>
    public void CheckAndFixPvp()
    {
        Dictionary<int, string> list = new Dictionary<int, string>();
        foreach (var p in _pvpDict)
        {
            if (null != GetRoleByUuid(p.Value))
            {
                list[p.Key] = p.Value;
            }
        }
        _pvpDict = list;
        
    }

    public DataRole GetAttackPVPByIndex(int index)
    {
        if (index < 1 || index > 5)
            return null;

        if (_pvpAttack == null)
            return null;

        if ( _pvpAttack.ContainsKey(index) )
            return GetRoleByUuid(_pvpAttack[index]);

        return null;
    }

    /// <summary>
    /// Returns the role at the lowest filled attack position from 1 to 5. With positions 2 and 4
    /// filled it returns the role at 2, and with none filled it returns null. If the lowest uuid
    /// does not resolve, the result is null and later positions are not checked.
    /// </summary>
    public DataRole GetAttackPVPLeader() {
        for (int i = 1; i < 6; i++) {
            if ( _pvpAttack.ContainsKey(i) )
			return GetRoleByUuid(_pvpAttack[i]);
        }
        return null;
    }

    /// <summary>
    /// Counts filled positions, not resolved roles. Needs _pvpDict to have been set.
    /// </summary>
    public bool HasPvpHero()
    {
        return this._pvpDict.Count > 0;
    }

    /// <summary>
    /// Splits all roles, mobs included, by whether FightList is empty; GetFightPlayed returns the
    /// other part.
    /// </summary>
    public List<DataRole> GetUnPlayed()
    {
        List<DataRole> list = new List<DataRole>();
        foreach (DataRole role in _roleList)
        {
            if (role.FightList.Count == 0)
                list.Add(role);
        }

        return list;
    }

    public List<DataRole> GetFightPlayed()
    {
        List<DataRole> list = new List<DataRole>();
        foreach (DataRole role in _roleList)
        {
            if (role.FightList.Count > 0)
                list.Add(role);
        }

        return list;
    }
    #endregion

    #region equipment skill master


    /// <summary>
    /// Replaced with a new dictionary on each enchant reply. EnchantRepleyCallback runs only after
    /// all four keys have been added.
    /// </summary>
    public Dictionary<string, object> EnchatResult;
    public void OnHeroEnchatReply(object msg)
    {
        EnchatResult = new Dictionary<string, object>();
        network.sc_hero_enchant_reply hero = (network.sc_hero_enchant_reply)msg;
        EnchatResult.Add("result", hero.result);
        EnchatResult.Add("err_msg", hero.err_msg);
        EnchatResult.Add("attribute_change", hero.attribute_change);
        EnchatResult.Add("request_mark", hero.request_mark);
        EnchantRepleyCallback();
    }
    #endregion

    #region PVP资源加载相关

    /// <summary>
    /// Passes one shared list to ResourceUtils.GetAssetsForRole for each role in attack positions 1
    /// to 5. The hash set is cleared first and then receives each collected name once.
    /// </summary>
    public List<string> GetPVPAttackRoleLoadList()
    {
        List<string> resNames = new List<string>();
        _pvpAttackLoadHashset.Clear();
        for (int i = 1; i < 6; i++)
        {
            DataRole p = GetAttackPVPByIndex(i);
            if (null != p)
            {
                ResourceUtils.GetAssetsForRole(resNames, p.Msg);
            }
        }
        foreach (string resName in resNames)
        {
            _pvpAttackLoadHashset.Add(resName);
        }

        return resNames;
    }
    #endregion

    /// <summary>
    /// Counts all roles, mobs included.
    /// </summary>
    public int GetRoleCount()
    {
        return this._roleList.Count;
    }

    #region get & set
    /// <summary>
    /// Replacing the list through the setter leaves _mobsList and _heroList unchanged.
    /// </summary>
    public List<DataRole> RoleList
    {
        get { return _roleList; }
        set { _roleList = value; }
    }

    public List<DataRole> MobsList
    {
        get { return _mobsList; }
    }

    public List<DataRole> HeroList
    {
        get { return _heroList; }
    }

    public List<DataRole> UngetList
    {
        get { return _ungetList; }
    }

    /// <summary>
    /// Reading the list while it is empty also clears the HeroWin AddHero sign, so this getter has
    /// a side effect.
    /// </summary>
    public List<string> NewHeroList
    {
        get 
        {
            if (_newTagList.Count == 0)        
            {
                HeroControler con = (HeroControler)ControlerManager.GetControler("HeroWin");
                con.RemoveSign("AddHero");
            }
            return _newTagList; 
        }
        set { _newTagList = value; }
    }

    public Dictionary<int, string> FightAsset
    {
        get { return _fightAsset; }
        set { _fightAsset = value; }
    }


    /// <summary>
    /// Null until the first war lineup message; PvpDict and PvpAttack are likewise null until their
    /// first messages.
    /// </summary>
    public Dictionary<int, string> FightDict
    {
        get { return this._fightDict; }
    }

    public Dictionary<int, string> PvpDict
    {
        get { return this._pvpDict; }
    }

    public Dictionary<int, string> PvpAttack
    {
        get { return this._pvpAttack; }
    }
    #endregion
}
