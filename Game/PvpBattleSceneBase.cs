/*
 * Drives the shared flow of a PVP battle with up to five roles per side, of which three fight at
 * once while the rest wait as reserves. After Init, SecondInit shows our roles, and ThirdInit
 * shows the enemies and starts a countdown. Three seconds later, StartPvp opens the battle state
 * with a 90-second timer. During the battle, Update drives controllers every frame and
 * RunTenthSecond drives scheduled roles and gank choices. PlayerDie swaps in reserves and ends the
 * battle once a side has no living roles. A win, a loss or a timeout each ends in SendExitMsg,
 * which subclasses extend to report results.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using network;

/// <summary>
/// pvp场景基类
/// </summary>
public class PvpBattleSceneBase : NormalBattleScene
{
    /// <summary>
    /// Counts of created and dead roles for each side; PlayerDie uses them to find the next reserve
    /// in _playerList.
    /// </summary>
    protected int _alliesCount, _enemiesCount, _alliesDie, _enemiesDie;

    protected List<hero> _heroes;

    /// <summary>
    /// RunTenthSecond and DrawBattle act only in state 1. Update skips states 0 and 3 but keeps
    /// running in state 2, so movement continues after the battle ends.
    /// </summary>
    protected int _state;

    /// <summary>
    /// One random skill id per side, with index 0 for ours and 1 for the enemy; GetLoadList allows
    /// it to be null.
    /// </summary>
    protected int[] _randomSkills;

    /// <summary>
    /// Set once the player's gank choice is applied, which limits that choice to once per battle.
    /// </summary>
    protected bool _ganked;

    protected PlayerRole _beingGankedPlayer;

    protected AsynchPvpBattleController _asynchPvpBattleWinCon;
    /// <summary>
    /// The roles currently acting: RunTenthSecond ticks only these, and gank targets are chosen
    /// from them.
    /// </summary>
    public List<PlayerRole> _playerBeScheduled;
    public PvpBattleSceneBase( int id, List<hero> heroes ) : base( id )
    {
        // 0 - 准备阶段  1 - 战斗阶段  2 - 结束阶段  3 - 暂停阶段
        _state = 0;

        _heroes = heroes;
    }

    /// <summary>
    /// Enemy slots 0 to 2 form the front line at x = -11 and slots 3 and 4 the back line at x =
    /// -15.5; our slots mirror them on +x with the z signs swapped. With five slots, a side holds
    /// at most five roles.
    /// </summary>
    protected static Vector3[] _enemyVectors =
    new Vector3[]{
                new Vector3( -11f, 0f, 0f ),
                new Vector3( -11f, 0f, 8f ),
                new Vector3( -11f, 0f, -8f ),
                new Vector3( -15.5f, 0f, 4.5f ),
                new Vector3( -15.5f, 0f, -4.5f )
    };

    protected static Vector3[] _playerVectors =
    new Vector3[]{
                new Vector3( 11f, 0f, 0f ),
                new Vector3( 11f, 0f, -8f ),
                new Vector3( 11f, 0f, 8f ),
                new Vector3( 15.5f, 0f, -4.5f ),
                new Vector3( 15.5f, 0f, 4.5f )
    };

    public override void Init()
    {
        base.Init();

        // Adds the countdown window that ThirdInit starts and RemoveCountWin later removes.
        WindowManager.GetInstance().AddWindow( "BattleCountWin" );
    }

    /// <summary>
    /// Sets up halo skills, reveals our roles with an effect and fills the role icons, then
    /// schedules ThirdInit through a zero-delay Timer.
    /// </summary>
    protected virtual void SecondInit()  //第二阶段初始化
    {
        foreach( PlayerRole player in _playerList )
        {
            player.InitializeHaloSkill();

            if( player.Camp != Camps.PLAYER )
            {
                continue;
            }

            ( player as PvpPlayerRole ).ShowPvpPlayer();
            EffectManager.CreateEffect( 5032, player, player.GameView.transform.position );
        }

        _asynchPvpBattleWinCon.SetRoleIcons();

        new Timer( 0, ThirdInit );//第三阶段
    }

    /// <summary>
    /// Reveals the enemy roles, starts the countdown and schedules StartPvp three seconds later.
    /// </summary>
    protected void ThirdInit()
    {
        foreach( PlayerRole player in _playerList )
        {
            player.InitializeHaloSkill();

            if( player.Camp == Camps.PLAYER )
            {
                continue;
            }

            ( player as PvpPlayerRole ).ShowPvpPlayer();

            EffectManager.CreateEffect( 5032, player, player.GameView.transform.position );
        }

        new Timer( 3f, StartPvp );

        ( ControlerManager.GetControler( "BattleCountWin" ) as BattleCountController ).StartCount();
    }

    protected void StartPvp()
    {
        new Timer( 0.7f, RemoveCountWin, 1 );

        // Entering state 1 enables the full Update path, RunTenthSecond and DrawBattle.
        _state = 1;

        _battleWinCon.SetAndStartTime( 90 );

        _battleWinCon.SetControllable( true );

        // The foreach casts every role to PvpPlayerRole, so _playerList must hold only
        // PvpPlayerRole instances at this point.
        foreach( PvpPlayerRole player in _playerList )
        {
            player.ResetCD();
        }

        // Our reserves are indices 3 to _alliesCount-1, and enemy reserves start at
        // _alliesCount+3. Each reserve is ordered to hold its current position and made immune;
        // with five allies, that is indices 3 and 4.
        for( int i = 3; i < _alliesCount; i++ )
        {
            PlayerRole player = _playerList[ i ];

            player.Controller._order = new ControllerInput( "move_behavior", null, player.GameView.transform.position + new Vector3( 0f, 0f, 0f ) );
            player.ImmuneAllAttack++;
        }

        for( int i = _alliesCount + 3; i < _alliesCount + _enemiesCount; i++ )
        {
            PlayerRole player = _playerList[ i ];

            player.Controller._order = new ControllerInput( "move_behavior", null, player.GameView.transform.position + new Vector3( 0f, 0f, 0f ) );
            player.ImmuneAllAttack++;
        }

        // The enemy gank fires once after 15 s. DrawBattle at 90 s matches the battle timer and
        // does nothing if the battle has already ended.
        new Timer( 15f, EnemyStartGank, 1 );

        new Timer( 90f, DrawBattle, 1 );
    }

    /// <summary>
    /// Overridden with an empty body, so the base implementation is not called; StartPvp sets and
    /// starts the time itself.
    /// </summary>
    protected override void StarTime()
    {

    }

    protected void RemoveCountWin()
    {
        WindowManager.GetInstance().RemoveWindow( "BattleCountWin" );
    }

    /// <summary>
    /// 创建角色
    /// </summary>
    protected override void GeneratePlayers()
    {
        // Same placement, leader selection and AI hit seeding as in PvpBattleScene, but without
        // score tracking.
        PvpPlayerRole playerRole;

        float armorMax = -1f;
        PvpPlayerRole leaderPlayer = null;

        _playerBeScheduled = new List<PlayerRole>();

        // 领将下标偏移
        int leaderIndexOffset = 0;

        if( GameData.MY_ROLE_DATA.PvpAttack.Count == 2 )
        {
            leaderIndexOffset = 1;
        }

        // 生成己方角色
        for( int i = 1; i < 6; i++ )
        {
            DataRole dataRole = GameData.MY_ROLE_DATA.GetAttackPVPByIndex( i );

            if( dataRole != null )
            {
                playerRole = addPvpPlayer( dataRole.Msg, _playerVectors[ _alliesCount + leaderIndexOffset ], Camps.PLAYER, i == 1 ? 1 : 0 );

                playerRole.GameView.transform.LookAt( _playerVectors[ _alliesCount + leaderIndexOffset ] + new Vector3( -1f, 0f, 0f ) );

                _alliesCount++;

                if( _alliesCount <= 3 )
                {
                    _playerBeScheduled.Add( playerRole );

                    if( playerRole.Armor.Value > armorMax )
                    {
                        armorMax = playerRole.Armor.Value;

                        leaderPlayer = playerRole;
                    }

                    SceneController._nowSceneManager._roleCamera.AddTarget( playerRole, true );
                }
            }
        }

        SceneController._nowSceneManager._roleCamera._target = _playerList[ 0 ].GameView.transform;
        _playerRole = _playerList[ 0 ];

        // 加载声望奖励窗口
        ControlerManager.GetControler( "AsynchPvpBattleWin" ).Create();
        _battleWinCon = _asynchPvpBattleWinCon = ControlerManager.GetControler( "AsynchPvpBattleWin" ) as AsynchPvpBattleController;

        float armorMax2 = -1f;

        PvpPlayerRole leaderEnemyPlayer = null;

        int enemyIndex = 0;

        // 生成敌方角色
        leaderIndexOffset = 0;

        if( _heroes.Count == 2 )
        {
            leaderIndexOffset = 1;
        }

        foreach( hero hero in _heroes )
        {
            playerRole = addPvpPlayer( hero, _enemyVectors[ enemyIndex + leaderIndexOffset ], 2, enemyIndex == 0 ? 2 : 0 );
            playerRole.GameView.transform.LookAt( _enemyVectors[ enemyIndex + leaderIndexOffset ] + new Vector3( 1f, 0f, 0f ) );
            enemyIndex++;

            for( int i = 0; i < _alliesCount; i++ )
            {
                PlayerRole other = _playerList[ i ];
                other.AI.BeHit( playerRole, other, 1, AttackSpecial.NORMAL );
                playerRole.AI.BeHit( other, playerRole, 1, AttackSpecial.NORMAL );
            }

            playerRole.AI.BeHit( leaderPlayer, playerRole, 1, AttackSpecial.NORMAL );

            _enemiesCount++;

            if( _enemiesCount <= 3 )
            {
                _playerBeScheduled.Add( playerRole );

                if( playerRole.Armor.Value > armorMax2 )
                {
                    armorMax2 = playerRole.Armor.Value;

                    leaderEnemyPlayer = playerRole;
                }
            }
        }

        foreach( PlayerRole player in _playerList )
        {
            if( player.Camp == Camps.PLAYER )
            {
                player.AI.BeHit( leaderEnemyPlayer, player, 1, AttackSpecial.NORMAL );
            }
        }
    }

    /// <summary>
    /// A subclass must return a created role here, because GeneratePlayers uses the result without
    /// a null check.
    /// </summary>
    protected virtual PvpPlayerRole addPvpPlayer( hero data, Vector3 position, int camp, int type )
    {
        return null;
    }

    public override void PlayerDie( ObjectBase role )
    {
        base.PlayerDie( role );

        // Every death is reported through Kill and removes the dead role from the schedule.
        Kill( ( role as PlayerRole ).UUID );

        _playerBeScheduled.Remove( role as PlayerRole );

        if( role.Camp == 2 )
        {
            _enemiesDie++;

            // dead ends up holding the number of enemies that are not yet really dead.
            int dead = 0;

            foreach( PlayerRole player in _playerList )
            {
                if( player.Camp == 2 && !player.isReallyDead )
                {
                    dead++;
                }
            }

            // When none are left, the first side to reach zero sets state 2 and ends the battle;
            // _battleEnded blocks a second ending.
            if( dead == 0 )
            {
                if( !_battleEnded )
                {
                    _state = 2;

                    _battleEnded = true;

                    TrickShotManager.SetBossKillCam( role as RoleBase );

                    _battleWinCon.StopTime();

                    new Timer( 3.7f, WinBattle );
                }
            }
            else if( dead >= 3 )
            {
                // Three or more still alive means a reserve is waiting at index _alliesCount +
                // _enemiesDie + 2. With five enemies, the first death brings in _alliesCount+3 and
                // the second _alliesCount+4; after the third, only two are alive and no reserve is
                // added. The reserve loses the immunity it gained in StartPvp.
                _playerBeScheduled.Add( _playerList[ _alliesCount + _enemiesDie + 2 ] );
                _playerList[ _alliesCount + _enemiesDie + 2 ].ImmuneAllAttack--;
            }
        }

        if( role.Camp == Camps.PLAYER )
        {
            _alliesDie++;

            int dead = 0;

            foreach( PlayerRole player in _playerList )
            {
                if( player.Camp == Camps.PLAYER && !player.isReallyDead )
                {
                    dead++;
                }
            }

            if( dead == 0 )
            {
                if( !_battleEnded )
                {
                    _state = 2;

                    _battleEnded = true;

                    TrickShotManager.SetBossKillCam( role as RoleBase );

                    _battleWinCon.StopTime();

                    new Timer( 3.7f, LoseBattle );
                }
            }
            else if( dead >= 3 )
            {
                // Our next reserve sits at index _alliesDie + 2, so the first death brings in
                // index 3 and the second index 4; the camera also starts following it.
                _playerBeScheduled.Add( _playerList[ _alliesDie + 2 ] );
                _playerList[ _alliesDie + 2 ].ImmuneAllAttack--;

                SceneController._nowSceneManager._roleCamera.AddTarget( _playerList[ _alliesDie + 2 ], true );
            }
        }
    }

    protected virtual void Kill( string uuid )
    {

    }

    /// <summary>
    /// Both end handlers run 3.7 s after the last death and only send the exit message; subclasses
    /// may extend them.
    /// </summary>
    protected virtual void WinBattle()
    {
        SendExitMsg();
    }

    protected virtual void LoseBattle()
    {
        SendExitMsg();
    }

    protected virtual void DrawBattle()
    {
        // This guard makes the 90 s timer do nothing once a win or loss has set state 2, so the
        // exit message is not sent twice.
        if( _state != 1 )
        {
            return;
        }

        // State 3 also stops Update and RunTenthSecond, freezing every role, and living roles are
        // set to Idle.
        _state = 3;

        foreach( PlayerRole player in _playerList )
        {
            if( !player.isDead )
            {
                player.Controller._animations.Action = "Idle";
            }
        }

        _battleWinCon.StopTime();

        SendExitMsg();
    }

    public override void Dispose()
    {
        base.Dispose();

        foreach( PlayerRole player in _playerList )
        {
            if( player.GameView != null )
            {
                player.NavMeshA.enabled = false;
                player.NavMeshA.enabled = true;
            }
        }
    }

    public override void SendExitMsg()
    {
        base.SendExitMsg();
    }

    public override void RunTenthSecond()
    {
        if( _state != 1 )
        {
            return;
        }

        // 判断玩家gank
        if( !_ganked )
        {
            // Gank holds the id of an enemy chosen by the player. It is applied only if that enemy
            // is currently scheduled; Gank is then reset to -1, and _ganked blocks further
            // choices.
            if( _asynchPvpBattleWinCon.Gank > 0 )
            {
                foreach( PlayerRole player in _playerBeScheduled )
                {
                    if( player.Camp == 2 && player.Id == _asynchPvpBattleWinCon.Gank )
                    {
                        _ganked = true;
                        BeGank( player );
                        _asynchPvpBattleWinCon.Gank = -1;
                        break;
                    }
                }
            }
        }

        foreach( PlayerRole player in _playerBeScheduled )
        {
            player.Controller.RunPerTenthSecond();
        }

        // Summons are ticked whenever they are alive, with no schedule check.
        foreach( SummonRole summon in _summonList )
        {
            if( !summon.isDead )
            {
                summon.Controller.RunPerTenthSecond();
            }
        }
    }

    /// <summary>
    /// 敌方随机选择Gank
    /// </summary>
    private void EnemyStartGank()
    {
        // Picks the scheduled own role with the lowest Hp; ties keep the first one found because
        // the comparison is strict. If no own role is scheduled, nothing happens.
        PlayerRole gank = null;

        foreach( PlayerRole player in _playerBeScheduled )
        {
            if( player.Camp == Camps.PLAYER )
            {
                if( gank == null || gank.Hp > player.Hp )
                {
                    gank = player;
                }
            }
        }

        if( gank != null )
        {
            BeGank( gank );
        }
    }

    private void BeGank( PlayerRole player )
    {
        // Every opposing role and summon gets a hatred status toward player lasting
        // SceneConstant.GANK_TIME, and then the fire effect marks the target.
        foreach( PlayerRole role in _playerList )
        {
            if( role.Camp != player.Camp )
            {
                Status.ChangeStatus( new StatusVO( "hatred", player, new BuffVO( 49999, 0, SceneConstant.GANK_TIME ), role ) );
            }
        }

        foreach( SummonRole summon in _summonList )
        {
            if( summon.Camp != player.Camp )
            {
                Status.ChangeStatus( new StatusVO( "hatred", player, new BuffVO( 49999, 0, SceneConstant.GANK_TIME ), summon ) );
            }
        }

        ( ControlerManager.GetControler( "FlutterWord" ) as FlutterWordController ).ShowFireEffect( player );
    }

    /// <summary>
    /// 帧运行
    /// </summary>
    /// <param name="deltaTime"></param>
    public override void Update( float deltaTime )
    {
        if( _state == 0 || _state == 3 )
        {
            return;
        }

        foreach( PlayerRole player in _playerList )
        {
            // Roles and summons missing a controller or a view are skipped.
            if( player.Controller != null && player.GameView != null )
            {
                player.Controller.Update( deltaTime );
            }
        }

        foreach( SummonRole summon in _summonList )
        {
            if( summon.Controller != null && summon.GameView != null )
            {
                summon.Controller.Update( deltaTime );
            }
        }
    }

    public override List<string> GetLoadList()
    {
        List<string> list = base.GetLoadList();

        // The base class returns null, so an empty list is created before the level, enemy role
        // and random skill assets are added.
        if( list == null )
        {
            list = new List<string>();
        }

        ResourceUtils.GetAssetsForLevel( list, _sceneCameraId );

        foreach( hero hero in _heroes )
        {
            ResourceUtils.GetAssetsForRole( list, hero );
        }

        // 加载随机buff技能特效
        if( _randomSkills != null )
        {
            foreach( int r in _randomSkills )
            {
                ResourceUtils.GetAssetsForSkill( list, r );
            }
        }

        return list;
    }

    public int AlliesCount
    {
        get
        {
            return _alliesCount;
        }
    }

    public int EnemiesCount
    {
        get
        {
            return _enemiesCount;
        }
    }

}
