/*
 * Plays a guild boss fight that resumes shared state. Time left, boss HP and each hero's HP are
 * read from the guild data and written back as the fight goes on. A periodic timer calls
 * UploadInfo to report progress, and a second timer ends the fight as a loss when the stored time
 * runs out. When the active hero dies, another living hero is swapped in. When none is left, or
 * the boss dies, the battle is marked ended and a result window opens after a kill-cam delay;
 * SendExitMsg sends the final report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using network;
using NetWork;

public class GuildBattleScene : NormalBattleScene
{
    /// <summary>
    /// Seconds left at entry; time left is later computed as this minus the seconds since
    /// _enterTime.
    /// </summary>
    private float _restTime;
    private _unit_of_guild_battle _sceneInfo;
    private Timer _upLoadTimer;
    private Timer _timeOutTimer;
    /// <summary>
    /// Boss HP at entry, kept so damage can be reported as this value minus the boss's current HP.
    /// </summary>
    private EncodeInt _restHp;
    /// <summary>
    /// UUIDs of heroes who died here; every upload and the exit report list them with HP 0.
    /// </summary>
    private List<string> _dieUuids;

    public GuildBattleScene(int id):base(id)
    {
        _sceneInfo = GameConfig.guild_battle[id];

        // The stage's passes value picks the camera id, and that id picks the scene asset.
        _sceneCameraId = _sceneInfo.passes;
        _sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
        GuildTuituData data = GameData.MY_GUILD.GuildTuitu;
        _restTime = data.LeftTime;
        _restHp = new EncodeInt(data.BossHp);
        _dieUuids = new List<string>();
    }


    public override float TimeLimit
    {
        get
        {
            return _restTime;
        }
    }

    public override float HealRate
    {
        get
        {
            return 0.333333f;
        }
    }

    public override List<string> GetLoadList()
    {
        List<string> assets = base.GetLoadList();
        if (assets == null)
        {
            assets = new List<string>();
        }
        ResourceUtils.GetAssetsForLevel(assets, _sceneCameraId);
        assets.Add("Windows/BattleWin.prefab");

        ResourceUtils.GetAssetsForMonster(assets, _sceneInfo.boss_id);

        // Fighters are looked up at indices 1 to 3; a slot that returns null adds no assets.
        for (int i = 1; i < 4; i++)
        {
            if (GetFightByIndex(i) != null)
            {
                ResourceUtils.GetAssetsForRole(assets, GetFightByIndex(i).Msg);
            }
        }

        return assets;
    }

    public override void Init()
    {
        base.Init();

        GenerateMonsters();
        // Drives UploadInfo repeatedly during the fight; SendExitMsg and Dispose switch it off.
        _upLoadTimer = new PeriodicTimer(5, new TimerEvent(UploadInfo), 5, 1);
        // Scheduled with the seconds left at entry, so TimeOut fires when the stored time is used
        // up.
        _timeOutTimer = new Timer(_restTime, new TimerEvent(TimeOut), 1);
    }


    protected override void GeneratePlayers()
    {
        base.GeneratePlayers();
        foreach (PlayerRole player in _playerList)
        {
            // Stored HP is in thousandths of max HP: a stored 500 with HpMax 2000 gives 500 * 2000
            // / 1000 = 1000 HP. A hero with no entry keeps the HP the base gave it.
            if (GameData.MY_GUILD.GuildTuitu.Hps.ContainsKey(player.UUID))
            {
                player.Hp = (int)GameData.MY_GUILD.GuildTuitu.Hps[player.UUID] * player.HpMax.Value / 1000;
            }
        }

        // The active hero starts out facing the boss's spawn point.
        _playerRole.GameView.transform.LookAt(VectorUtils.ConvertFloatsToVector3(_sceneInfo.monsters_positions));
    }

    protected override void GenerateMonsters()
    {
        base.GenerateMonsters();
        _boss = addMonster(VectorUtils.ConvertFloatsToVector3(_sceneInfo.monsters_positions), _sceneInfo.boss_id, 100, 0, 0, _sceneInfo.boss_level, default(UnityEngine.Vector3));
        // Max HP and current HP come from the guild state, so damage from earlier attempts carries
        // over; attack comes from the stage config.
        _boss.HpMax.Base = GameData.MY_GUILD.GuildTuitu.BossHpMax;
        _boss.Attack.Base = _sceneInfo.boss_att;
        _boss.Hp = GameData.MY_GUILD.GuildTuitu.BossHp;
        
        _boss.GameView.transform.LookAt(VectorUtils.ConvertFloatsToVector3(_sceneInfo.position));
        _boss.SetBigBoss();
        _boss._hpEvent += BossHpChange;
        _boss.Controller._isBossAndNotShownBloodBar = true;
        _boss.SkillCannotBeStop = true;
        
    }

    public override void PlayerDie(ObjectBase role)
    {
        // Progress is uploaded first, so the report holds the state at the moment of death.
        UploadInfo();
        _dieUuids.Add((role as PlayerRole).UUID);

        foreach (PlayerRole player in _playerList)
        {
            // If any other hero is alive, GoOnBattle swaps one in after 1.7 seconds and the base
            // death handling is skipped.
            if (player != _playerRole && !player.isDead)
            {
                new Timer(1.7f, GoOnBattle);
                return;
            }
        }

        base.PlayerDie(role);

        // The flag is shared with the boss death and the timeout, so whichever ending comes first
        // runs the kill cam and result once.
        if (!_battleEnded)
        {
            _battleEnded = true;
            TrickShotManager.SetBossKillCam(role as RoleBase, _monsterList.ToArray());
            new Timer(1.7f, LoseGuildTuitu);
        }
    }

    public override void RunTenthSecond()
    {
        base.RunTenthSecond();
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);
    }

    private void GoOnBattle()
    {
        PlayerRole die = _playerRole;
        List<PlayerRole> roleList = new List<PlayerRole>();
        // Swappable heroes are inserted at the front and the rest appended, so roleList[0] can
        // swap whenever any hero can; among several, the last one met in _playerList comes first.
        foreach (PlayerRole player in _playerList)
        {
            if (player != _playerRole)
            {
                if (player.CanSwap())
                {
                    roleList.Insert(0, player);
                }
                else
                {
                    roleList.Add(player);
                }
            }
        }

        // After the swap, _playerList becomes the list that leaves out the dead hero.
        SwapPlayerRole(roleList[0].Id);
        _playerList = roleList;
        _battleWinCon.UpdatePlayerList();

        _playerList.Remove(die);
    }

    public override void MonsterDie(ObjectBase role)
    {
        base.MonsterDie(role);
        if (_boss == role)
        {
            // On the boss's death the scene stops, a living hero is frozen in Idle, and unless the
            // battle had already ended the win result follows the kill cam after 1.7 seconds.
            EndThisScene();
            if (!_playerRole.isDead)
            {
                _playerRole.Active = false;
                _playerRole.Controller._animations.Action = "Idle";
            }


            if (!_battleEnded)
            {
                _battleEnded = true;
                TrickShotManager.SetBossKillCam(_boss, _playerRole);
                new Timer(1.7f, WinGuildTuitu);
            }
        }
    }

    protected void TimeOut()
    {
        // A timeout after the battle was already decided does nothing.
        if (!_battleEnded)
        {
            _battleEnded = true;
            LoseGuildTuitu();
        }
    }

    /// <summary>
    /// Win and loss do the same thing: the exit report's flag is what tells them apart.
    /// </summary>
    protected void WinGuildTuitu()
    {
        SendExitMsg();
        WindowManager.GetInstance().AddWindow("GuildTuituResult");
    }

    protected void LoseGuildTuitu()
    {
        SendExitMsg();
        WindowManager.GetInstance().AddWindow("GuildTuituResult");
    }

    protected override DataRole GetFightByIndex(int index)
    {
        return GameData.MY_GUILD.GuildTuitu.GetFightByIndex(index);
    }

    protected override Vector3 GetPlayerPosition()
    {
        return VectorUtils.ConvertFloatsToVector3(_sceneInfo.position);
    }

    public override void Dispose()
    {
        _upLoadTimer._active = false;
        _timeOutTimer._active = false;
        base.Dispose();
    }

    public override void SendExitMsg()
    {
        _battleWinCon.StopTime();
        // Stopping the upload timer here keeps periodic reports from following the final one.
        _upLoadTimer._active = false;
        base.SendExitMsg();
        cs_guild_tuitu_end msg = new cs_guild_tuitu_end();
        // Time left = stored time minus seconds spent in the scene, e.g. 120 - 45 = 75. It and the
        // boss's HP are saved locally, so the result window and the next visit read them.
        GameData.MY_GUILD.GuildTuitu.LeftTime = _restTime - (Time.time - _enterTime);
        GameData.MY_GUILD.GuildTuitu.BossHp = _boss.Hp;
        // The flag is 1 only when the boss's HP is zero.
        msg.flag = (uint)(_boss.Hp == 0 ? 1 : 0);
        // Damage for this whole visit: entry HP 50000 and current HP 32000 give 18000.
        msg.boss_hp_attack = (uint)(_restHp.Value - _boss.Hp);
        msg.left_time = (uint)(_restTime - (Time.time - _enterTime));

        foreach (PlayerRole player in _playerList)
        {
            pb_guild_tuitu_hero_hp hero = new pb_guild_tuitu_hero_hp();
            hero.uuid = player.UUID;
            // Hero HP is sent and stored in thousandths of max HP: 300 of 1200 gives 300 * 1000 /
            // 1200 = 250.
            hero.hp = (uint)(player.Hp * 1000 / player.HpMax.Value);
            GameData.MY_GUILD.GuildTuitu.Hps[player.UUID] = (uint)(player.Hp * 1000 / player.HpMax.Value);
            msg.hero_hps.Add(hero);
        }

        foreach (string uuid in _dieUuids)
        {
            pb_guild_tuitu_hero_hp hero = new pb_guild_tuitu_hero_hp();
            hero.uuid = uuid;
            hero.hp = 0;
            msg.hero_hps.Add(hero);
        }

        // HideWaitForEnd is passed as the reply callback for this final report.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_TUITU_END, msg, HideWaitForEnd);
    }

    protected void UploadInfo()
    {
        // Builds the same report as SendExitMsg but without the win flag and without stopping any
        // timer; it also saves boss HP, time left and hero HPs locally.
        cs_guild_tuitu_attack msg = new cs_guild_tuitu_attack();
        GameData.MY_GUILD.GuildTuitu.BossHp = _boss.Hp;
        GameData.MY_GUILD.GuildTuitu.LeftTime = _restTime - (Time.time - _enterTime);
        msg.boss_hp_attack = (uint)(_restHp.Value - _boss.Hp);
        msg.left_time = (uint)(_restTime - (Time.time - _enterTime));

        foreach (PlayerRole player in _playerList)
        {
            pb_guild_tuitu_hero_hp hero = new pb_guild_tuitu_hero_hp();
            hero.uuid = player.UUID;
            hero.hp = (uint)(player.Hp * 1000 / player.HpMax.Value);
            GameData.MY_GUILD.GuildTuitu.Hps[player.UUID] = (uint)(player.Hp * 1000 / player.HpMax.Value);
            msg.hero_hps.Add(hero);
        }

        foreach (string uuid in _dieUuids)
        {
            pb_guild_tuitu_hero_hp hero = new pb_guild_tuitu_hero_hp();
            hero.uuid = uuid;
            hero.hp = 0;
            msg.hero_hps.Add(hero);
        }


        // Sent with no reply callback.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_TUITU_ATTACK, msg);
    }
}
