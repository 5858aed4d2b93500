/*
 * Keeps the client-side state of the player's own mines and of one enemy mine picked for robbing,
 * filled by server messages whose handlers Init registers with ProtoCallbackMgr. Each handler
 * replaces or extends the stored data and then fires its matching signal, so listeners can read
 * the new state through the getters. A rob goes in order: UpdateEnemyMineInfo stores the target,
 * Rob remembers the mine id and slot and opens the squad window, SendEnterBattle sends the chosen
 * heroes, and MineRobBattleEnter hands the reply to the battle setup. Mine energy is recomputed
 * locally from the last sustain message each time it is read.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;
using NetWork;

/// <summary>
/// 矿场数据
/// </summary>
public class MineData {

    /// <summary>
    /// Client clock reading (Time.realTimeMilli) taken when the last full mine info message
    /// arrived.
    /// </summary>
    protected long _lastUpdateTimeMilli;
    protected List<network.pb_single_mine_info> _myMines;
    protected List<network.pb_single_mine_rob_record> _mineRecords;
    /// <summary>
    /// Uuids of every guard of every own mine, rebuilt from scratch on each mine info message.
    /// </summary>
    protected List<string> _cannotBePickForDefence;

    //攻击相关
    protected EnemyMine _enemyMine;
    /// <summary>
    /// Time of the last sustain message or of the last local energy step; CalEnergy and
    /// GetEnergyRecoveryTime measure elapsed time from here.
    /// </summary>
    protected long _lastUpdateRobSustainTimeMilli;
    protected uint _mineEnergy;     //矿战体力
    /// <summary>
    /// Seconds left until the next energy point, counted from _lastUpdateRobSustainTimeMilli; kept
    /// at 0 while energy is at the cap.
    /// </summary>
    protected float _energyRecoveryTime;    //恢复时间
    protected int _searchTimes;     //剩余侦查次数
    /// <summary>
    /// Enemy hero uuid to hp, rebuilt on each rob info message and passed on to the battle setup.
    /// </summary>
    protected Dictionary<string, uint> _hps;

    /// <summary>
    /// Hero uuids sent in the last enter request; read again when the enter reply arrives.
    /// </summary>
    protected List<string> _attackList;
    protected uint _wannaRobId;     //想要抢矿的矿点ID
    protected uint _wannaRobIndex;  //想要抢的矿点内第几个
    public MineData() {
        Init();
    }
    public DataEvent.ProtoSignal UpdateMineInfoCallback = new DataEvent.ProtoSignal(delegate () { });
    public DataEvent.ProtoSignal UpdateMineRobSustainCallback = new DataEvent.ProtoSignal(delegate () { });
    public DataEvent.ProtoSignal UpdateMineRobInfoCallback = new DataEvent.ProtoSignal(delegate () { });
    public DataEvent.ProtoSignal UpdateMineEnemyHeroCallback = new DataEvent.ProtoSignal(delegate () { });
    public DataEvent.ProtoSignal GetMineRobInvestigateCallback = new DataEvent.ProtoSignal(delegate () { });
    public DataEvent.ProtoSignalWithParams EnterBattleCallback = new DataEvent.ProtoSignalWithParams(delegate (object[] args) { });
    /// <summary>
    /// Starts with an empty guard list so CannotBePickForDefence is non-null before the first mine
    /// info message arrives.
    /// </summary>
    protected void Init() {
        _cannotBePickForDefence = new List<string>();
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MINE_INFO, UpdateMineInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MINE_ROB_SUSTAIN_INFO, UpdateMineRobSustain);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MINE_ROB_INFO, UpdateEnemyMineInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_SINGLE_MINE_ROB_RECORD_ADD, AddMineRobRecord);

        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MINE_INVESTIGATE_REPLY, GetMineRobInvestigate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_MINE_ROB_ENTER_REPLY, MineRobBattleEnter);
    }
    protected void UpdateMineInfo(object proto) {
        network.sc_mine_info msg = proto as network.sc_mine_info;
        _myMines = msg.mines;
        _mineRecords = msg.rob_records;
        _lastUpdateTimeMilli = Time.realTimeMilli;

        // Sentinel larger than any listed time; only occupied mines (occupy_type not 0) can lower
        // it to the shortest rest_occupy_time, and if none does, no timer is started below.
        uint restOccupyTime = 100000000;
        _cannotBePickForDefence = new List<string>();
        foreach (var m in _myMines) {
            foreach(var g in m.guard_uuids) {
                _cannotBePickForDefence.Add(g);
            }
            if (m.occupy_type != 0 && m.rest_occupy_time < restOccupyTime) {
                restOccupyTime = m.rest_occupy_time;
            }
        }
        // The main-screen hint is switched off first and is only turned on again by the timer set
        // from the shortest remaining occupy time.
        HideHintInMain();
        if(restOccupyTime < 100000000) {
            new Timer(restOccupyTime, ShowHintInMain);
        }
        UpdateMineInfoCallback.Invoke();
    }
    protected void UpdateMineRobSustain(object proto) {
        network.sc_mine_rob_sustain_info msg = proto as network.sc_mine_rob_sustain_info;
        _lastUpdateRobSustainTimeMilli = Time.realTimeMilli;
        _mineEnergy = msg.mine_energy;
        _energyRecoveryTime = msg.mine_energy_recovery_time;
        _searchTimes = (int)msg.mine_search_times;
        UpdateMineRobSustainCallback.Invoke();
    }
    protected void UpdateEnemyMineInfo(object proto) {
        network.sc_mine_rob_info msg = proto as network.sc_mine_rob_info;
        // The whole enemy snapshot is replaced, so guard details stored by earlier investigate
        // replies are dropped.
        _enemyMine = new EnemyMine(msg);
        _hps = new Dictionary<string, uint>();
        foreach (var hp in _enemyMine.Hps) {
            // Dictionary.Add throws if the same uuid appears twice in the hp list.
            _hps.Add(hp.uuid, hp.hp);
        }
        UpdateMineRobInfoCallback.Invoke();
    }
    /// <summary>
    /// Appends to the list taken from the last mine info message; no signal is fired.
    /// </summary>
    protected void AddMineRobRecord(object proto) {
        network.sc_single_mine_rob_record_add msg = proto as network.sc_single_mine_rob_record_add;
        //只对网络数据重新记录
        _mineRecords.Add(msg.record);
    }
    protected void GetMineRobInvestigate(object proto) {
        network.sc_mine_investigate_reply msg = proto as network.sc_mine_investigate_reply;
        // SetMineGuards indexes MineGuards by id, so the id must be one of the mines from the last
        // rob info message.
        _enemyMine.SetMineGuards(msg.id, msg.index, msg.guard_info);
        GetMineRobInvestigateCallback.Invoke();
    }

    protected void MineRobBattleEnter(object proto) {
        network.sc_mine_rob_enter_reply msg = proto as network.sc_mine_rob_enter_reply;
        if(msg.result) {
            OpponentHeroDate.GetInstence().OpponentPlayerNam = _enemyMine.PlayerName;
            // The server value is a percentage: 80 becomes 0.8.
            GameData.OFFLINE_DATA.HpRatio = msg.hp_ratio * 0.01f;
            OpponentHeroDate.GetInstence().Enemies = msg.heroes;
            // Uses _attackList from SendEnterBattle and _hps from the last rob info, so both must
            // be set before this reply arrives.
            MyMine.Instance.SetMine(40001, _attackList, msg.heroes, _hps);
        } else {
            // On failure only the server text is shown; no battle state changes.
            TipsUtils.ShowTextTips(msg.msg, null, "关闭");
        }
    }
    /// <summary>
    /// Only records the target; SendEnterBattle reads these two fields, so Rob must run before it.
    /// </summary>
    public void Rob(uint id,uint index) {
        _wannaRobId = id;
        _wannaRobIndex = index;
        WindowManager.GetInstance().OpenWindow("CrusadeSquadWin", CrusadeSquadController.SquadType.Mine);
    }
    public void SendEnterBattle(List<string> uuids) {
        _attackList = uuids;
        // player_uuid comes from the current enemy snapshot, so a rob info message must have
        // arrived first.
        network.cs_mine_rob_enter_request msg = new network.cs_mine_rob_enter_request {
            id = _wannaRobId,
            index = _wannaRobIndex,
            player_uuid = EnemyMineData.PlayerUuid,
        };
        msg.uuid.AddRange(uuids);
        // HideWaitWin is handed to SendProtoMsg as its callback; the EnterMineBattle wait window
        // is opened right after sending.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_ROB_ENTER_REQUEST, msg, HideWaitWin);
        TipsUtils.ShowWaitWin("EnterMineBattle");
    }
    protected void HideWaitWin() {
        TipsUtils.HideWaitWin("EnterMineBattle");
    }
    /// <summary>
    /// Linear search over own mines; null when no mine info has arrived yet or the id is absent.
    /// </summary>
    public network.pb_single_mine_info GetMineById(uint id) {
        if (_myMines != null) {
            foreach(var m in _myMines) {
                if(id == m.id) {
                    return m;
                }
            }
        }
        return null;
    }

    //计算体力
    protected void CalEnergy() {
        // Energy is only stepped once the stored countdown has fully elapsed and energy is below
        // the cap of 30. Example: energy 28, countdown 10 s, 25 s elapsed: the countdown becomes
        // -15, then each loop pass adds one point and one recovery period until the countdown is
        // positive or energy reaches 30; with a 60 s period that leaves energy 29 with 45 s to go.
        if (_mineEnergy < 30 && Time.realTimeMilli - _lastUpdateRobSustainTimeMilli >= _energyRecoveryTime * 1000f) {
            _energyRecoveryTime -= (Time.realTimeMilli - _lastUpdateRobSustainTimeMilli) * 0.001f;
            // Moving the timestamp to now makes the remaining countdown count from here, so the
            // same elapsed time is not subtracted twice.
            _lastUpdateRobSustainTimeMilli = Time.realTimeMilli;
            while ( _energyRecoveryTime <= 0 && _mineEnergy < 30) {
                _mineEnergy++;
                _energyRecoveryTime += SceneConstant.MINE_ENERGY_RECOVRY_SECOND;
            }
            // At the cap there is no countdown, so leftover time is discarded.
            if (_mineEnergy == 30) {
                _energyRecoveryTime = 0;
            }
        } else if (_mineEnergy >= 30) {
            // Full energy keeps the countdown at 0 and moves the timestamp forward.
            _energyRecoveryTime = 0;
            _lastUpdateRobSustainTimeMilli = Time.realTimeMilli;
        }
    }
    protected void HideHintInMain() {
        GameUtils.GameHintFunc("MiningWin", false);
    }
    protected void ShowHintInMain() {
        GameUtils.GameHintFunc("MiningWin", true);
    }
    public int GetEnergy() {
        CalEnergy();
        return (int)_mineEnergy;
    }
    public int GetEnergyRecoveryTime() {
        CalEnergy();
        // CalEnergy only rebases the timestamp when a point was earned, so the time elapsed since
        // it is subtracted here: countdown 40 s with 15 s elapsed gives 25.
        return (int)_energyRecoveryTime - (int)((Time.realTimeMilli - _lastUpdateRobSustainTimeMilli) * 0.001f);
    }

    //public
    public EnemyMine EnemyMineData {
        get { return _enemyMine; }
    }   
    public List<network.pb_single_mine_rob_record> MineRecords {
        get { return _mineRecords; }
    }
    public int SearchTimes {
        get { return _searchTimes; }
    }
    public long LastUpdateTimeMilli {
        get { return _lastUpdateTimeMilli; }
    }
    public Dictionary<string, uint> Hps {
        get { return _hps; }
    }
    public List<string> CannotBePickForDefence {
        get { return _cannotBePickForDefence; }
    }
    public List<string> AttackList {
        get { return _attackList; }
        set { _attackList = value; }
    }
}

public class EnemyMine {
    public string PlayerName;
    public string PlayerUuid;
    public string ServerId;
    public string ServerName;
    public float RestRobTime;
    public uint RobbingId;
    public List<string> UsedHeroUuids;
    public List<network.pb_mine_hero_hp> Hps;
    public List<network.pb_single_mine_info_for_rob> EnemyMines;
    public Dictionary<uint, Dictionary<uint,network.pb_mine_rob_enemy_single_guard>> MineGuards;
    public long LastUpdateRobTimeMilli;
    /// <summary>
    /// Copies the rob info fields and builds MineGuards: every mine id gets an inner dictionary
    /// even with no known guards, and only guard entries with a non-null, non-empty list are stored
    /// under their slot index. Dictionary.Add throws if two mines share an id.
    /// </summary>
    public EnemyMine(network.sc_mine_rob_info robInfo) {
        LastUpdateRobTimeMilli = Time.realTimeMilli;
        PlayerName = robInfo.player_name;   
        PlayerUuid = robInfo.player_uuid;
        ServerId =   robInfo.server_id;
        ServerName = robInfo.server_name;
        RestRobTime = robInfo.rest_rob_time;
        RobbingId =  robInfo.robbing;
        UsedHeroUuids = robInfo.used_hero_uuids;
        EnemyMines = robInfo.mines;
        Hps = robInfo.hps;
        MineGuards = new Dictionary<uint, Dictionary<uint, network.pb_mine_rob_enemy_single_guard>>();
        foreach (var m in EnemyMines) {
            MineGuards.Add(m.id, new Dictionary<uint, network.pb_mine_rob_enemy_single_guard>());
            foreach (var info in m.guard_infos) {
                if(info.guard_info != null && info.guard_info.list.Count > 0) {
                    MineGuards[m.id][info.index] = info.guard_info;
                }
            }
        }
    }
    /// <summary>
    /// Takes an int id and compares it with each mine's id cast to int; null when absent.
    /// </summary>
    public network.pb_single_mine_info_for_rob GetMineById(int id) {
        if (EnemyMines != null) {
            foreach (var m in EnemyMines) {
                if (id == (int)m.id) {
                    return m;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Returns null when either the mine id or the slot index has no stored guards.
    /// </summary>
    public network.pb_mine_rob_enemy_single_guard GetMineGuards(uint id,uint index) {
        if (MineGuards.ContainsKey(id) && MineGuards[id].ContainsKey(index)) {
            return MineGuards[id][index];
        }
        return null;
    }
    /// <summary>
    /// Overwrites the slot entry; the mine id must already be a key of MineGuards, or the outer
    /// indexer throws.
    /// </summary>
    public void SetMineGuards(uint id,uint index,network.pb_mine_rob_enemy_single_guard info) {
        MineGuards[id][index] = info;
    }

    
}
