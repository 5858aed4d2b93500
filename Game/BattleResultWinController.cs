/*
 * Shows the win screen after a monster-kill check. The constructor registers a handler for the
 * check reply. When the reply arrives while a battle scene is active, the exp, gold, time, star
 * and rewards are copied into fields and Create opens the window, whose BattleResultWin component
 * gets this controller. While the window is open it listens for the shop info message and pushes
 * the shop window if time remains; Dispose removes that listener. SetPvpRolePrevExpAndLevel stores
 * the fight roles' level and exp from before the battle.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class BattleResultWinController : ControllerBase
{
    private int _exp;
    private int _gold;
    private int _time;
    private int _star;
    private List<pb_reward_info> _rewardList;
    /// <summary>
    /// Three slots, filled in order with the roles found at fight positions 1 to 3.
    /// </summary>
    private int[] _prevLevels = new int[3];
    private int[] _prevExps = new int[3];
    public BattleResultWinController()
    {
        _windowPath = new string[]
        {
            "Windows/BattleResultWin.prefab",
            "Windows/Unit/LevelUpUnit.prefab"
        };

        checkBackHandler = new GameEvent.ProtoCallbackEvent(OnCheckBackCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TUITU_KILL_MONSTER_CHECK_BACK, checkBackHandler);
    }

    GameEvent.ProtoCallbackEvent checkBackHandler;
    void OnCheckBackCallBack(object msg)
    {
        // The reply is ignored when no battle scene is current, so the window opens only during a
        // battle.
        if (MyScene.GetInstance().NowBattleScene == null)
        {
            return;
        }

        // Direct cast; each total is narrowed to int before it is stored.
        sc_tuitu_kill_monster_check_back backMesg = (sc_tuitu_kill_monster_check_back)msg;
        _exp = (int)backMesg.total_exp;
        _gold = (int)backMesg.total_money;
        _time = (int)backMesg.total_time;
        _star = (int)backMesg.star;
        _rewardList = backMesg.reward_list;
        Create();
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<BattleResultWin>().Controller = this;
        // Added on each Init and removed in Dispose, so an open window has one listener.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, OnMiraculousShopInfo);
    }

    void OnMiraculousShopInfo(object proto)
    {
        var info = new MiraculousShopInfo(proto as sc_miraculous_shop_info);
        // Pushes the shop window only while its remaining time is above zero.
        if (info.LeftTime > 0)
        {
            WindowManager.GetInstance().PushWindow("MiraculousShopWin", null); 
        }
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_MIRACULOUS_SHOP_INFO, OnMiraculousShopInfo);
        base.Dispose();
    }

    public int Exp
    {
        get { return _exp; }
        set { _exp = value; }
    }
    public int Gold
    {
        get { return _gold; }
        set { _gold = value; }
    }
    public int Time
    {
        get { return _time; }
        set { _time = value; }
    }
    public int Star
    {
        get { return _star; }
        set { _star = value; }
    }

    public List<pb_reward_info> RewardList
    {
        get { return _rewardList; }
        set { _rewardList = value; }
    }
    //准备几场野外等级 经验
    public void SetPvpRolePrevExpAndLevel()
    {
        // idx counts only the roles found, so present roles are packed to the front. If position 2
        // is empty, the role at position 3 goes into slot 1, and slot 2 keeps its previous value.
        int idx = 0;
        for (int i = 1; i <= 3; ++i)
        {
            DataRole role = GameData.MY_ROLE_DATA.GetFightByIndex(i);
            if (role != null)
            {
                _prevLevels[idx] = role.Level;
                _prevExps[idx] = (int)role.Exp;
                idx++;
            }
        }
    }
    public int[] PrevLevels
    {
        get { return _prevLevels; }
    }
    public int[] PrevExps
    {
        get { return _prevExps; }
    }
}
