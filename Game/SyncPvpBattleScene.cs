/*
 * Runs a two-player synchronized PVP battle scene whose progress is driven by server messages
 * registered in the constructor. After the lineup window opens, an enter notice sets the battle
 * type and uploads the player's heroes; the server's enter reply loads their assets, and
 * SecondInit builds and places the player's roles. Opponent data arrives as a player list or an
 * entry broadcast and is stored in the shared SyncPvpData; InitEnemyHeroes builds those roles once
 * their assets load. Whichever side finishes second turns the two leaders to face each other and
 * refreshes buffs. A begin message starts a countdown, switch messages change which hero is on the
 * field, and end messages show the result window and drop all listeners.
 */
using System.Collections.Generic;
using network;
using NetWork;
using UnityEngine;

public class SyncPvpBattleScene : NormalBattleScene {
    public SyncPvpBattleScene(int id)
        : base(id) {
        // The scene id selects the scene asset entry here and is used again by GetLoadList to
        // collect level assets.
        _sceneCameraId = 9998;
        _sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
        SyncPvpManager.Instance.Init();
        // Every handler below reads and writes battle state through this shared instance; Dispose
        // disposes it and nulls the field.
        _synData = SyncPvpData.Instance;
        AddListener();
    }

    private SyncPvpData _synData;

    /// <summary>
    /// Holds a player-list message that arrived before the player's own heroes were added;
    /// SecondInit replays it and then clears it.
    /// </summary>
    private object ExistOthersMsg;
    private string _loadingPlayerUuid;

    /// <summary>
    /// Assigned in OnOwnHeroEnterReply; SecondInit, InitEnemyHeroes, the switch methods and the
    /// result handlers all read it.
    /// </summary>
    public SyncPvpBattleController SyncBattleCon;

    /// <summary>
    /// Reports the default of 120 until OnBattleBegin replaces it with the server's value.
    /// </summary>
    public override float TimeLimit
    {
        get
        {
            return _timeLimit;
        }
    }
    /// <summary>
    /// These flags make each side's icon setup run once, either at the moment that side's roles are
    /// built or later from Update if the window's BWMono did not exist yet.
    /// </summary>
    private bool _isOwnHeroesIconInited;
    private bool _isEnemyHeroesIconInited;
    /// <summary>
    /// Set when UpdateRoleAngle has turned both leaders, so the facing is applied only one time.
    /// </summary>
    private bool _isRoleAngleUpdated;

    /// <summary>
    /// Spawn points keyed by player uuid, filled from the enter reply and from opponent data and
    /// read by GetPlayerInitPosition.
    /// </summary>
    private Dictionary<string, pb_battle_point> _heroesInitPosDic = new Dictionary<string, pb_battle_point>();
    private float _timeLimit = 120f;

    public override void Init() {
        base.Init();
        // Battle speed goes back to 1, and the camera watches the origin until a player role
        // exists.
        Time.BattleAccel = 1f;
        SceneController._nowSceneManager._roleCamera.WatchPos(Vector3.zero);
        (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).ForceJoystick = true;
        WindowManager.GetInstance().OpenWindow("HighLadderLineup");
        // The list is replaced here, so roles from earlier states are not carried over;
        // AddSynPvpPlayer fills it.
        _playerList = new List<PlayerRole>();
        WindowManager.GetInstance().OpenWindow("BattleCountWin");
    }

