/*
 * Backs the hero list window and keeps a set of hint signs that turn the "HeroWin" hint on or off.
 * The constructor subscribes to the create-hero reply and to other-bag add and update events, so
 * these handlers run even while the window is closed. They touch the view only when the window
 * object exists. CanEquipSign, CanCreateHero and CanUpgradeStar each scan game data and add or
 * remove one named sign.
 */
using static GameEvent;
using System.Collections.Generic;
using NetWork;
using network;
using System;
using UnityEngine;

public class HeroControler : ControllerBase
{
    private int _nowPage = 1;
    private HeroWin _win;
    private ProtoCallbackEvent updateHandler;
    private List<string> signs = new List<string>();

    /// <summary>
    /// Read by OnUpdateHeroList to pick the target hero shown in the result window after a
    /// successful create reply.
    /// </summary>
    public int HeroCategoryWantToCreate = 0;

    public HeroControler()
    {
        _windowPath = new string[]{"Windows/HeroWin.prefab"};
        updateHandler = OnUpdateHeroList;
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CREATE_HERO_REPLY, updateHandler);
        GameData.BAG_DATA.OthersAddCallBack += OnUpdateOtherBag;
        GameData.BAG_DATA.OthersUpdateCallBack += OnUpdateOtherBag;
    }

    public override int Layer
    {
        get {
            return 1;
        }
    }
    
    /// <summary>
    /// Hides the create-request wait window first, so it also closes on failure. On success it
    /// queues the result window with 0, the target hero of HeroCategoryWantToCreate and an empty
    /// notice, then rechecks the star sign.
    /// </summary>
    private void OnUpdateHeroList(System.Object msg)
    {
        TipsUtils.HideWaitWin("cs_create_hero_request");
        uint retCode = ((sc_create_hero_reply)msg).result;
        if (retCode != 0)
        {
            string err = StringUtils.toUtf8(((sc_create_hero_reply)msg).err_msg);
            TipsUtils.ShowTextTips(err);
            return;
        }
        
        WindowManager.GetInstance().AddWindow("ReincarnationResultWin", new object[]
                                              {
                                                  0,
                                                  GameConfig.hero_category[HeroCategoryWantToCreate].target_hero_id,
                                                  string.Empty
                                              });

        CanUpgradeStar();
        if (_mono_object == null)
        {
            return;
        }

        _win.UpdateHeroList();
    }

    /// <summary>
    /// Only items with Type from 1400 to 1499 trigger the checks.
    /// </summary>
    private void OnUpdateOtherBag(object[] obj)
    {
        DataItem item = (DataItem)obj[0];
        if (item.Type >= 1400 && item.Type <= 1499)
        {
            CanCreateHero(item.Id);
            CanUpgradeStar();
            if (_mono_object == null)
            {
                return;
            }
            
            _win.UpdateHeroList();
        }
    }

    protected override void Init()
    {
		base.Init ();
		_win = _mono_object.AddComponent<HeroWin>();
    }

    public override void Dispose()
    {
        base.Dispose();
    }
    
    public override object[] GetParam()
    {
        if (_mono_object == null)
        {
            return null;
        }
        return new object[]{_nowPage};
    }
    
    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null)
        {
            _nowPage = (int)param[0];
        }
    }

    public int NowPage
    {
        get
        {
            return _nowPage;
        }
        set
        {
            _nowPage = value;
        }
    }

    /// <summary>
    /// A duplicate key is not stored twice, but the hint is switched on with every call.
    /// </summary>
    public void AddSign(string sign)
    {
        if (!signs.Contains(sign))
        {
            signs.Add(sign);
        }
        GameUtils.GameHintFunc("HeroWin", true);
    }

    /// <summary>
    /// The hint is cleared only when no sign remains, so any one active key keeps it on.
    /// </summary>
    public void RemoveSign(string sign)
    {
        if (signs.Contains(sign))
        {
            signs.Remove(sign);
        }
        if (signs.Count == 0)
        {
            GameUtils.GameHintFunc("HeroWin", false);
        }
    }

    /// <summary>
    /// Scans fighting heroes that are not of King type across slots 1 to 6. The first empty slot
    /// whose configured item compounds, or fails only for money, adds "CanEquip" and stops the
    /// scan; otherwise the sign is removed.
    /// </summary>
    public void CanEquipSign()
    {
        List<DataRole> lis = GameData.MY_ROLE_DATA.GetFightPlayed();
        foreach (var role in lis)
        {
            if (role.Type == (int)KingOrPrincess.King)
                continue;
            for (int i = 1; i <= 6; i++)
            {
                if (!role.EquipDict.ContainsKey(i))
                {
                    int id = role.Id * 1000 + role.Phase;
                    int standId = GameConfig.heroes_equipments[id].pos[i - 1];
                    
                    int rt = ItemUtils.CheckItemCompound(standId, role.Level);
                    if (rt == (int)ItemUtils.ItemCompoundRet.MoneyNotEnough ||
                        rt == (int)ItemUtils.ItemCompoundRet.Success)
                    {
                        AddSign("CanEquip");
                        return;
                    }
                }
            }
        }
        RemoveSign("CanEquip");
    }

    /// <summary>
    /// Finds the first unowned hero whose category soul stone is this item. It adds a per-category
    /// sign and resets the page to 1 when the bag holds enough, e.g. cost 30 and 30 held. This
    /// method never removes that sign.
    /// </summary>
    public void CanCreateHero(int itemId)
    {
        DataRole role = GameData.MY_ROLE_DATA.UngetList.Find((_) =>
              {
                   return GameConfig.hero_category[_.Category].soul_stone == itemId;                  
              });
        if (role != null)
        {
            int need = GameConfig.hero_category[role.Category].soul_stone_cost;
            int have = GameData.BAG_DATA.OtherBag.GetCountById(itemId);
            if (need <= have)
            {
                AddSign("SoulStone " + role.Category);
                _nowPage = 1;
            }       
        }

    }

    /// <summary>
    /// Skips King-type heroes and heroes at star 6, and reads the cost from hero_upgrade_star by
    /// current star. The first hero whose soul stones meet the cost adds the sign, resets the page
    /// and stops the scan.
    /// </summary>
    public void CanUpgradeStar()
    {
        List<DataRole> lis = GameData.MY_ROLE_DATA.HeroList;
        foreach (var role in lis)
        {
            if (role.Type == (int)KingOrPrincess.King)
                continue;
            if (role.Star == 6)
                continue;
            int need = GameConfig.hero_upgrade_star[role.Star].soul_stone_cost;
            int have = GameData.BAG_DATA.OtherBag.GetCountById(GameConfig.hero_category[role.Category].soul_stone);
            if (have >= need)
            {
                AddSign("CanUpgradeStar");
                _nowPage = 1;
                return;
            }
        }
        RemoveSign("CanUpgradeStar");
    }
}
