/*
 * Runs a multi-stage expedition battle on top of NormalBattleScene. Heroes run forward along z
 * toward targets 100 units ahead, where the stage's monsters wait. Once every monster is dead and
 * the three fielded heroes reach their targets, everything is shifted back 100 units and the next
 * stage begins. Two flags gate each transition: _monsterReady is set when the next stage's
 * monsters are loaded and spawned, and _heroReady when the heroes are in place. ContinueRunning
 * acts only when both hold, so whichever finishes last drives the step. The run ends in a win once
 * the next stage passes the unlocked limit, or in a fail when no fielded hero is left alive.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using network;

public class ExpeditionBattleScene : NormalBattleScene
{
    #region 数据
    /// <summary>
    /// Key into base_expedition, player_level_to_expedition_monster_config and
    /// base_expedition_strength. It is read once from the saved expedition data.
    /// </summary>
    private int _levelFlag;
    /// <summary>
    /// Stage currently being fought. It equals _nextStage at start-up and right after a shift, and
    /// trails it by one while the next stage loads.
    /// </summary>
    private EncodeInt _stage = new EncodeInt(0);
    /// <summary>
    /// Stage the session resumed at. It offsets the every-fifth-stage lineup check in
    /// ContinueRunning.
    /// </summary>
    private int _startStage;
    /// <summary>
    /// Stage whose monsters are loaded or loading. This is the value compared against the run
    /// limits and used to index the strength list.
    /// </summary>
    private EncodeInt _nextStage = new EncodeInt(0);
    /// <summary>
    /// Monster config chosen at random for _nextStage. The timed CreateMonsters steps and the
    /// preview in RunTenthSecond read it after the load completes.
    /// </summary>
    private int _randomStageId;

    /// <summary>
    /// Both flags must be true for ContinueRunning to advance. RandomAndLoadMonsters clears
    /// _monsterReady, and RealStartNextStage and OpenChangeInWarWindowsAndSave clear _heroReady.
    /// </summary>
    private bool _monsterReady = false;
    private bool _heroReady = false;
    /// <summary>
    /// Time.time before which InviteFriendBack ignores a reply. It is restored from saved data in
    /// Init.
    /// </summary>
    private float _nextInvitedTime = 0;
    #endregion

    #region 与场景相关的
    private ExpeditionBattleController _expeditionBattleCon = null;
    /// <summary>
    /// Set in Init to Time.time minus the saved running time, so elapsed time carries on across
    /// sessions.
    /// </summary>
    private float _startTime = 0;
    /// <summary>
    /// Sized to MAX_EXPEDITION_ROLE + 2. Slots 0-2 mirror the fielded heroes, slots 3 to MAX-1 are
    /// the bench, and the last two slots receive heroes swapped off the field.
    /// </summary>
    private List<ExpeditionPlayer> _expeditionPlayerList = new List<ExpeditionPlayer>();

    /// <summary>
    /// Monsters spawned for _nextStage. They stay here, outside _monsterList, until ContinueRunning
    /// shifts the stage and swaps the lists.
    /// </summary>
    private List<MonsterRole> _nextStageMonsters = new List<MonsterRole>();
    
    /// <summary>
    /// Spawn points for player slots 0-3. Slot 3 is used only by the invited friend.
    /// </summary>
    private static Vector3[] START_POS = new Vector3[]{ 
				      new Vector3(0, -9.2f, 0),
				      new Vector3(-3, -9.2f, 0),
				      new Vector3(3, -9.2f, 0),
				      new Vector3(6, -9.2f, 0)
                                  };
    /// <summary>
    /// Same x as START_POS but 100 further in z. That is one stage length, matching the 100-unit
    /// shift applied in ContinueRunning.
    /// </summary>
    private static Vector3[] TARGET_POS = new Vector3[]{ 
                                      new Vector3(0, -9.2f, 100),
				      new Vector3(-3, -9.2f, 100),
				      new Vector3(3, -9.2f, 100),
				      new Vector3(6, -9.2f, 100)
                                  };
    
    /// <summary>
    /// Farthest distance reached, used as the exit score. At construction it is 100 * stage - 100,
    /// e.g. stage 3 gives 200. RunTenthSecond raises it as heroes advance.
    /// </summary>
    public float MaxRange;
    /// <summary>
    /// Set each tenth second: 1 when the current monster list has no living monster with a view,
    /// otherwise 0.
    /// </summary>
    public static int _state = 0;
    
    #endregion
    
    /// <summary>
    /// The id argument goes to the base constructor, but _id is then overwritten with a fixed
    /// value. All stage counters start from the saved stage, so a resumed run continues where it
    /// was saved.
    /// </summary>
    public ExpeditionBattleScene(int id):base(id)
    {
        _id = 50001;
        _sceneCameraId = 10000;
        
        _sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
        
        ExpeditionData data = GameData.EXPEDITION_DATA;
        _levelFlag = data.LevelFlag;
        _stage = new EncodeInt(data.Stage);
        _startStage = _stage.Value;
        _nextStage = new EncodeInt(data.Stage);
        MaxRange = 100 * _stage.Value - 100;

        _ended = false;
    }

    /// <summary>
    /// Fixed heal rate of one third, overriding the base value.
    /// </summary>
    public override float HealRate
    {
        get
        {
            return 0.333333f;
        }
    }
    
    /// <summary>
    /// Locks the controls, resets the monster counters and starts loading the first wave.
    /// GenerateFirstWaveMonstersAndRun then places that wave directly without the 100-unit offset.
    /// </summary>
    public override void Init()
    {
        // Subtracting the saved running time makes Time.time - _startTime equal the total
        // expedition time so far.
        _startTime = Time.time - GameData.EXPEDITION_DATA.RunningTime;
        _nextInvitedTime = _startTime + GameData.EXPEDITION_DATA.LastInvitedTime;
        base.Init();
        
        SceneController._nowSceneManager._roleCamera.WatchPos(START_POS[0]);
        // Controls stay locked and the battle stays stopped until RealStartNextStage or the win
        // path re-enables them.
        _battleWinCon.SetControllable(false);
        _battleWinCon.SetStop(true);
        _monsterDead = 0;
        _monsterSum = 0;
        RandomAndLoadMonsters(GenerateFirstWaveMonstersAndRun);
    }
    
    /// <summary>
    /// Creates the expedition window controller and uses it as the battle window, then pre-fills
    /// the slot lists with nulls so they can be indexed. Heroes are created asynchronously once
    /// their resources load.
    /// </summary>
    protected override void GeneratePlayers()
    {
        ControlerManager.GetControler("ExpeditionBattleWin").Create();
        _expeditionBattleCon = (ControlerManager.GetControler("ExpeditionBattleWin")) as ExpeditionBattleController;

        _battleWinCon = _expeditionBattleCon;
        // Adds MAX_EXPEDITION_ROLE + 2 empty slots, matching the layout described on
        // _expeditionPlayerList.
        for (int i = 1; i <= SceneConstant.MAX_EXPEDITION_ROLE + 2; i++)
        {
            _expeditionPlayerList.Add(null);
        }
        // Four field slots: three heroes plus the friend slot 3 used by SummonFriend.
        for (int i = 1; i <= 4; i++)
        {
            _playerList.Add(null);
        }
        _heroReady = false;

        GameData.EXPEDITION_DATA.FixExpeditionFigher();
        // When loading finishes, GenerateNewPlayersAndRun sets _heroReady and calls
        // ContinueRunning.
        GameData.EXPEDITION_DATA.LoadNewExpeditionRoleResource(GenerateNewPlayersAndRun);
    }
    /// <summary>
    /// Callback from the squad window opened every fifth stage. It keeps heroes that stay in the
    /// new lineup, disposes the rest, and rebuilds the slot list before reloading resources. A null
    /// list means the lineup was not changed, so it is rebuilt from the saved 1-based positions.
    /// </summary>
    protected void ReleaseOldPlayersAndLoadNewPlayers(List<pb_expedtion_hero_in_war> newList)
    {
        CrusadeSquadController crusadeSquadController = ControlerManager.GetControler("CrusadeSquadWin") as CrusadeSquadController;
        // Cleared first, so the callback cannot fire twice for one window.
        crusadeSquadController.InWarCallback = null;
        //若没有更改, 重新加载一次
        if (newList == null)
        {
            newList = new List<pb_expedtion_hero_in_war>();
            // Positions are 1-based here; they map to slot pos - 1 later.
            for (uint pos = 1; pos <= (uint)SceneConstant.MAX_EXPEDITION_ROLE; pos++)
            {
                string roleUuid = GameData.EXPEDITION_DATA.GetExpeditionUuidByIndex((int)pos);
                if (roleUuid.Length > 0)
                {
                    pb_expedtion_hero_in_war hero_in_war = new pb_expedtion_hero_in_war();
                    hero_in_war.pos = pos;
                    hero_in_war.uuid = roleUuid;
                    newList.Add(hero_in_war);
                }
            }
        }
        //回收旧的英雄
        HashSet<string> newRoleUuidSet = new HashSet<string>();
        // UUIDs of the new lineup, used to decide which existing heroes survive.
        foreach (pb_expedtion_hero_in_war hero_in_war in newList)
        {
            newRoleUuidSet.Add(hero_in_war.uuid);
        }
        //当前出战人员全部退场
        for (int i = 0; i < 3; i++)
        {
            // Every fielded hero leaves the field before the lineup is rebuilt. Kept heroes are
            // swapped back in by GenerateNewPlayers.
            PlayerRole role = _playerList[i];
            if (role != null)
            {
                role.SwapOut(false);
                SceneController._nowSceneManager._roleCamera.RemoveTarget(role);
            }
        }
        //在场角色与新的布阵进行核对
        //重置新的角色列表
        List<ExpeditionPlayer> tmpList = new List<ExpeditionPlayer>();
        // tmpList keeps only heroes whose UUID is in the new lineup, including those sitting in
        // the two overflow slots. Heroes not in the lineup are disposed here.
        foreach (ExpeditionPlayer expeditionPlayer in _expeditionPlayerList)
        {
            if (expeditionPlayer != null)
            {
                if (!newRoleUuidSet.Contains(expeditionPlayer.UUID))
                {
                    expeditionPlayer.DisposeAndDisappear();
                    tmpList.Add(null);
                }
                else
                {
                    tmpList.Add(expeditionPlayer);
                }
            }
            else
            {
                tmpList.Add(null);
            }
        }
        // The slot list is rebuilt empty, then each kept hero is placed at its new position. For
        // example, a kept hero with pos 4 lands in bench slot 3.
        _expeditionPlayerList.Clear();
        for (int i = 1; i <= SceneConstant.MAX_EXPEDITION_ROLE + 2; i++)
        {
            _expeditionPlayerList.Add(null);
        }
        foreach (pb_expedtion_hero_in_war hero_in_war in newList)
        {
            foreach (ExpeditionPlayer role in tmpList)
            {
                if (role != null && role.UUID == hero_in_war.uuid)
                {
                    _expeditionPlayerList[(int)hero_in_war.pos - 1] = role;
                }
            }
        }
        //存储该数据
        _heroReady = false;
        // The new lineup is stored before loading, so GenerateNewPlayers reads fighters by the
        // same positions.
        GameData.EXPEDITION_DATA.SetInWarAndReleaseResource(newList);
        GameData.EXPEDITION_DATA.LoadNewExpeditionRoleResource(GenerateNewPlayersAndRun);
    }
    /// <summary>
    /// Fills every empty slot from the saved fighter at index i + 1, fields slots 0-2 at their
    /// start points, and parks bench heroes at y 1000. It then swaps in the field heroes and
    /// refreshes the icons. It does not reset kept heroes' stats; only their positions are set.
    /// </summary>
    protected void GenerateNewPlayers()
    {
        _playerRole = null;
        DataRole dataRole;
        List<DataRole> dataRoleList = new List<DataRole>();
        for (int i = 0; i < SceneConstant.MAX_EXPEDITION_ROLE; i++)
        {
            if (_expeditionPlayerList[i] == null)
            {
                // Only empty slots get a new ExpeditionPlayer, so heroes kept by
                // ReleaseOldPlayersAndLoadNewPlayers are reused.
                dataRole = GameData.EXPEDITION_DATA.GetExpeditionFighterByIndex(i + 1);
                if (dataRole != null)
                {
                    _expeditionPlayerList[i] = AddPlayer(dataRole.Msg, _startTime);
                    dataRoleList.Add(dataRole);
                }
                else
                {
                    _expeditionPlayerList[i] = null;
                }
            }
            else
            {
                // Kept heroes still contribute their data, so dataRoleList follows slot order for
                // every occupied slot.
                dataRoleList.Add(GameData.EXPEDITION_DATA.GetExpeditionFighterByIndex(i + 1));
            }
            // Slots 0-2 are the field and also fill _playerList; the rest stay on the bench off
            // the field.
            if (i < 3)
            {
                _playerList[i] = _expeditionPlayerList[i];
                if (_playerList[i] != null)
                {
                    _playerList[i].GameView.transform.position = START_POS[i];
                    _expeditionPlayerList[i].TargetPos = TARGET_POS[i];
                    _expeditionPlayerList[i].GameView.transform.eulerAngles = new Vector3();
                }
            }
            else
            {
                if (_expeditionPlayerList[i] != null)
                {
                    _expeditionPlayerList[i].GameView.transform.position = new Vector3(0, 1000, 0);
                }
            }
        }
        // The camera gets every field hero as a target. If it has no target, it follows the first
        // one swapped in.
        for (int i = 0; i < 3; i++)
        {
            PlayerRole role = _playerList[i];
            if (role != null)
            {
                role.SwapIn();
                SceneController._nowSceneManager._roleCamera.AddTarget(role, true);
                //镜头没有目标时追第一个上场的队员
                if (SceneController._nowSceneManager._roleCamera._target == null)
                {
                    SceneController._nowSceneManager._roleCamera._target = role.GameView.transform;
                }
            }
        }
        // Heroes are ready, so ContinueRunning can advance once monsters are too.
        _heroReady = true;
        // Icons are set before dead heroes are swapped out below, so SwapPlayerRole can update
        // them.
        _expeditionBattleCon.SetExpeditionIcons(_playerList, _expeditionPlayerList, dataRoleList);
        //防止因下线等原因出现回战是死亡角色上场状态
        for (int i = 0; i < 3; i++)
        {
            PlayerRole role = _playerList[i];
            if (role != null && role.isDead)
            {
                SwapPlayerRole(role.Id);
            }
        }
    }
    /// <summary>
    /// Load-complete callback for hero resources. It builds the lineup, then tries to advance the
    /// stage.
    /// </summary>
    protected void GenerateNewPlayersAndRun()
    {
        GenerateNewPlayers();
        //玩家开始跑
        ContinueRunning();
    }

    /// <summary>
    /// The new hero takes MaxRoleId as its id and timeOff as its time offset. Its death is routed
    /// to PlayerDie, which swaps it out.
    /// </summary>
    protected ExpeditionPlayer AddPlayer(hero data, float timeOff)
    {
        ExpeditionPlayer role = new ExpeditionPlayer(new Vector3(), MaxRoleId, data, timeOff,
            GameData.EXPEDITION_DATA.GetExpeditionRoleDataByUuid(data.uuid), new Vector3(), GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
        role.DieFunc += new GameEvent.DieEvent(PlayerDie);
        return role;
    }
    //移到后面去, 5 4 3 2 1
    public override bool SwapPlayerRole(int roleId)
    {
        //正在场上
        for (int i = 0; i < _playerList.Count; i++)
        {
            // A role found on the field is swapped out to an overflow slot. A role found in
            // _expeditionPlayerList is swapped into the first empty field slot, unless it is on
            // cooldown or dead. Returns true if the request was handled.
            PlayerRole role = _playerList[i];
            if (role != null && role.Id == roleId)
            {
                // Counts only slots 0-2, so the friend in slot 3 never keeps the last hero on the
                // field.
                int roleSum = 0;
                for (int j = 0; j < 3; j++)
                {
                    if (_playerList[j] != null)
                    {
                        roleSum++;
                    }
                }
                //当只有一个角色时不能换下角色
                if (roleSum <= 1)
                {
                    return false;
                }
                //换掉然后结束该方法
                if (SceneController._nowSceneManager._roleCamera._target == role.GameView.transform)
                {
                    SceneController._nowSceneManager._roleCamera._target = null;
                }
                SceneController._nowSceneManager._roleCamera.RemoveTarget(role);
                // Parking at y 1000 takes the hero off the field without destroying it.
                role.GameView.transform.position = new Vector3(0, 1000, 0);
                _playerList[i].SwapOut(true);
                // The swapped-out hero goes to slot MAX if that is free, otherwise to slot MAX +
                // 1. It can be swapped in again from there.
                if (_expeditionPlayerList[SceneConstant.MAX_EXPEDITION_ROLE] == null)
                {
                    _expeditionPlayerList[SceneConstant.MAX_EXPEDITION_ROLE] = _expeditionPlayerList[i];
                }
                else
                {
                    _expeditionPlayerList[SceneConstant.MAX_EXPEDITION_ROLE + 1] = _expeditionPlayerList[i];
                }
                // -1 tells the window this hero left the field.
                _expeditionBattleCon.SetRoleInWarLeaveWar((role as ExpeditionPlayer).UUID, -1);
                //换人, 置空掉结构
                _playerList[i] = null;
                _expeditionPlayerList[i] = null;
                return true;
            }
        }
        //上场
        int count = 0;
        // count tracks the hero's index in _expeditionPlayerList for the shift below.
        foreach (ExpeditionPlayer role in _expeditionPlayerList)
        {
            if (role != null && role.Id == roleId)
            {
                //cd中
                if (role.RoleCd > Time.time)
                {
                    return false;
                }
                //死亡中
                if (role.isDead)
                {
                    return false;
                }
                //覆盖掉第一个没人的角色
                int overCount = -1;
                // Picks the first empty field slot. If all three are full, nothing changes but
                // true is still returned.
                for (int i = 0; i < 3; i++)
                {
                    if (_playerList[i] == null)
                    {
                        overCount = i;
                        break;
                    }
                }
                if (overCount != -1)
                {
                    //出生点也注意问题
                    Vector3 pos = START_POS[overCount];
                    // A spawn point behind the camera's view is pulled forward. For example, with
                    // camera z 50 and offset z 10, any spawn z below 35 becomes 35.
                    if(pos.z < SceneController._nowSceneManager._roleCamera.gameObject.transform.position.z - SceneController._nowSceneManager._roleCamera.CameraOffset.z - 15)
                    {
                        pos.z = SceneController._nowSceneManager._roleCamera.gameObject.transform.position.z - SceneController._nowSceneManager._roleCamera.CameraOffset.z - 15;
                    }
                    
                    SceneController._nowSceneManager._roleCamera.AddTarget(role,true);
                    role.GameView.transform.position = pos;
                    role.GameView.transform.eulerAngles = new Vector3();
                    role.TargetPos = TARGET_POS[overCount];
                    _playerList[overCount] = role;
                    _expeditionPlayerList[overCount] = role;
                    // Shifts every slot from the hero's old index one place left and empties the
                    // last slot. This removes the hero from the bench or overflow slot it came
                    // from, since it now sits at overCount.
                    for (; count <= SceneConstant.MAX_EXPEDITION_ROLE; count++)
                    {
                        _expeditionPlayerList[count] = _expeditionPlayerList[count + 1];
                    }
                    _expeditionPlayerList[count] = null;
                    role.SwapIn();
                    // The hero gets a run speed-up, which RunTenthSecond ends once the controller
                    // reports a dash.
                    role.StartSwapInSpeeUp();

                    _expeditionBattleCon.SetRoleInWarLeaveWar(role.UUID, overCount);
                }
                return true;
            }
            count++;
        }
        return false;
    }
    /// <summary>
    /// Picks a random monster config for _nextStage and loads the assets of every monster id it
    /// uses. It calls complete when done. Past a stage limit it returns without loading or calling
    /// complete, which leaves _monsterReady unchanged.
    /// </summary>
    protected void RandomAndLoadMonsters(MyResourceManager.LoadResourceComplete complete)
    {
        // Run length depends on the unlocked function level: below 1 the run stops loading after
        // stage 30, below 2 after stage 50, then the config limit applies. ContinueRunning uses 50
        // for the second level too, so the run ends once no further stage loads.
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
        {
            if (30 < _nextStage.Value)
            {
                return;
            }
        }
        else if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
        {
            if (50 < _nextStage.Value)
            {
                return;
            }
        }
        // The config limit applies at every function level here; in ContinueRunning it is checked
        // only when neither lower limit applies.
        if (GameConfig.base_expedition[_levelFlag].mon_group_limit < _nextStage.Value)
        {
            return;
        }
        // The table is indexed by _levelFlag and gives the candidate config ids. One is chosen
        // uniformly.
        int randomSum = GameConfig.player_level_to_expedition_monster_config[_levelFlag].monster_config_ids.Length;
        _randomStageId = GameConfig.player_level_to_expedition_monster_config[_levelFlag].monster_config_ids[UnityEngine.Random.Range(0, randomSum)];
        _unit_of_base_expedition_monster_config config = GameConfig.base_expedition_monster_config[_randomStageId];
        List<string> list = new List<string>();
        // A set, so a monster appearing in several groups is loaded only once.
        HashSet<int> monsterSet = new HashSet<int>();
		
        foreach(int id in config.monsters_1)
        {
            monsterSet.Add(id);
        }
        foreach(int id in config.monsters_2)
        {
            monsterSet.Add(id);
        }
        foreach(int id in config.monsters_3)
        {
            monsterSet.Add(id);
        }
        foreach(int id in config.monsters_4)
            {
            monsterSet.Add(id);
        }
        foreach(int id in config.monsters_5)
        {
            monsterSet.Add(id);
        }
        
        foreach (int i in monsterSet)
        {
            ResourceUtils.GetAssetsForRole(list, GameConfig.monsters[i].asset, GameConfig.monsters[i].skills, true);
        }
        // Cleared only after all limit checks pass, so an early return keeps the previous value.
        _monsterReady = false;
        // Loads alternate between two resource signs by stage parity, so consecutive stages never
        // share one. ExitForMain unloads both.
        if (_nextStage.Value % 2 == 0)
        {
            MyResourceManager.GetInstance().LoadResourcesBySameSign(list.ToArray(), "ExpeditionBattleScene_2", complete, true);
        }
        else
        {
            MyResourceManager.GetInstance().LoadResourcesBySameSign(list.ToArray(), "ExpeditionBattleScene_1", complete, true);
        }
    }
    /// <summary>
    /// Places the first stage's five monster groups at their configured positions with no +100
    /// offset, since heroes start on that stage. The new list becomes _monsterList at once, and
    /// ContinueRunning is then called.
    /// </summary>
    protected void GenerateFirstWaveMonstersAndRun()
    {
        _unit_of_base_expedition_monster_config baseConfig = GameConfig.base_expedition_monster_config[_randomStageId];
        int baseWaveNum = 0;
        // The strength list is indexed by stage - 1; for example, stage 4 uses configStrength[3]
        // as the grow level.
        int baseGroupNum = _nextStage.Value - 1;
        int[] configStrength = GameConfig.base_expedition_strength[_levelFlag].strength_list;
                   
        baseWaveNum = 0;
        for(;baseWaveNum < baseConfig.monsters_1.Length;baseWaveNum++)
        {
             addMonsterInNextStage(VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_1_positions[baseWaveNum]),baseConfig.monsters_1[baseWaveNum],10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }
        baseWaveNum = 0;
        for(;baseWaveNum < baseConfig.monsters_2.Length;baseWaveNum++)
        {
             addMonsterInNextStage(VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_2_positions[baseWaveNum]),baseConfig.monsters_2[baseWaveNum],10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }
        baseWaveNum = 0;
        for(;baseWaveNum < baseConfig.monsters_3.Length;baseWaveNum++)
        {
             addMonsterInNextStage(VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_3_positions[baseWaveNum]),baseConfig.monsters_3[baseWaveNum],10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }
        baseWaveNum = 0;
        for(;baseWaveNum < baseConfig.monsters_4.Length;baseWaveNum++)
        {
             addMonsterInNextStage(VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_4_positions[baseWaveNum]),baseConfig.monsters_4[baseWaveNum],10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }
        baseWaveNum = 0;
        for(;baseWaveNum < baseConfig.monsters_5.Length;baseWaveNum++)
        {
             addMonsterInNextStage(VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_5_positions[baseWaveNum]),baseConfig.monsters_5[baseWaveNum],10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }
        // The first wave is made current immediately, rather than waiting for a stage shift.
        _monsterReady = true;
        _monsterList = _nextStageMonsters;
        _nextStageMonsters = new List<MonsterRole>();
        _monsterSum += _monsterList.Count;        
        ContinueRunning();
    }
    /// <summary>
    /// Load-complete callback for later stages. It spawns the five groups through a timer chain
    /// instead of all at once.
    /// </summary>
    protected void GenerateMonstersAndRun()
    {
        UnityEngine.Debug.Log("Load complete next stage: " + _nextStage);

        // Chain: group 1 after 0.2 s, group 2 after 0.2 s more, then groups 3, 4 and 5 one second
        // apart. Only CreateMonsters5 sets _monsterReady.
        new Timer(0.2f, CreateMonsters1, 0, true);
    }
    /// <summary>
    /// Set once the first group of the next stage has been made visible by RunTenthSecond.
    /// CreateMonsters1 resets it for each stage.
    /// </summary>
    private bool _shownNextStageMonster1 = false;

    /// <summary>
    /// Spawns group 1 at its configured positions plus 100 in z, i.e. one stage ahead. The shift in
    /// ContinueRunning later brings it back to the configured spot.
    /// </summary>
    private void CreateMonsters1()
    {
        _shownNextStageMonster1 = false;

        _unit_of_base_expedition_monster_config baseConfig = GameConfig.base_expedition_monster_config[_randomStageId];
        int baseGroupNum = _nextStage.Value - 1;
        int[] configStrength = GameConfig.base_expedition_strength[_levelFlag].strength_list;

        int baseWaveNum = 0;
        for (; baseWaveNum < baseConfig.monsters_1.Length; baseWaveNum++)
        {
            addMonsterInNextStage(
                VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_1_positions[baseWaveNum]) + new Vector3(0, 0, 100),
                baseConfig.monsters_1[baseWaveNum], 10f, 0, 0, configStrength[baseGroupNum], new Vector3(0, 180)); 
        }
        // Group 1 is added first, so its monsters occupy the first entries of _nextStageMonsters.
        // The preview in RunTenthSecond relies on this.
        new Timer(0.2f, CreateMonsters2, 0, true);
    }
    private void CreateMonsters2()
    {
        _unit_of_base_expedition_monster_config baseConfig = GameConfig.base_expedition_monster_config[_randomStageId];
        int baseGroupNum = _nextStage.Value - 1;
        int[] configStrength = GameConfig.base_expedition_strength[_levelFlag].strength_list;

        int baseWaveNum = 0;
        for (; baseWaveNum < baseConfig.monsters_2.Length; baseWaveNum++)
        {
            addMonsterInNextStage(
                VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_2_positions[baseWaveNum]) + new Vector3(0, 0, 100),
                baseConfig.monsters_2[baseWaveNum], 10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }

        new Timer(1f, CreateMonsters3, 0, true);
    }
    private void CreateMonsters3()
    {
        _unit_of_base_expedition_monster_config baseConfig = GameConfig.base_expedition_monster_config[_randomStageId];
        int baseGroupNum = _nextStage.Value - 1;
        int[] configStrength = GameConfig.base_expedition_strength[_levelFlag].strength_list;

        int baseWaveNum = 0;
        for (; baseWaveNum < baseConfig.monsters_3.Length; baseWaveNum++)
        {
            addMonsterInNextStage(
                VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_3_positions[baseWaveNum]) + new Vector3(0, 0, 100),
                baseConfig.monsters_3[baseWaveNum], 10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }

        new Timer(1.0f, CreateMonsters4, 0, true);
    }
    private void CreateMonsters4()
    {
        _unit_of_base_expedition_monster_config baseConfig = GameConfig.base_expedition_monster_config[_randomStageId];
        int baseGroupNum = _nextStage.Value - 1;
        int[] configStrength = GameConfig.base_expedition_strength[_levelFlag].strength_list;

        int baseWaveNum = 0;
        for (; baseWaveNum < baseConfig.monsters_4.Length; baseWaveNum++)
        {
            addMonsterInNextStage(
                VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_4_positions[baseWaveNum]) + new Vector3(0, 0, 100),
                baseConfig.monsters_4[baseWaveNum], 10f,0,0,configStrength[baseGroupNum],new Vector3(0,180));
        }

        new Timer(1.0f, CreateMonsters5, 0, true);
    }
    private void CreateMonsters5()
    {
        _unit_of_base_expedition_monster_config baseConfig = GameConfig.base_expedition_monster_config[_randomStageId];
        int baseGroupNum = _nextStage.Value - 1;
        int[] configStrength = GameConfig.base_expedition_strength[_levelFlag].strength_list;

        int baseWaveNum = 0;
        for (; baseWaveNum < baseConfig.monsters_5.Length; baseWaveNum++)
        {
            addMonsterInNextStage(
                VectorUtils.ConvertFloatsToVector3(baseConfig.monsters_5_positions[baseWaveNum]) + new Vector3(0, 0, 100),
                baseConfig.monsters_5[baseWaveNum], 10f,0,0,configStrength[baseGroupNum], new Vector3(0, 180));
        }
        // The last group is in, so the monsters count as ready and the stage may advance if the
        // heroes are too.
        _monsterReady = true;
        ContinueRunning();
    }

    /// <summary>
    /// Creates a monster with the next free role id and queues it in _nextStageMonsters, not in the
    /// live list. Its death is routed to MonsterDie.
    /// </summary>
    protected MonsterRole addMonsterInNextStage(Vector3 position,int monsterId,float vd,int aiType, int appearTriggerId = 0, int grow_level = 0, Vector3 eulerAngles = default(Vector3))
    {
        MonsterRole role = new MonsterRole(position,MaxRoleId,monsterId,vd,aiType,Camps.MONSTER,grow_level,eulerAngles);

        // Bosses of type 1 start with the blood bar hidden and report HP changes to BossHpChange.
        if (role.BossType == 1)
        {
            role.Controller._isBossAndNotShownBloodBar = true;
            role._hpEvent += this.BossHpChange;
        }
        _nextStageMonsters.Add(role);
        role.DieFunc += new GameEvent.DieEvent(this.MonsterDie);
        return role;
    }
    /// <summary>
    /// Called whenever heroes or monsters become ready. It first checks whether the run is over,
    /// and otherwise advances only when both readiness flags hold. If _stage still equals
    /// _nextStage, no shift is needed and loading of the following stage simply starts.
    /// </summary>
    protected void ContinueRunning()
    {
        if (_ended)
        {
            return;
        }
        bool endExpedition = false;
        // Same limits as RandomAndLoadMonsters. Once the next stage is past them, its monsters
        // were never loaded, so the run ends as soon as the heroes finish the current stage.
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
        {
            if (30 < _nextStage.Value)
            {
                endExpedition = true;
            }
        }
        else if (GameData.PLAYER_DATA.CommonFucntionControl < 2)
        {
            if (50 < _nextStage.Value)
            {
                endExpedition = true;
            }
        }
        else if (GameConfig.base_expedition[_levelFlag].mon_group_limit < _nextStage.Value)
        {
            endExpedition = true;
        }
        // The end check comes before the readiness check, so a stale _monsterReady cannot start
        // another stage.
        if (_heroReady && endExpedition)
        {
            // The disposal flags are cleared before Dispose is called.
            _disposed = false;
            _sceneEnded = false;
            Dispose();
            _ended = true;
            EndExpeditionWin();
            _expeditionBattleCon.Loading = false;
            _battleWinCon.SetStop(false);
            _battleWinCon.SetControllable(true);
            
            return;
        }
        //全部就绪，可以继续我们的程序了
        if (_monsterReady && _heroReady)
        {
            // _nextStage is ahead, meaning the current stage was cleared and the next stage's
            // monsters are waiting 100 units ahead.
            if (_stage.Value != _nextStage.Value)
            {
                try
                {
                    // Queued monsters become the live list and are added to the running total.
                    _monsterList = _nextStageMonsters;
                    _nextStageMonsters = new List<MonsterRole>();
                    _monsterSum += _monsterList.Count;
                    SkillType101.KillAllThisSkill(); //解全场控制
                    //英雄回位
                    //批量移动
                    foreach (PlayerRole role in _playerList)
                    {
                        if (role != null)
                        {
                            role.Controller.DisableNavMesh();
                            // The nav mesh agent is turned off around the teleport and then turned
                            // back on. Heroes, camera and monsters all move back 100 in z, so the
                            // new stage sits where the old one was.
                            role.GameView.transform.position -= new Vector3(0, 0, 100);
                            role.Controller.EnableNavMesh();
                            if (role.TalentEffect != null)
                            {
                                role.TalentEffect.Move(new Vector3(0, 0, -100));
                            }
                        }
                    }
                    SceneController._nowSceneManager._roleCamera.transform.position -= new Vector3(0, 0, 100);
                    foreach (MonsterRole role in _monsterList)
                    {
                        if (role.GameView != null)
                        {
                            role.Controller.DisableNavMesh();
                            role.GameView.transform.position -= new Vector3(0, 0, 100);
                            // The spawn place is updated to the shifted spot.
                            role.BornPlace = role.GameView.transform.position;
                            role.Controller.EnableNavMesh();
                        }
                    }
                    _stage.Value = _nextStage.Value;
                    // Every fifth stage after the session start opens the lineup window instead.
                    // For example, with _startStage 1, stages 6 and 11 do so. Either path saves
                    // progress first.
                    if ((_stage.Value - _startStage) % 5 != 0)
                    {
                        GameData.EXPEDITION_DATA.SaveExpedition(_stage.Value, _startTime, _expeditionPlayerList, _nextInvitedTime - SceneConstant.EXPEDITION_INVITE_CD, (int)MaxRange);
                        RealStartNextStage();
                    }
                    else
                    {
                        OpenChangeInWarWindowsAndSave();
                    }
                }
                catch (Exception e)
                {
                    // Any exception during the shift is shown to the player as a tip rather than
                    // propagated.
                    TipsUtils.ShowTextTips(e.Message, null, "关闭");
                }
            }
            else
            {
                RealStartNextStage();
            }
        }
    }
    /// <summary>
    /// Unlocks the controls, advances _nextStage and starts loading its monsters. _heroReady is
    /// cleared, so the next advance waits until RunTenthSecond sees the new stage cleared.
    /// </summary>
    private void RealStartNextStage()
    {
        _heroReady = false;
        _nextStage.Value++;
        _expeditionBattleCon.Loading = false;
        _battleWinCon.SetStop(false);
        _battleWinCon.SetControllable(true);
        UnityEngine.Debug.Log("Begin to load next stage: " + _nextStage.Value);
        RandomAndLoadMonsters(GenerateMonstersAndRun);
    }
    /// <summary>
    /// Saves and opens the squad window. Its callback, ReleaseOldPlayersAndLoadNewPlayers, rebuilds
    /// the heroes and re-enters ContinueRunning through GenerateNewPlayersAndRun.
    /// </summary>
    private void OpenChangeInWarWindowsAndSave()
    {
        _heroReady = false;
        GameData.EXPEDITION_DATA.SaveExpedition(_stage.Value, _startTime, _expeditionPlayerList, _nextInvitedTime - SceneConstant.EXPEDITION_INVITE_CD, (int)MaxRange);
        CrusadeSquadController crusadeSquadController = ControlerManager.GetControler("CrusadeSquadWin") as CrusadeSquadController;
        crusadeSquadController.Create();
        crusadeSquadController.InWarCallback = ReleaseOldPlayersAndLoadNewPlayers;
    }
    
    /// <summary>
    /// Set when the run has finished either way; ContinueRunning then does nothing.
    /// </summary>
    protected bool _ended;
    
    /// <summary>
    /// Each tick checks whether the current monsters are all dead. If so, it walks the heroes to
    /// their targets and, once the first three slots arrive, locks the controls and marks heroes
    /// ready. It also keeps the camera on the foremost living hero and raises MaxRange as heroes
    /// advance.
    /// </summary>
    public override void RunTenthSecond()
    {
        if (_disposed) return;
        
        base.RunTenthSecond();
        
        bool succeed = true;
        // Monsters without a view or already dead do not block the stage.
        foreach (MonsterRole role in _monsterList)
        {
             if (role.GameView != null && !role.isDead)
            {
                succeed = false;
                break;
            }
        }
        _state = 0;
        if (succeed)
        {
            _state = 1;
            //杀掉技能
            int i = 0;
            foreach (PlayerRole role in _playerList)
            {
                if (role != null)
                {
                    if (role.LastSkill != null)
                    {
                        if (!role.LastSkill.Ended) role.LastSkill.KillSkill(false);
                        role.LastSkill = null;
                        role.AI.EndSkill();
                    }
                    // Any skill in progress is killed so the move order is not overridden.
                    role.Controller._order = new ControllerInput("move_behavior", null, TARGET_POS[i], 0, 0);
                }
                i++;
            }
            i = 0;
            // i counts slots until one hero is away from its target on x/z. Empty slots count as
            // arrived. A break on the friend slot still leaves i at 3, so only slots 0-2 gate the
            // transition.
            foreach (PlayerRole role in _playerList)
            {
                if (role != null)
                {
                    if (!VectorUtils.SamePositionOnXZ(role.GameView.transform.position, TARGET_POS[i]))
                    {
                        break;
                    }
                }
                i++;
            }
            // Summons are removed, loading is shown, and ContinueRunning is tried. While the next
            // stage is still spawning, this repeats every tick until the monsters are ready.
            if (i >= 3)
            {
                foreach (SummonRole summon in _summonList)
                {
                    summon.Dispose();
                    SceneController._nowSceneManager._roleCamera.RemoveTarget(summon);
                }
                _expeditionBattleCon.Loading = true;
                _battleWinCon.SetStop(true);
                _battleWinCon.SetControllable(false);
                _heroReady = true;
                ContinueRunning();
            }
        }
        else
        {
            // During combat, each fielded hero's controller gets its tenth-second step, and its
            // current order target is kept in camera view.
            foreach (PlayerRole role in _playerList)
            {
                if (role != null)
                {
                    role.Controller.RunPerTenthSecond();
                    if (role.Controller.Dash)
                    {
                        (role as ExpeditionPlayer).EndSwapInSpeedUp();
                    }
                    if (role.Controller._order._target != null)
                    {
                        SceneController._nowSceneManager._roleCamera.AddTarget(role.Controller._order._target,true);
                    }
                }
            }
        }
        //找到最前面的英雄
        PlayerRole heroRole = null;
        // The foremost hero is the living one with the largest z among slots 0-2; ties keep the
        // earlier slot.
        for (int i = 0; i < 3; i++)
        {
            PlayerRole role = _playerList[i];
            if (role != null && !role.isDead)
            {
                if (heroRole != null)
                {
                    if (heroRole.GameView.transform.position.z >= role.GameView.transform.position.z)
                    {
                        continue;
                    }
                }
                heroRole = role;
            }
        }
        if (heroRole == null)
        {
            return;
        }
        //需要将中心点更改为第一个角色
        SceneController._nowSceneManager._roleCamera._target = heroRole.GameView.transform;
        foreach (PlayerRole role in _playerList)
        {
            if (role != null)
            {
                // Converts z into total distance. For example, at stage 3 a hero at z 30 gives 30
                // + 300 - 99.5 = 230.5, so MaxRange becomes min(230.5, 299). It never passes stage
                // * 100 - 1.
                float f = role.GameView.transform.position.z - START_POS[0].z + _stage.Value * 100 - 99.5f;
                if (MaxRange < f)
                {
                    MaxRange = System.Math.Min(f, _stage.Value * 100 - 1); 
                    // Once a hero is more than 70 units into the stage, the first group of the
                    // next stage is made visible once.
                    if (role.GameView.transform.position.z - START_POS[0].z > 70 &&
                        !_shownNextStageMonster1 &&
                        _nextStageMonsters.Count > 0)
                    {
                        _shownNextStageMonster1 = true;

                        // Only the first monsters_1.Length entries are shown; CreateMonsters1 adds
                        // those first.
                        for (int i = 0; i < GameConfig.base_expedition_monster_config[_randomStageId].monsters_1.Length; i++)
                        {
                            if (_nextStageMonsters[i].GameView != null)
                            {
                                _nextStageMonsters[i].Model.SetActive(true);
                                _nextStageMonsters[i].Model.animation.enabled = true;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Ticks the controllers of fielded heroes, live monsters that have a view, and summons.
    /// Benched heroes in _expeditionPlayerList are not ticked.
    /// </summary>
    public override void Update(float deltaTime)
    {
        foreach(PlayerRole role in _playerList)
        {
            if(role != null)
            {
                role.Controller.Update(deltaTime);
            }
        }
        foreach(MonsterRole role in _monsterList)
        {
            if(role.Controller != null && role.GameView != null)
            {
                role.Controller.Update(deltaTime);
            }
        }
        foreach (SummonRole role in _summonList)
        {
            if (role.GameView != null)
            {
                role.Controller.Update(deltaTime);
            }
        }
    }
    public override void ChangePlaybackSpeed(float speed)
    {
        base.ChangePlaybackSpeed(speed);
        // Applies the speed to heroes from slot 3 onward, which includes the two overflow slots,
        // so benched heroes match the new speed.
        for (int i = 3; i < _expeditionPlayerList.Count; i++)
        {
            ExpeditionPlayer player = _expeditionPlayerList[i];
            if (player != null && player.Controller != null)
            {
                player.Controller.ChangeSpeed(speed);
            }
        }
    }
    /// <summary>
    /// After the base handling, the dead hero is swapped out. This is refused when it was the last
    /// hero on the field. If a living field hero remains, the camera follows the foremost one;
    /// otherwise progress is saved and the fail dialog appears after 1.7 s.
    /// </summary>
    public override void PlayerDie(ObjectBase role)
    {
        base.PlayerDie(role);        
        SwapPlayerRole(role.Id);
        PlayerRole heroRole = null;
        for (int i = 0; i < 3; i++)
        {
            PlayerRole txtRole = _playerList[i];
            if (txtRole != null && !txtRole.isDead)
            {
                if (heroRole != null)
                {
                    if (heroRole.GameView.transform.position.z >= txtRole.GameView.transform.position.z)
                    {
                        continue;
                    }
                }
                heroRole = txtRole;
            }
        }
        if (heroRole != null)
        {
            SceneController._nowSceneManager._roleCamera._target = heroRole.GameView.transform;
            return;
        }
        //停止关卡
        GameData.EXPEDITION_DATA.SaveExpedition(_stage.Value, _startTime, _expeditionPlayerList, _nextInvitedTime - SceneConstant.EXPEDITION_INVITE_CD, (int)MaxRange);

        // Setting _ended stops ContinueRunning from advancing while the fail timer runs.
        _ended = true;
        _battleWinCon.SetControllable(false);
        TrickShotManager.SetBossKillCam(role as RoleBase);
        new Timer(1.7f, EndExpeditionFail, 0, false);
    }
    /// <summary>
    /// Shows the fail text; closing it calls ExitToMainFromDieAll, which leaves to the main scene.
    /// </summary>
    protected void EndExpeditionFail()
    {
        TipsUtils.ShowTextTips("胜败乃兵家常事，大侠请重新来过" + "\n" + "（胡说，明明是从上一波开始）", ExitToMainFromDieAll, "关闭");
    }
    /// <summary>
    /// Reports a finished run to the server with flag 2, clears the local expedition data and
    /// closes the lineup window.
    /// </summary>
    protected void EndExpeditionWin()
    {
        cs_expedition_end data = new cs_expedition_end();
        data.flag = 2;
        // Score is the stage times 100, e.g. stage 30 reports 3000.
        data.score = (uint)(_stage.Value * 100);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_END, data, HideWaitForEnd);
        GameData.EXPEDITION_DATA.CleanData();
        WindowManager.GetInstance().CloseWindow("LineupWin");
    }
    protected void ExitToMainFromDieAll(bool result)
    {
        ExitToMain(true);
    }
    
    /// <summary>
    /// Reports leaving mid-run with flag 1 and the truncated MaxRange as the score. The same value
    /// is stored in Range.
    /// </summary>
    public override void SendExitMsg()
    {   
        base.SendExitMsg();
        GameData.EXPEDITION_DATA.Range = (int)MaxRange;
        cs_expedition_end data = new cs_expedition_end();
        data.flag = 1;
        data.score = (uint)MaxRange;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_END, data, HideWaitForEnd);
    }

    /// <summary>
    /// Unloads every resource sign this scene loads under: friend, both monster parities and
    /// expedition data.
    /// </summary>
    public override void ExitForMain()
    {
        base.ExitForMain();
        MyResourceManager.GetInstance().UnloadSignResources("ExpeditionBattleScene_Friend",false);
        MyResourceManager.GetInstance().UnloadSignResources("ExpeditionBattleScene_1", false);
        MyResourceManager.GetInstance().UnloadSignResources("ExpeditionBattleScene_2", false);
        MyResourceManager.GetInstance().UnloadSignResources("ExpeditionData", false);
    }
    /// <summary>
    /// Adds the level assets to the base list, creating the list if the base returns null.
    /// </summary>
    public override List<string> GetLoadList()
    {
        List<string> list = base.GetLoadList();
        if (list == null)
        {
            list = new List<string>();
        }

        ResourceUtils.GetAssetsForLevel(list, _sceneCameraId);
     
        return list;
    }
    /// <summary>
    /// Player-side allies also include benched and overflow heroes from slot 3 on, even though they
    /// are off the field.
    /// </summary>
    public override List<RoleBase> GetFriends(RoleBase role)
    {
        if (role.Camp == Camps.PLAYER)
        {
            List<RoleBase> list = base.GetFriends(role);
            for (int i = 3; i < _expeditionPlayerList.Count; i++)
            {
                if (_expeditionPlayerList[i] != null)
                {
                    list.Add(_expeditionPlayerList[i]);
                }
            }
            return list;
        }
        return base.GetFriends(role);
    }

    #region 好友助阵
    
    /// <summary>
    /// The friend hero held between the invite reply and the end of its resource load.
    /// </summary>
    private network.hero _friendHero;
    
    /// <summary>
    /// Handles an invite reply only after the cooldown has passed; earlier replies are ignored.
    /// Result 1 with a hero loads and summons the friend. Result 2, or 1 with a null hero, shows a
    /// tip instead.
    /// </summary>
    public void InviteFriendBack(int result, network.hero hero)
    {
        if (_nextInvitedTime < Time.time)
        {
            if (result == 1 && hero != null)
            {
                _battleWinCon.SetControllable(false);
                _battleWinCon.SetStop(true);
                TipsUtils.ShowWaitWin("SummonFriend", "");
                // The cooldown starts when the invite succeeds, before loading finishes.
                _nextInvitedTime = Time.time + SceneConstant.EXPEDITION_INVITE_CD;
                _friendHero = hero;
                List<string> list = new List<string>();
                ResourceUtils.GetAssetsForRole(list, hero);
                MyResourceManager.GetInstance().LoadResources(list.ToArray(),
                    "ExpeditionBattleScene_Friend",
                    FriendLoadComplete);
            }
            else if (result == 2)
            {
                TipsUtils.ShowTextTips("你所邀请的对象不是好友", null, "关闭");
            }
            else
            {
                TipsUtils.ShowTextTips("这个好友已经邀请过了", null, "关闭");
            }
        }
    }
    /// <summary>
    /// Resource callback: unlocks the battle, hides the wait window and spawns the stored friend.
    /// </summary>
    private void FriendLoadComplete()
    {
        _battleWinCon.SetControllable(true);
        _battleWinCon.SetStop(false);
        TipsUtils.HideWaitWin("SummonFriend");
        SummonFriend(_friendHero);
    }
    /// <summary>
    /// The friend occupies field slot 3 only. It is not in _expeditionPlayerList, so it cannot be
    /// swapped, saved or benched.
    /// </summary>
    private void SummonFriend(hero hero)
    {
        ExpeditionInvitePlayer role = new ExpeditionInvitePlayer(START_POS[3],MaxRoleId,hero,0f,null,new Vector3(),0);
        _playerList[3] = role;
        role.DieFunc += new GameEvent.DieEvent(FriendDie);
#region 出生点问题
        // Same camera-based spawn clamp as in SwapPlayerRole.
        Vector3 pos = START_POS[3];
        if (pos.z < SceneController._nowSceneManager._roleCamera.gameObject.transform.position.z - SceneController._nowSceneManager._roleCamera.CameraOffset.z - 15)
        {
            pos.z = SceneController._nowSceneManager._roleCamera.gameObject.transform.position.z - SceneController._nowSceneManager._roleCamera.CameraOffset.z - 15;
        }
#endregion
        SceneController._nowSceneManager._roleCamera.AddTarget(role, true);
        role.GameView.transform.position = pos;
        role.GameView.transform.eulerAngles = new Vector3();
        role.TargetPos = TARGET_POS[3];
        role.SwapIn();
        role.StartSwapInSpeeUp();
    }
    /// <summary>
    /// The friend slot is cleared half a second after death, through a timer.
    /// </summary>
    private void FriendDie(ObjectBase obj)
    {
        new Timer(0.5f, FriendDispose, 1, true);
    }
    private void FriendDispose()
    {
        _playerList[3] = null;
    }
    #endregion
    
    #region 属性
    /// <summary>
    /// Read-only view of the level key used for the config tables.
    /// </summary>
    public int LevelFlag
    {
        get
        {
            return _levelFlag;
        }
    }
    /// <summary>
    /// Time.time at which the next friend invite is accepted.
    /// </summary>
    public float NextInviteTime
    {
        get
        {
            return _nextInvitedTime;
        }
    }
    #endregion
}