    /// <summary>
    /// Each callback added here has a matching removal in RemoveProtoListener, so the two lists
    /// must change together.
    /// </summary>
    protected void AddListener() {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ENTER_NOTICE, OnEnterNotice);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FAIR_ENTER_NOTICE, OnFairEnterNotice);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BROADCAST_ENTER_AND_QUIT, OnOtherEnterOrExitScene);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GET_OTHER_PLAYERS, InitOthersInScene);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BATTLE_ENTER_REPLY, OnOwnHeroEnterReply);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BROADCAST_MONSTER_CREATE, OnSummonCreate);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FAIR_END_BACK, OnFairBattleOver);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LADDER_END_BACK, OnLadderBattleOver);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_BATTLE_BEGIN, OnBattleBegin);
    }

    private void OnBattleBegin(object proto) {
        sc_battle_begin msg = proto as sc_battle_begin;
        // left_time is divided by 1000 before being stored, e.g. 90000 becomes 90, and that value
        // replaces the 120 default.
        _timeLimit = msg.left_time / 1000;
        StartCount();
    }

    private void OnFairEnterNotice(object proto) {
        sc_fair_enter_notice msg = proto as sc_fair_enter_notice;
        // A flag of 1 is ignored; any other value enters the battle as type 2 (type 1 in
        // OnEnterNotice), and UploadOwnHeroes sends that type with the heroes.
        if (msg.flag == 1)
            return;
        _synData.SyncBattleType = 2;
        WindowManager.GetInstance().CloseWindow("HighLadderLineup");
        UploadOwnHeroes();
    }

    /// <summary>
    /// 接收是否正式PVP的通知
    /// </summary>
    /// <param name="proto"></param>
    private void OnEnterNotice(object proto) {
        sc_enter_notice msg = (sc_enter_notice)proto;
        // Same path as OnFairEnterNotice, but the battle type becomes 1.
        if (msg.flag == 1)
            return;
        _synData.SyncBattleType = 1;
        WindowManager.GetInstance().CloseWindow("HighLadderLineup");
        UploadOwnHeroes();
    }

    private void OnOwnHeroEnterReply(object proto) {
        // The callback unregisters itself so the reply is handled once; a second Add under the
        // same player key below would throw.
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BATTLE_ENTER_REPLY, OnOwnHeroEnterReply);
        // The battle window controller is created here, before SecondInit and InitEnemyHeroes read
        // SyncBattleCon.
        ControlerManager.GetControler("SyncPvpBattleWin").Create();
        SyncBattleCon = ControlerManager.GetControler("SyncPvpBattleWin") as SyncPvpBattleController;
        sc_battle_enter_reply msg = (sc_battle_enter_reply)proto;
        // The empty list is only a placeholder; it is replaced by the received heroes three lines
        // below.
        _synData.AllHeroesDic.Add(GameData.PLAYER_DATA.PlayerUuid, new List<hero>());
        // A lineup of any size other than three only shows a tip; loading continues with the list
        // as received.
        if (msg.heroes.Count != 3)
            TipsUtils.ShowTextTips("Error: 己方英雄数据出错 " + msg.heroes.Count);
        _synData.AllHeroesDic[GameData.PLAYER_DATA.PlayerUuid] = msg.heroes;
        // The leader uuid decides which built role becomes _playerRole in SecondInit.
        _synData.MyFightingHeroUuId = msg.leader_hero_uuid;
        _heroesInitPosDic.Add(GameData.PLAYER_DATA.PlayerUuid, msg.pos);
        LoadOwnRoleResource(msg.heroes);
    }

    /// <summary>
    /// Gathers asset names for every non-null hero and loads them under the SynPvp tag, which
    /// ExitForMain later unloads; ResourceLoaded runs when loading completes. A null or empty list
    /// returns without loading, so SecondInit is never reached.
    /// </summary>
    private void LoadOwnRoleResource(List<hero> list) {
        if (list == null || list.Count == 0)
            return;
        List<string> res = new List<string>();
        foreach (hero item in list) {
            if (item != null)
                ResourceUtils.GetAssetsForRole(res, item);
        }
        MyResourceManager.GetInstance().LoadResources(res.ToArray(), "SynPvp", ResourceLoaded);
    }

    private void ResourceLoaded() {
        Debug.LogError("己方英雄资源加载完成！");
        // SecondInit indexes the player's entry directly, so it only runs when the enter reply has
        // stored one.
        if (_synData.AllHeroesDic.ContainsKey(GameData.PLAYER_DATA.PlayerUuid)) {
            SecondInit();
        }
    }

    /// <summary>
    /// Both overrides are left empty: roles are created from server messages, and the battle clock
    /// starts through OnBattleBegin and StartCount.
    /// </summary>
    protected override void GeneratePlayers() {
    }

    protected override void StarTime() {
    }

    /// <summary>
    /// Returns the stored spawn point for the uuid, or the origin (0, 0, 0) when there is no entry
    /// or the entry is null.
    /// </summary>
    private Vector3 GetPlayerInitPosition(string uid) {
        Vector3 result = new Vector3();
        if (_heroesInitPosDic.ContainsKey(uid) && _heroesInitPosDic[uid] != null) {
            result.x = _heroesInitPosDic[uid].pos_x;
            result.y = _heroesInitPosDic[uid].pos_y;
            result.z = _heroesInitPosDic[uid].pos_z;
        }
        return result;
    }

    /// <summary>
    /// Builds every own hero, makes the leader _playerRole, places it at its spawn point and hands
    /// it to the camera.
    /// </summary>
    protected void SecondInit() {
        Vector3 ownInitPos = GetPlayerInitPosition(GameData.PLAYER_DATA.PlayerUuid);
        Vector3 ownCamera = GetPlayerEulerAngles();
        foreach (hero item in _synData.AllHeroesDic[GameData.PLAYER_DATA.PlayerUuid])
            AddSynPvpPlayer(item, Camps.PLAYER);
        // Halo skills are set up for all own-camp roles, benched ones included; if no role matches
        // the leader uuid, _playerRole keeps its previous value.
        foreach (SyncPvpRole role in _playerList) {
            if (role.Camp != Camps.PLAYER)
                continue;
            role.InitializeHaloSkill();
            if (role.UUID == _synData.MyFightingHeroUuId) {
                _playerRole = role;
            }
        }
        new Timer(0.1f, PlayRoleSound, 1, true);
        _playerRole.GameView.transform.position = ownInitPos;
        _playerRole.GameView.transform.eulerAngles = ownCamera;
        _playerRole.SwapIn();
        SceneController._nowSceneManager._roleCamera._target = _playerRole.GameView.transform;
        SceneController._nowSceneManager._roleCamera.AddTarget(_playerRole);
        // Registering the leader under the player's uuid is what UpdateRoleAngle, the switch
        // methods and summon creation look up.
        _synData.RoleViewsDic.Add(GameData.PLAYER_DATA.PlayerUuid, _playerRole);
        _synData.IsOwnHeroesAdded = true;
        // When BWMono is not ready yet, Update performs the icon setup later.
        if (SyncBattleCon.BWMono != null) {
            _isOwnHeroesIconInited = true;
            SyncBattleCon.BWMono.InitOwnHeroesIcon();
        }
        // Only the second side to finish runs facing and buff setup; InitEnemyHeroes holds the
        // mirror check.
        if (_synData.IsEnemyHeroesAdded) {
            UpdateRoleAngle();
            SyncPvpManager.Instance.InitRoleBuff();
        }
        // A player list buffered while the player's heroes were missing is processed now.
        if (ExistOthersMsg != null) {
            InitOthersInScene(ExistOthersMsg);
            ExistOthersMsg = null;
        }
    }

    /// <summary>
    /// 包括自己在內的场景内所有人员
    /// </summary>
    /// <param name="proto"></param>
    private void InitOthersInScene(object proto) {
        // Messages that arrive before the player's own heroes exist are parked in ExistOthersMsg;
        // a newer one overwrites an older one.
        if (!_synData.IsOwnHeroesAdded) {
            ExistOthersMsg = proto;
            return;
        }
        sc_get_other_players msg = (sc_get_other_players)proto;
        if (msg.other_players == null || msg.other_players.Count == 0) {
            Debug.LogError("Error: sc_get_other_players 中 msg.other_players.Count=0");
            return;
        }
        foreach (pb_battle_hero_info item in msg.other_players) {
            // The list includes the local player, who is skipped.
            if (item.player_uuid == GameData.PLAYER_DATA.PlayerUuid)
                continue;
            // AllHeroesDic holds the local player and at most one opponent; any further entry
            // stops the loop with a tip. The cap is checked before an older entry for the same
            // uuid is removed, so a repeat entry is refused while two are stored.
            if (_synData.AllHeroesDic.Count >= 2) {
                TipsUtils.ShowTextTips("Error：超出两人限制");
                return;
            }
            // Earlier entries for this uuid are cleared so the Adds below do not throw on a
            // repeated player.
            if (_synData.AllHeroesDic.ContainsKey(item.player_uuid))
                _synData.AllHeroesDic.Remove(item.player_uuid);
            if (_heroesInitPosDic.ContainsKey(item.player_uuid))
                _heroesInitPosDic.Remove(item.player_uuid);
            _synData.EnemyUuId = item.player_uuid;
            _synData.EnemyFightingHeroUuid = item.hero_uuid;
            _heroesInitPosDic.Add(item.player_uuid, item.pos);
            _synData.AllHeroesDic.Add(item.player_uuid, item.heroes);
            // InitEnemyHeroes runs as the load callback once these assets are loaded.
            LoadEnemysResource();
            _synData.EnemyPlayerName = item.player_name;
        }
    }

    private void OnOtherEnterOrExitScene(object proto) {
        sc_broadcast_enter_and_quit msg = proto as sc_broadcast_enter_and_quit;
        // Flag 1 is an entry and takes the same storage steps as InitOthersInScene; any other flag
        // is handled as a departure.
        if (msg.flag == 1) {
            if (_synData.AllHeroesDic.Count >= 2) {
                TipsUtils.ShowTextTips("Error：超出该玩法人数限制");
                return;
            }
            if (_synData.AllHeroesDic.ContainsKey(msg.player_uuid))
                _synData.AllHeroesDic.Remove(msg.player_uuid);
            if (_heroesInitPosDic.ContainsKey(msg.player_uuid))
                _heroesInitPosDic.Remove(msg.player_uuid);
            _synData.EnemyUuId = msg.player_uuid;
            _synData.EnemyFightingHeroUuid = msg.hero_uuid;
            _heroesInitPosDic.Add(msg.player_uuid, msg.pos);
            _synData.AllHeroesDic.Add(msg.player_uuid, msg.heroes);
            LoadEnemysResource();
            _synData.EnemyPlayerName = msg.player_name;
        }
        else {
            // Only the registered leader view is disposed and removed here; its GameObject is
            // destroyed only while active in the hierarchy, and ClearPlayerInfo then clears the
            // stored data for that uuid.
            if (_synData.RoleViewsDic.ContainsKey(msg.player_uuid)) {
                PlayerRole oppo = _synData.RoleViewsDic[msg.player_uuid] as PlayerRole;
                oppo.Dispose();
                if (oppo.GameView.activeInHierarchy)
                    GameObject.Destroy(oppo.GameView);
                if (_playerList.Contains(oppo))
                    _playerList.Remove(oppo);
                _synData.RoleViewsDic.Remove(msg.player_uuid);
            }
            _synData.ClearPlayerInfo(msg.player_uuid);
        }
    }

    private void LoadEnemysResource() {
        // Nothing loads without an opponent uuid, or when that opponent has no stored heroes.
        if (string.IsNullOrEmpty(_synData.EnemyUuId))
            return;
        List<string> res = new List<string>();
        if (!_synData.AllHeroesDic.ContainsKey(_synData.EnemyUuId) || _synData.AllHeroesDic[_synData.EnemyUuId].Count == 0)
            return;
        foreach (hero item in _synData.AllHeroesDic[_synData.EnemyUuId]) {
            ResourceUtils.GetAssetsForRole(res, item);
        }
        MyResourceManager.GetInstance().LoadResources(res.ToArray(), "SynPvp", InitEnemyHeroes);
    }

    private void InitEnemyHeroes() {
        // A view from an earlier entry of this opponent is destroyed first, so the leader can be
        // registered again without a duplicate key.
        if (_synData.RoleViewsDic.ContainsKey(_synData.EnemyUuId)) {
            GameObject.Destroy(_synData.RoleViewsDic[_synData.EnemyUuId].GameView);
            _synData.RoleViewsDic.Remove(_synData.EnemyUuId);
        }
        List<hero> list = _synData.AllHeroesDic[_synData.EnemyUuId];
        for (int i = 0; i < list.Count; i++) {
            hero heroData = list[i];
            // Every opponent hero is built with camp 2; only the one matching
            // EnemyFightingHeroUuid is placed, turned, registered and swapped in.
            SyncPvpRole role = AddSynPvpPlayer(list[i], 2);
            if (role == null)
                continue;
            if (heroData.uuid == _synData.EnemyFightingHeroUuid) {
                role.GameView.transform.position = GetPlayerInitPosition(_synData.EnemyUuId);
                role.GameView.transform.eulerAngles = GetPlayerEulerAngles();
                _synData.RoleViewsDic.Add(_synData.EnemyUuId, role);
                role.SwapIn();
            }
        }
        _synData.IsEnemyHeroesAdded = true;
        if (SyncBattleCon.BWMono != null) {
            _isEnemyHeroesIconInited = true;
            SyncBattleCon.BWMono.InitEnemyHeroesIcon();
        }
        if (_synData.IsOwnHeroesAdded) {
            UpdateRoleAngle();
            SyncPvpManager.Instance.InitRoleBuff();
        }
    }

    private SyncPvpRole AddSynPvpPlayer(hero data, int camp) {
        // Each role starts at (200, 1000, 200), the same point the switch methods move a
        // swapped-out hero to, and keeps it until something places it.
        SyncPvpRole role = new SyncPvpRole(new Vector3(200, 1000, 200), MaxRoleId, data, camp, Vector3.zero);
        role.NavMeshA.radius = 0f;
        // PlayerDie is subscribed here and unsubscribed in EndThisScene.
        role.DieFunc += PlayerDie;
        // Update drives every role in this list whose controller exists and which is active.
        _playerList.Add(role);
        return role;
    }

    private void OnSummonCreate(object proto) {
        sc_broadcast_monster_create msg = proto as sc_broadcast_monster_create;
        // Summons are ignored when their owner has no registered view or is dead.
        if (!_synData.RoleViewsDic.ContainsKey(msg.player_uuid) || _synData.RoleViewsDic[msg.player_uuid].isDead)
            return;
        PlayerRole owner = (PlayerRole)_synData.RoleViewsDic[msg.player_uuid];
        if (msg.monster_list == null || msg.monster_list.Count == 0)
            return;
        foreach (pb_monster_info info in msg.monster_list) {
            Vector3 position = new Vector3(info.pos.pos_x, info.pos.pos_y, info.pos.pos_z);
            SummonRole summon = AddSummonRole(position, 15f, owner, info.duration, info);
            // A summon uuid seen again replaces its earlier entry in RoleViewsDic.
            if (_synData.RoleViewsDic.ContainsKey(info.monster_uuid))
                _synData.RoleViewsDic.Remove(info.monster_uuid);
            _synData.RoleViewsDic.Add(info.monster_uuid, summon);
        }
    }

    public SummonRole AddSummonRole(Vector3 position, float vd, RoleBase summoner, float aliveTime, pb_monster_info pinfo) {
        // The summon takes the summoner's camp; EndThisScene and ExitForMain only act on summons
        // of Camps.PLAYER.
        SummonRole summon = new SyncSummonRole(position, MaxRoleId, (int)pinfo.monster_type_id, vd, 0, summoner.Camp, summoner, aliveTime, pinfo);
        summon.NavMeshA.radius = 0f;
        _summonList.Add(summon);
        summon.DieFunc += SummonDie;
        return summon;
    }

    /// <summary>
    /// 更新角色朝向
    /// </summary>
    private void UpdateRoleAngle() {
        // Runs only once both sides are built, and at most once in total.
        if (!_synData.IsOwnHeroesAdded || !_synData.IsEnemyHeroesAdded)
            return;
        if (_isRoleAngleUpdated)
            return;
        if (_synData.RoleViewsDic.ContainsKey(GameData.PLAYER_DATA.PlayerUuid) &&
            _synData.RoleViewsDic.ContainsKey(_synData.EnemyUuId)) {
            _isRoleAngleUpdated = true;
            PlayerRole own = _synData.RoleViewsDic[GameData.PLAYER_DATA.PlayerUuid] as PlayerRole;
            PlayerRole enemy = _synData.RoleViewsDic[_synData.EnemyUuId] as PlayerRole;
            // Each leader is turned toward the other on the horizontal plane: the x,z offset goes
            // through the helper, and its x result is used as an angle in radians and converted to
            // degrees for the y rotation, e.g. pi/2 gives 90.
            Vector3 delta = enemy.GameView.transform.position - own.GameView.transform.position;
            Vector2 vector = VectorUtils.ConvertPositionToAngleDistance2D(new Vector2(delta.x, delta.z));
            own.GameView.transform.rotation = Quaternion.Euler(new Vector3(0, (float)(vector.x * 180 / System.Math.PI), 0));
            delta = own.GameView.transform.position - enemy.GameView.transform.position;
            vector = VectorUtils.ConvertPositionToAngleDistance2D(new Vector2(delta.x, delta.z));
            enemy.GameView.transform.rotation = Quaternion.Euler(new Vector3(0, (float)(vector.x * 180 / System.Math.PI), 0));
        }
    }

    protected void StartCount() {
        // StartPvp is scheduled by a Timer created with 3 while the count window starts its
        // display.
        new Timer(3, StartPvp, 0, true);
        (ControlerManager.GetControler("BattleCountWin") as BattleCountController).StartCount();
    }

    protected void StartPvp() {
        // A further timer removes the count window; the battle window's clock starts from 0 and
        // IsSyncPvpStart marks the fight as running.
        new Timer(0.7f, RemoveCountWin, 1, true);
        if (SyncBattleCon != null)
            SyncBattleCon.SetAndStartTime(0f);
        _synData.IsSyncPvpStart = true;
    }

    protected void RemoveCountWin() {
        WindowManager.GetInstance().RemoveWindow("BattleCountWin");
    }

    public override void PlayerDie(ObjectBase role) {
        base.PlayerDie(role);
    }

    /// <summary>
    /// Controllers of active roles and of living, active summons get their per-frame Update and a
    /// RunPerTenthSecond call.
    /// </summary>
    public override void Update(float deltaTime) {
        foreach (PlayerRole role in _playerList) {
            if (role.Controller != null && role.Active) {
                role.Controller.Update(deltaTime);
                role.Controller.RunPerTenthSecond();
            }
        }
        if (_summonList != null && _summonList.Count > 0) {
            foreach (SummonRole summon in _summonList) {
                if (!summon.isDead && summon.Active) {
                    summon.Controller.Update(deltaTime);
                    summon.Controller.RunPerTenthSecond();
                }
            }
        }
        // Fallback for icon setup when BWMono did not exist at the time the roles were built.
        if (SyncBattleCon != null && SyncBattleCon.BWMono != null) {
            if (!_isOwnHeroesIconInited && _synData.IsOwnHeroesAdded) {
                _isOwnHeroesIconInited = true;
                SyncBattleCon.BWMono.InitOwnHeroesIcon();
            }
            if (!_isEnemyHeroesIconInited && _synData.IsEnemyHeroesAdded) {
                _isEnemyHeroesIconInited = true;
                SyncBattleCon.BWMono.InitEnemyHeroesIcon();
            }
        }
    }

    /// <summary>
    /// The new hero must be own-camp, alive and match the message uuid; the first match wins.
    /// </summary>
    public void SwitchOwnHero(sc_battle_self_switch_hero msg) {
        PlayerRole newRole = null;
        foreach (PlayerRole role in _playerList) {
            if (role.UUID == msg.hero_uuid && role.Camp == Camps.PLAYER && !role.isDead) {
                newRole = role;
                break;
            }
        }
        if (newRole != null)
        {
            // The incoming hero takes over the outgoing one's position and rotation, while the
            // outgoing one is moved to (200, 1000, 200), its repel cleared, swapped out and
            // dropped from the camera.
            Vector3 position = _playerRole.GameView.transform.position;
            Quaternion rotation = _playerRole.GameView.transform.rotation;
            _playerRole.GameView.transform.position = new Vector3(200, 1000, 200);
            (_playerRole.Controller as SyncPlayerController).ClearRepel();
            _playerRole.SwapOut(true);
            SceneController._nowSceneManager._roleCamera.RemoveTarget(_playerRole);
            _playerRole = newRole;
            _synData.MyFightingHeroUuId = msg.hero_uuid;
            _playerRole.GameView.transform.position = position;
            _playerRole.GameView.transform.rotation = rotation;
            _playerRole.SwapIn();
            // The player's uuid now maps to the new hero, so later lookups find it.
            _synData.RoleViewsDic[GameData.PLAYER_DATA.PlayerUuid] = newRole;
            SoundManager.GetInstance().LoadAndPlayRoleSounds(_playerRole.NowModelName);
            SceneController._nowSceneManager._roleCamera.AddTarget(_playerRole);
            SceneController._nowSceneManager._roleCamera._target = _playerRole.GameView.transform;
            SyncBattleCon.BWMono.SwitchOwnRoleUI(msg);
            EffectManager.CreateEffect(5027, null, _playerRole.GameView.transform.position, null, -2);
            //如果切换的目标是己方，则需要打断之前的玩家状态、
            if (_synData.RoleViewsDic.ContainsKey(_synData.EnemyUuId)) {
                RoleBase enemyController = _synData.RoleViewsDic[_synData.EnemyUuId];
                if (enemyController == null) {
                    return;
                }
                if (enemyController is PlayerRole) {
                    if ((enemyController as PlayerRole).Controller._order._target != null) {
                        (enemyController as PlayerRole).Controller._order._target = null;
                    }
                    if ((enemyController as PlayerRole).Controller._order._behavior == "attack_behavior") {
                        (enemyController as PlayerRole).Controller._order._behavior = "Idle";
                    }
                }
            }
        }
        else
            TipsUtils.ShowTextTips("Error：英雄切换失败，UID不存在或该英雄已死亡");
        // Reached after a switch and after a failed lookup alike, but not after the early return
        // above.
        _synData.IsSwitchingRole = false;
        SyncPvpManager.Instance.InitRoleBuff();
    }

    /// <summary>
    /// Mirror of SwitchOwnHero for the opponent, matching living roles outside Camps.PLAYER; it
    /// leaves the camera, sounds and IsSwitchingRole alone.
    /// </summary>
    public void SwitchEnemyHero(sc_battle_broadcast_switch_hero msg) {
        PlayerRole newRole = null;
        foreach (PlayerRole role in _playerList) {
            if (role.UUID == msg.leader_hero.uuid && role.Camp != Camps.PLAYER && !role.isDead) {
                newRole = role;
                break;
            }
        }
        if (newRole != null) {
            // RoleViewsDic is indexed directly, so the opponent uuid must already be registered; a
            // view that is not a PlayerRole returns without change.
            PlayerRole oldRole = _synData.RoleViewsDic[_synData.EnemyUuId] as PlayerRole;
            if (oldRole == null)
            {
                return;
            }
            Vector3 position = oldRole.GameView.transform.position;
            Quaternion rotation = oldRole.GameView.transform.rotation;
            oldRole.GameView.transform.position = new Vector3(200, 1000, 200);
            (oldRole.Controller as SyncPlayerController).ClearRepel();
            oldRole.SwapOut(true);
            SceneController._nowSceneManager._roleCamera.RemoveTarget(oldRole);
            // From here on oldRole refers to the incoming hero.
            oldRole = newRole;
            _synData.EnemyFightingHeroUuid = msg.leader_hero.uuid;
            oldRole.GameView.transform.position = position;
            oldRole.GameView.transform.rotation = rotation;
            oldRole.SwapIn();
            _synData.RoleViewsDic[_synData.EnemyUuId] = newRole;
            SyncBattleCon.BWMono.SwitchEnemyRoleUI(msg);
            EffectManager.CreateEffect(5027, null, oldRole.GameView.transform.position, null, -2);
            if (_synData.RoleViewsDic.ContainsKey(GameData.PLAYER_DATA.PlayerUuid)) {
                PlayerRole player = _synData.RoleViewsDic[GameData.PLAYER_DATA.PlayerUuid] as PlayerRole;
                // If the local leader had a target, that target moves to the new opponent hero.
                if (player.Controller._order._target != null) {
                    player.Controller._order._target = oldRole;
                }
            }

        }
    }

    // ---------------------------------PVE结果----------1-胜利， 2-失败--------------------
    private void OnLadderBattleOver(object proto) {
        sc_ladder_end_back msg = proto as sc_ladder_end_back;
        WindowManager.GetInstance().CloseWindow("HighLadderLineup");
        RemoveProtoListener();
        WindowManager.GetInstance().OpenWindow("HighLadderResultWin");
        HighLadderResultController con = ControlerManager.GetControler("HighLadderResultWin") as HighLadderResultController;
        // result 0 maps to 2 (loss) and any other value to 1 (win), matching the header codes;
        // score and point are cast to int.
        con.SetResult(msg.result == 0 ? 2 : 1, (int)msg.score, (int)msg.point);
        SyncBattleCon.BWMono.StopTime();
        if (msg.result == 0) {
            Debug.LogError("战斗结束，失败");
        }
        else {
            Debug.LogError("战斗结束，胜利");
        }
    }
    // ---------------------------------PVP结果----------1-胜利， 2-失败--------------------
    private void OnFairBattleOver(object proto) {
        sc_fair_end_back msg = proto as sc_fair_end_back;
        WindowManager.GetInstance().CloseWindow("HighLadderLineup");
        RemoveProtoListener();
        WindowManager.GetInstance().OpenWindow("HighLadderResultWin");
        HighLadderResultController con = ControlerManager.GetControler("HighLadderResultWin") as HighLadderResultController;
        con.SetResult(msg.result == 0 ? 2 : 1, (int)msg.score, (int)msg.point);

        if (SyncBattleCon != null)
            SyncBattleCon.EndBattle();
        
        // Every living player role and monster is set to idle_behavior with no target; the local
        // player's entry also has its AI target cleared first.
        foreach (var role in _synData.RoleViewsDic) {
            if (role.Key == GameData.PLAYER_DATA.PlayerUuid && role.Value != null && !role.Value.isDead) {
                (role.Value as SyncPvpRole).AI._target = null;
            }
            if (role.Value == null || role.Value.isDead) {
                continue;
            }
            if (role.Value is PlayerRole) {
                (role.Value as SyncPvpRole).Controller._order._behavior = "idle_behavior";
                (role.Value as SyncPvpRole).Controller._order._target = null;
            }
            else if (role.Value is MonsterRole) {
                (role.Value as MonsterRole).Controller._order._behavior = "idle_behavior";
                (role.Value as MonsterRole).Controller._order._target = null;
            }
        }
    }

    /// <summary>
    /// Always returns false, turning off the base swap; hero changes go through SwitchOwnHero
    /// instead.
    /// </summary>
    public override bool SwapPlayerRole(int roleUid) {
        return false;
    }

    public override List<string> GetLoadList() {
        List<string> ret = base.GetLoadList();
        if (ret == null)
            ret = new List<string>();
        //人物需要再缓存池中等待，不用在这里加载
        ResourceUtils.GetAssetsForLevel(ret, _sceneCameraId);
        // The result is the base list, or an empty list if that was null, plus the level assets
        // for _sceneCameraId.
        return ret;
    }

    /// <summary>
    /// Sends the lineup as CS_ENTER_AND_QUIT with flag 1, the level name and the battle type. Slot
    /// keys 1 to 3 map to list index key minus 1, and key 1 is the leader; a key outside that range
    /// would throw. Unused slots are removed, e.g. keys 1 and 3 give [a, empty, c], then [a, c].
    /// </summary>
    public void UploadOwnHeroes() {
        if (GameData.MY_HIGH_LADDER_DATA.MyBattleRoles == null)
            return;
        Dictionary<int, DataRole> role = GameData.MY_HIGH_LADDER_DATA.MyBattleRoles;
        cs_enter_and_quit msg = new cs_enter_and_quit();
        msg.flag = 1;
        for (int i = 0; i < 3; i++) {
            msg.hero_uuid_list.Add(string.Empty);
        }
        foreach (var item in role) {
            msg.hero_uuid_list[item.Key - 1] = item.Value.Uuid;
            if (item.Key == 1) {
                msg.leader_hero_uuid = item.Value.Uuid;
                SyncPvpData.Instance.MyFightingHeroUuId = item.Value.Uuid;
            }
        }
        // Walking backward keeps RemoveAt from shifting indexes that are still to be checked.
        for (int i = msg.hero_uuid_list.Count - 1; i >= 0; i--) {
            if (msg.hero_uuid_list[i] == string.Empty) {
                msg.hero_uuid_list.RemoveAt(i);
            }
        }
        msg.map_type = Application.loadedLevelName;
        msg.battle_type = (uint)_synData.SyncBattleType;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ENTER_AND_QUIT, msg);
    }

    /// <summary>
    /// Removes every callback registered in AddListener, after the base class removes its own.
    /// </summary>
    protected override void RemoveProtoListener() {
        base.RemoveProtoListener();
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_ENTER_NOTICE, OnEnterNotice);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FAIR_ENTER_NOTICE, OnFairEnterNotice);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BATTLE_ENTER_REPLY, OnOwnHeroEnterReply);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_GET_OTHER_PLAYERS, InitOthersInScene);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BROADCAST_ENTER_AND_QUIT, OnOtherEnterOrExitScene);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BROADCAST_MONSTER_CREATE, OnSummonCreate);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FAIR_END_BACK, OnFairBattleOver);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_LADDER_END_BACK, OnLadderBattleOver);
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_BATTLE_BEGIN, OnBattleBegin);
    }

    protected override void EndThisScene() {
        // Later calls return at once, so the teardown below runs only once.
        if (_sceneEnded) {
            return;
        }
        _sceneEnded = true;
        if (SyncBattleCon != null && SyncBattleCon.MonoObject != null)
            SyncBattleCon.StopTime();
        // Adds the time spent since _enterTime to the kill counter's total.
        _killCount._time += Time.time - _enterTime;
        RemoveProtoListener();
        foreach (PlayerRole role in _playerList) {
            if (role != null) {
                role.AI.CleanTargets();
                role.DieFunc -= PlayerDie;
            }
        }
        // Only summons of Camps.PLAYER are unsubscribed from SummonDie.
        foreach (SummonRole role in _summonList) {
            if (role.Camp == Camps.PLAYER)
                role.DieFunc -= SummonDie;
        }
        if (_playerRole != null) {
            _playerRole.KillAllBuffAndInactiveSkillAndTargets(false);
        }
        ClearAllMonsters();
        ClickEffectManager.Instance.DestroyGround();
        ClickEffectManager.Instance.DestroyRole();
    }

    /// <summary>
    /// Releases camera targets and joystick forcing, disposes scene state, destroys every role and
    /// each living player-camp summon, then unloads everything loaded under the SynPvp tag.
    /// </summary>
    public override void ExitForMain() {
        SceneController._nowSceneManager._roleCamera.RemoveAllTarget();
        (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).ForceJoystick = false;
        Dispose();
        foreach (var role in _playerList) {
            if (role != null) {
                role.Dispose();
                GameObject.Destroy(role.GameView);
            }
        }
        _playerList.Clear();
        foreach (var summon in _summonList) {
            if (!summon.isDead && summon.Camp == Camps.PLAYER) {
                summon.Dispose();
                GameObject.Destroy(summon.GameView);
            }
        }
        MyResourceManager.GetInstance().UnloadSignResources("SynPvp", false);
        SyncPvpManager.Instance.Dispose();
    }

    public override void SendExitMsg() {
        // Flag 2 is the counterpart of the flag 1 sent by UploadOwnHeroes; HideWaitForEnd is
        // passed as the send callback.
        base.SendExitMsg();
        cs_enter_and_quit msg = new cs_enter_and_quit();
        msg.flag = 2;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ENTER_AND_QUIT, msg, HideWaitForEnd);
    }

    public override void Dispose() {
        base.Dispose();
        // The shared data is disposed and the field nulled, and _heroesInitPosDic is nulled below,
        // so no handler that uses either may run after this.
        if (_synData != null) {
            _synData.Dispose();
            _synData = null;
        }
        if (SyncBattleCon != null) {
            SyncBattleCon.Dispose();
            SyncBattleCon = null;
        }
        ExistOthersMsg = null;
        _heroesInitPosDic.Clear();
        _heroesInitPosDic = null;
        WindowManager.GetInstance().CloseWindow("HighLadderResultWin");
        // Both ladder lineups are emptied, so UploadOwnHeroes finds no saved roles until they are
        // filled again.
        GameData.MY_HIGH_LADDER_DATA.MyBattleRoles.Clear();
        GameData.MY_HIGH_LADDER_DATA.EnemyBattleRoles.Clear();
    }
}
