/*
 * Runs an offline PVP battle against a list of enemy heroes, building on the shared PVP flow in
 * PvpBattleSceneBase. The constructor picks one random skill for each side. GeneratePlayers builds
 * both teams and creates a score record for each hero. Every hit reported through PlayerBeHit adds
 * its damage to the attacker's running total. Init loads PVP role data and continues with
 * SecondInit once it is loaded. SendExitMsg packs each hero's total into the end message, and
 * OnAsynchPvpEndBack shows the result window when the server replies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using network;

/// <summary>
/// 离线pvp场景类
/// </summary>
public class PvpBattleScene : PvpBattleSceneBase
{
    /// <summary>
    /// Score records for own heroes (_scoreSelf) and enemy heroes (_scoreObj), kept in creation
    /// order; SendExitMsg sends them as scores_a and scores_b.
    /// </summary>
    private List<pb_offline_pvp_battle_score> _scoreSelf;
    private List<pb_offline_pvp_battle_score> _scoreObj;
    /// <summary>
    /// Maps a role UUID to its role id, linking a score record's hero_uuid to the damage total in
    /// _scoreCollect; a record with no match keeps fight_score 0.
    /// </summary>
    private Dictionary< string,int > _playerUuidToId;
    /// <summary>
    /// Damage dealt per role id, summed by PlayerBeHit; only roles created in GeneratePlayers have
    /// an entry.
    /// </summary>
    private Dictionary< int,float > _scoreCollect;

    public PvpBattleScene( int id, List<hero> heroes ) : base( id, heroes )
    {
        _sceneCameraId = 9998;

        _sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;

        _randomSkills = new int[2];
        int randomSkill;

        // 生成随机技能
        DataRole myleader = GameData.MY_ROLE_DATA.GetAttackPVPLeader();

        int[] randomSkillArray;
        // A rank above 1000 draws from the general pool; rank 1000 or lower draws from the
        // top-ranked pool.
        if( GameData.OFFLINE_DATA.Rank > 1000 )
        {
            randomSkillArray = GameConfig.offline_pvp_random_skill;
        }
        else
        {
            randomSkillArray = GameConfig.offline_pvp_random_skill_for_the_top;
        }

        int len = randomSkillArray.Length;

        // Redraws until the candidate matches none of our PVP leader's skills. A leader skill
        // matches when its id divided by 1000 equals the candidate, e.g. skill 12003 gives 12 and
        // blocks candidate 12. A rejected candidate is set to 0 to force another draw.
        do
        {
            randomSkill = randomSkillArray[ UnityEngine.Random.Range( 0, len ) ];

            // 保证不和领将主动技能重复
            foreach( uint skill in myleader.Msg.skills )
            {
                if( ( int )skill / 1000 == randomSkill )
                {
                    randomSkill = 0;
                    break;
                }
            }
        }
        while( randomSkill == 0 );

        _randomSkills[0] = randomSkill;

        // 保证两个技能不同
        hero enemyleader = _heroes[0];

        // Same redraw rule, checked against the skills of _heroes[0], which GeneratePlayers spawns
        // as the enemy leader; the result goes to slot 1.
        do
        {
            randomSkill = randomSkillArray[ UnityEngine.Random.Range( 0, len ) ];

            foreach( uint skill in enemyleader.skills )
            {
                if( ( int )skill / 1000 == randomSkill )
                {
                    randomSkill = 0;
                    break;
                }
            }
        }
        while( randomSkill == 0 );

        _randomSkills[1] = randomSkill;
    }

    public override float HealRate
    {
        get
        {
            return 0.333333f;
        }
    }

    /// <summary>
    /// LoadNewPVPResource takes SecondInit as its completion callback, so the staged start in the
    /// base class begins only after the PVP role data is loaded.
    /// </summary>
    public override void Init()
    {
        base.Init();

        // 初始化数据
        GameData.MY_ROLE_DATA.LoadNewPVPResource( SecondInit );
    }

    protected override void AddProtoListener()
    {
        // OnAsynchPvpEndBack removes this registration itself, so one registration handles exactly
        // one end reply.
        NetWork.ProtoCallbackMgr.AddCallback( ProtoNameIds.SC_OFFLINE_PVP_END_BACK, OnAsynchPvpEndBack );
    }

    /// <summary>
    /// 创建角色
    /// </summary>
    protected override void GeneratePlayers()
    {
        // Builds our team from PVP attack slots 1 to 5 and the enemy team from _heroes,
        // registering each role for scoring. Only the first three roles on each side are scheduled
        // to act; later ones wait as reserves that PlayerDie brings in.
        PvpPlayerRole playerRole;

        float armorMax = -1f;
        PvpPlayerRole leaderPlayer = null;

        // 生成敌我角色，主角为第一个角色
        _playerBeScheduled = new List<PlayerRole>();
        _scoreSelf = new List<pb_offline_pvp_battle_score>();
        _scoreObj = new List<pb_offline_pvp_battle_score>();
        _playerUuidToId = new Dictionary<string, int>();
        _scoreCollect = new Dictionary<int, float>();

        // 领将下标偏移
        int leaderIndexOffset = 0;

        // With exactly two attackers, placement starts at slot 1, so they stand at z = -8 and z =
        // 8 rather than z = 0 and z = -8.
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
                // Slot 1 is created with type 1, which gives it our random skill in addPvpPlayer;
                // every other slot gets type 0.
                playerRole = addPvpPlayer( dataRole.Msg, _playerVectors[ _alliesCount + leaderIndexOffset ], Camps.PLAYER, i == 1 ? 1 : 0 );

                // Looking at a point one unit toward -x turns our roles toward the enemy line at x
                // = -11.
                playerRole.GameView.transform.LookAt( _playerVectors[ _alliesCount + leaderIndexOffset ] + new Vector3( -1f, 0f, 0f ) );

                _alliesCount++;

                _scoreSelf.Add( AddPlayerScoreBaseInfo( dataRole.Msg ) );

                // Dictionary.Add throws on a repeated key, so every UUID and role id across both
                // teams must be distinct.
                _playerUuidToId.Add( playerRole.UUID, playerRole.Id );

                _scoreCollect.Add( playerRole.Id, 0f );

                // Among the first three allies, the one with the highest armor becomes
                // leaderPlayer; ties keep the earlier role because the comparison is strict.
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

        // Requires at least one ally, because the first created role becomes both the camera
        // target and _playerRole.
        SceneController._nowSceneManager._roleCamera._target = _playerList[ 0 ].GameView.transform;
        _playerRole = _playerList[ 0 ];

        // 加载声望奖励窗口
        ControlerManager.GetControler( "AsynchPvpBattleWin" ).Create();
        // Both fields refer to the same controller; the base class uses _asynchPvpBattleWinCon to
        // read the gank choice and to fill role icons.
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
            // The first enemy is created with type 2 and receives the second random skill. Enemies
            // face +x, toward our side.
            playerRole = addPvpPlayer( hero, _enemyVectors[ enemyIndex + leaderIndexOffset ], 2, enemyIndex == 0 ? 2 : 0 );
            playerRole.GameView.transform.LookAt( _enemyVectors[ enemyIndex + leaderIndexOffset ] + new Vector3( 1f, 0f, 0f ) );
            enemyIndex++;

            _scoreObj.Add( AddPlayerScoreBaseInfo( hero ) );

            _playerUuidToId.Add( playerRole.UUID, playerRole.Id );

            _scoreCollect.Add( playerRole.Id, 0f );

            // Each opposing pair exchanges a 1-damage hit through their AIs before the fight
            // starts, and leaderPlayer adds one more hit to this enemy.
            for( int i = 0; i < _alliesCount; i++ )
            {
                PlayerRole other = _playerList[ i ];
                other.AI.BeHit( playerRole, other, 1, AttackSpecial.NORMAL );
                playerRole.AI.BeHit( other, playerRole, 1, AttackSpecial.NORMAL );
            }

            playerRole.AI.BeHit( leaderPlayer, playerRole, 1, AttackSpecial.NORMAL );

            _enemiesCount++;

            // The same strict highest-armor rule among the first three enemies picks
            // leaderEnemyPlayer.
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

        // Once all enemies exist, each of our roles receives a 1-damage hit from
        // leaderEnemyPlayer, mirroring the extra hit every enemy took from leaderPlayer.
        foreach( PlayerRole player in _playerList )
        {
            if( player.Camp == Camps.PLAYER )
            {
                player.AI.BeHit( leaderEnemyPlayer, player, 1, AttackSpecial.NORMAL );
            }
        }
    }

    /// <summary>
    /// 加入pvprole
    /// </summary>
    protected override PvpPlayerRole addPvpPlayer( hero data, Vector3 position, int camp, int type )
    {
        PvpPlayerRole player;

        // Type 0 roles get skill 0, meaning no random skill. Other types take slot 0 for our camp
        // and slot 1 for the enemy. Only our roles carry the chosen title id.
        if( type == 0 )
        {
            player = new PvpPlayerRole( position, MaxRoleId, data, camp, type, 0, new Vector3(), camp == Camps.PLAYER ? GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id : 0 );
        }
        else
        {
            player = new PvpPlayerRole( position, MaxRoleId, data, camp, type, _randomSkills[ camp == Camps.PLAYER ? 0 : 1 ], new Vector3(), camp == Camps.PLAYER ? GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id : 0 );
        }

        // Roles are appended in creation order, so allies fill indices 0 to _alliesCount-1 and
        // enemies follow; the reserve index math in the base class depends on this order.
        _playerList.Add( player );

        // PlayerBeHit feeds the damage totals; PlayerDie in the base class brings in reserves and
        // ends the battle.
        player.BeHitFunc += PlayerBeHit;

        player.DieFunc += PlayerDie;

        return player;
    }

    /// <summary>
    /// Builds the score record sent when the battle ends; fight_score starts at 0 and is filled in
    /// by SendExitMsg. level stores lv minus mp, e.g. lv 60 with mp 10 gives 50.
    /// </summary>
    protected pb_offline_pvp_battle_score AddPlayerScoreBaseInfo( hero data )
    {
        return new pb_offline_pvp_battle_score()
                {
                    hero_uuid = data.uuid,
                    hero_base_id = data.id,
                    icon = data.icon,
                    phase = data.phase,
                    star = data.star,
                    level = data.lv - data.mp,
                    level_trengthen = data.lv2,
                    fight_score = 0
                };
    }

    public void PlayerBeHit( RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp )
    {
        // Damage counts only when the attacker was registered in GeneratePlayers; hits from any
        // other attacker are ignored.
        if( _scoreCollect.ContainsKey( attacker.Id ) )
        {
            _scoreCollect[ attacker.Id ] += damage;
        }
    }

    protected override void Kill( string uuid )
    {
        // Called from PlayerDie for every role that dies, sending the dead role's UUID to the
        // server.
        cs_offline_pvp_kill heroLogOut = new cs_offline_pvp_kill();
        heroLogOut.hero_uuid = uuid;
        SocketClient.GetInstance().SendProtoMsg( ProtoNameIds.CS_OFFLINE_PVP_KILL, heroLogOut );
    }

    public override void ExitForMain()
    {
        base.ExitForMain();

        // 卸载pvp数据模块
        MyResourceManager.GetInstance().UnloadSignResources( "PVPRoleData", false );
    }

    public override void SendExitMsg()
    {
        base.SendExitMsg();

        // Totals are truncated to uint, so 1234.7 becomes 1234, and a zero or negative total sends
        // 0.
        cs_offline_pvp_end onlinePvpEnd = new cs_offline_pvp_end();

        foreach( pb_offline_pvp_battle_score score in _scoreSelf )
        {
            if( _playerUuidToId.ContainsKey( score.hero_uuid ) )
            {
                float fight_score = _scoreCollect[ _playerUuidToId[ score.hero_uuid ] ];
                score.fight_score = fight_score > 0 ? ( uint )fight_score : 0;
            }
            onlinePvpEnd.scores_a.Add( score );
        }

        foreach( pb_offline_pvp_battle_score score in _scoreObj )
        {
            if( _playerUuidToId.ContainsKey( score.hero_uuid ) )
            {
                float fight_score = _scoreCollect[ _playerUuidToId[ score.hero_uuid ] ];
                score.fight_score = fight_score > 0 ? ( uint )fight_score : 0;
            }
            onlinePvpEnd.scores_b.Add( score );
        }

        // HideWaitForEnd is passed as the send callback; the server's result arrives separately
        // through OnAsynchPvpEndBack.
        SocketClient.GetInstance().SendProtoMsg( ProtoNameIds.CS_OFFLINE_PVP_END, onlinePvpEnd, HideWaitForEnd );
    }

    private void OnAsynchPvpEndBack( object msg )
    {
        sc_offline_pvp_end_back endBack = msg as sc_offline_pvp_end_back;

        // Removing the callback first stops a later reply from opening the result window a second
        // time.
        NetWork.ProtoCallbackMgr.RemoveCallback( ProtoNameIds.SC_OFFLINE_PVP_END_BACK, OnAsynchPvpEndBack );

        AsynchResultController result = ControlerManager.GetControler( "AsynchResultWin" ) as AsynchResultController;
        // new_rank is narrowed to int for SetInfo, and the window is filled before Create shows
        // it.
        result.SetInfo( endBack.result, ( int )endBack.new_rank, endBack.reward_list );
        result.Create();
    }
}
