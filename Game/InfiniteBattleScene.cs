/*
 * Runs one stage of a multi-stage challenge whose monster and hero HP carry over between attempts
 * through GameData.INFINITE_DATA. On spawn, monsters and heroes get their saved HP, and extra
 * attributes are applied as halo buffs to whichever hero is active. A kill is credited to the hero
 * who last hit the monster, or to the master of a summon that did, and adds to a per-hero count
 * that drives kill sounds. The stage ends at a time limit or through the base. SaveAndSend then
 * stores every HP and sends either a pass request, answered through onPass, or an end report. A
 * friend can also be invited in as an extra fighter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using network;

public class InfiniteBattleScene : InfiniteBattleSceneBase
{
    /// <summary>
    /// The same dictionary object as GameData.INFINITE_DATA.HeroRecord, so counts added here stay
    /// in the shared data.
    /// </summary>
    private Dictionary<string, int> _hero_record;
    private InfiniteBattleKillSound _sound_player;
    /// <summary>
    /// Monster id to display name, filled in GenerateMonsters.
    /// </summary>
    protected Dictionary<int, string> _monster_name;
    /// <summary>
    /// Name colors are indexed by _level - 1, so _level has to be 1, 2 or 3.
    /// </summary>
    private Color[] _name_color = new Color[] { new Color(0.91f, 0.67f, 0.51f), new Color(0.19f, 0.26f, 0.6f), new Color(1, 0, 1) };
    protected ExpeditionInvitePlayer _invitePlayer;
    protected hero _friendHero;
    /// <summary>
    /// Time.time before which invites are ignored.
    /// </summary>
    protected float _nextInvitedTime;
    protected int _limitTime;
    protected InfiniteTimeBarController _timeContrl;

    /// <summary>
    /// Ids of the monsters spawned from the stage config; their HP is saved under the
    /// monster-and-level key.
    /// </summary>
    protected HashSet<int> _monstersNeedSave;

    public InfiniteBattleScene(int id)
        : base(id)
    {

    }

    /// <summary>
    /// Replaces the attributes that AddExtraAttrBuff applies on the next player generation or swap.
    /// </summary>
    public void SetExtraAttri(Dictionary<string, float> extraAttr)
    {
        _extraAttr = extraAttr;
    }

    public override void Init()
    {
        _sound_player = new InfiniteBattleKillSound();
        _hero_record = GameData.INFINITE_DATA.HeroRecord;
        _monster_name = new Dictionary<int, string>();
        // Every fifth stage gets 360 seconds and the others 240: LevelId 4 gives (4 + 1) % 5 == 0,
        // so 360, while LevelId 5 gives 240.
        _limitTime = ((GameData.INFINITE_DATA.LevelId + 1) % 5 == 0 ? 360 : 240);
        _timeContrl = ControlerManager.GetControler("InfiniteTimeBar") as InfiniteTimeBarController;

        _monstersNeedSave = new HashSet<int>();

        // These fields are set before base.Init(), so they are ready if the base setup calls any
        // of the overrides below.
        base.Init();
    }

    protected override void StarTime()
    {
        if (_battleWinCon != null)
        {
            // The base info bar is hidden; the stage time bar shows stage number LevelId + 1 with
            // _level and runs against _limitTime.
            _battleWinCon.HideInfoBar();
        }
        _timeContrl.Create();
        _timeContrl.SetLevelId(GameData.INFINITE_DATA.LevelId + 1, _level);
        _timeContrl.StartTime(_limitTime);
    }


    protected override DataRole GetFightByIndex(int index)
    {
        return GameData.INFINITE_DATA.GetFightByIndex(index);
    }

    protected override void GeneratePlayers()
    {
        base.GeneratePlayers();

        foreach (PlayerRole player in _playerList)
        {
            if (GameData.INFINITE_DATA.HeroHps.ContainsKey(player.UUID))
            {
                // The product is formed in long, so thousandths times HpMax can't overflow int
                // before the division: 400 with HpMax 5000 gives 2000 HP.
                player.Hp = (int)((long)GameData.INFINITE_DATA.HeroHps[player.UUID] * player.HpMax.Value / 1000);
                if (player.Hp == 0)
                {
                    // This only logs; a hero restored with HP 0 stays in the list.
                    Debug.LogError("hp Zero at the beginning, is there something wrong?");
                }
            }
        }

        AddExtraAttrBuff();
    }

    public override bool SwapPlayerRole(int roleId)
    {
        if (base.SwapPlayerRole(roleId))
        {
            // Buffs are applied again only after a successful swap, so they follow the new active
            // hero.
            AddExtraAttrBuff();
            return true;
        }

        return false;
    }

    public override void SendExitMsg()
    {
        base.SendExitMsg();
        SaveAndSend();
    }

    protected void AddExtraAttrBuff()
    {
        foreach (KeyValuePair<string, float> pair in _extraAttr)
        {
            // Each attribute name becomes a status on the active hero with its value; any buff
            // returned is marked as a halo buff.
            BUFFBase buff = Status.ChangeStatus(new StatusVO(pair.Key, _playerRole, new BuffVO(0, pair.Value), null, null, false, true));
            if (buff != null)
            {
                buff.IsHaloBuff = true;
            }
        }
        // Each time buffs are applied, the server is also told which hero is now active.
        cs_challenge_switch_hero msg = new cs_challenge_switch_hero();
        msg.hero_uuid = _playerRole.UUID;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_SWITCH_HERO, msg);
    }

    public override void MonsterDie(ObjectBase role)
    {
        // A saved monster's entry is set to 0 before the base death handling, so on a later
        // attempt GenerateMonsters finds 0 and hides it.
        if (_monstersNeedSave.Contains(role.Id))
        {
            GameData.INFINITE_DATA.MonsterHps[((uint)(((role as MonsterRole).MonsterId << 2) + _level))] = new AttributeInt(0, 0, null);
        }

        base.MonsterDie(role);

        SummonRole summon = role as SummonRole;
        // Kills are credited only for non-summon deaths that have a recorded last hitter.
        if (summon == null)
        {
            if (_monster_last_be_hit.ContainsKey(role))
            {
                DataRole dr;

                // When the last hitter was a summon, its master hero gets the credit.
                SummonRole sr = _monster_last_be_hit[role] as SummonRole;
                if (sr == null)
                {
                    dr = GameData.MY_ROLE_DATA.GetRoleByUuid((_monster_last_be_hit[role] as PlayerRole).UUID);
                }
                else
                {
                    dr = GameData.MY_ROLE_DATA.GetRoleByUuid((sr.Master as PlayerRole).UUID);
                }

                // A hero's count starts at 1 on the first kill and rises by one with each kill;
                // the new count picks the sound.
                if (_hero_record.ContainsKey(dr.Uuid))
                {
                    _hero_record[dr.Uuid]++;                    
                    _sound_player.PlaySound(dr, _hero_record[dr.Uuid]);
                }
                else
                {
                    _hero_record.Add(dr.Uuid, 1);                    
                    _sound_player.PlaySound(dr, 1);
                }

                if (GameData.INFINITE_DATA.isFirstBlood)
                {
                    GameData.INFINITE_DATA.isFirstBlood = false;
                }
            }
        }
    }

    protected override void GenerateMonsters()
    {
        base.GenerateMonsters();

        int index = 0;
        _unit_of_base_challenge_step step = GameConfig.base_challenge_step[_id];
        foreach (MonsterRole monster in _monsterList)
        {            
            // index pairs each monster with the entry at the same position in the stage's monster
            // list, so _monsterList must keep that order.
            _monster_name.Add(monster.Id, GameConfig.monsters[step.monsters[index]].name);
            (ControlerManager.GetControler("FlutterWord") as FlutterWordController).ShowRoleName(monster, GameConfig.monsters[step.monsters[index]].name, _name_color[_level - 1], Color.black);

            _monstersNeedSave.Add(monster.Id);
            
            // The key packs monster id and level: MonsterId 7 at level 2 gives (7 << 2) + 2 = 30.
            // With levels 1 to 3 the low two bits hold the level, so each level has its own entry.
            uint hpKey = (uint)((monster.MonsterId << 2) + _level);
            if (GameData.INFINITE_DATA.MonsterHps.ContainsKey(hpKey))
            {
                monster.Hp = GameData.INFINITE_DATA.MonsterHps[hpKey].Value;
                // A monster killed in an earlier attempt comes back with HP 0 and its view hidden.
                if (monster.Hp == 0)
                {
                    monster.GameView.SetActive(false);
                }
            }

            index++;
        }
    }

    public override void SendKillMsg(ObjectBase role)
    {
        cs_challenge_kill_monster msg = new cs_challenge_kill_monster();
        // For a role that isn't a monster, the message is sent with these fields left unset.
        if (role is MonsterRole)
        {
            msg.mon_base_id = (uint)((role as MonsterRole).MonsterId);
            msg.hero_uuid = _playerRole.UUID;
        }
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_KILL_MONSTER, msg);
    }

    public override void ExitForMain()
    {
        base.ExitForMain();
        MyResourceManager.GetInstance().UnloadSignResources("InfiniteBattleScene_Friend");
    }

    public override void PlayerDie(ObjectBase role)
    {
        // The dead hero's saved HP becomes 0, whether or not it already had an entry.
        if (GameData.INFINITE_DATA.HeroHps.ContainsKey((role as PlayerRole).UUID))
        {
            GameData.INFINITE_DATA.HeroHps[(role as PlayerRole).UUID] = 0;
        }
        else
        {
            GameData.INFINITE_DATA.HeroHps.Add((role as PlayerRole).UUID, 0);
        }

        // If any other hero is alive, GoOnBattle swaps one in after 1.7 seconds and the base death
        // handling is skipped.
        foreach (PlayerRole player in _playerList)
        {
            if (player != _playerRole && !player.isDead)
            {
                new Timer(1.7f, GoOnBattle);               
                return;
            }
        }

        base.PlayerDie(role);
    }

    private void GoOnBattle()
    {
        PlayerRole die = _playerRole;
        List<PlayerRole> roleList = new List<PlayerRole>();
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

        // roleList[0] is a swappable hero whenever one exists; after the swap, the dead hero's
        // UUID is reported to the server.
        SwapPlayerRole(roleList[0].Id);
        _playerList = roleList;
        _battleWinCon.UpdatePlayerList();

        _playerList.Remove(die);

        cs_challenge_hero_dead msg = new cs_challenge_hero_dead();
        msg.hero_uuid = die.UUID;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_HERO_DEAD, msg);
    }


    protected override void EndBattle()
    {
        // State is saved and the result sent before the base ends the battle; after that, the
        // timer stops and input is disabled.
        SaveAndSend();

        base.EndBattle();

        _timeContrl.StopTime();
        _battleWinCon.SetControllable(false);
    }

    private void SaveAndSend()
    {
        foreach (MonsterRole monster in _monsterList)
        {
            // Saved monsters overwrite their entry; any other monster gets a new entry only while
            // it still has HP.
            if (_monstersNeedSave.Contains(monster.Id))
            {
                GameData.INFINITE_DATA.MonsterHps[((uint)((monster.MonsterId << 2) + _level))] = new AttributeInt(monster.Hp, 0, null);
            }
            else
            {
                if (monster.Hp != 0)
                {
                    GameData.INFINITE_DATA.MonsterHps.Add((uint)((monster.MonsterId << 2) + _level), new AttributeInt(monster.Hp, 0, null));
                }
            }
        }

        foreach (PlayerRole player in _playerList)
        {
            if (GameData.INFINITE_DATA.HeroHps.ContainsKey(player.UUID))
            {
                // The ratio is computed in float: 750 of 1000 gives 0.75 * 1000 = 750, and the
                // cast to uint drops any fraction.
                GameData.INFINITE_DATA.HeroHps[player.UUID] = (uint)(player.Hp / (float)player.HpMax.Value * 1000f);
            }
            else
            {
                GameData.INFINITE_DATA.HeroHps.Add(player.UUID, (uint)(player.Hp / (float)player.HpMax.Value * 1000f));
            }
        }

        // Any earlier registration is dropped first, so the callback is registered at most once.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_CHALLENGE_PASS_BACK, onPass);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_PASS_BACK, onPass);
        
        
        // A win sends the battle time and hero HPs and clears saved monster HP, so the next stage
        // starts fresh. A loss sends all saved monster and hero HPs with flag 1 and waits on
        // HideWaitForEnd.
        if (_win)
        {
            cs_challenge_pass pass = new cs_challenge_pass();
            pass.total_time = (uint)_timeContrl.GetBattleTime();

            foreach (KeyValuePair<string, uint> pair in GameData.INFINITE_DATA.HeroHps)
            {
                pb_challenge_hero_hp hero = new pb_challenge_hero_hp();
                hero.uuid = pair.Key;
                hero.hp = pair.Value;
                pass.hero_hps.Add(hero);
            }
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_PASS, pass);
            GameData.INFINITE_DATA.MonsterHps.Clear();
        }
        else
        {
            cs_challenge_end msg = new cs_challenge_end();
            msg.flag = 1;

            foreach (KeyValuePair<uint, AttributeInt> pair in GameData.INFINITE_DATA.MonsterHps)
            {
                pb_challenge_monster_hp monster = new pb_challenge_monster_hp();
                monster.id = pair.Key;
                monster.hp = (uint)pair.Value.Value;
                msg.monster_hps.Add(monster);
            }

            foreach (KeyValuePair<string, uint> pair in GameData.INFINITE_DATA.HeroHps)
            {
                pb_challenge_hero_hp hero = new pb_challenge_hero_hp();
                hero.uuid = pair.Key;
                hero.hp = pair.Value;
                msg.hero_hps.Add(hero);
            }

            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_END, msg, HideWaitForEnd);                    
        }
    }

    protected void onPass(object msg)
    {
        // The battle is ended as a win and the players disposed before the server's result is
        // shown.
        EndAllBattle("win");
        foreach(PlayerRole roleData in _playerList)
        {
            roleData.Dispose();
        }

        int result = (int)((sc_challenge_pass_back)msg).flag;
        int star = (int)((sc_challenge_pass_back)msg).award_star;
        List<pb_reward_info> award = ((sc_challenge_pass_back)msg).award;

		Debug.Log("pass infinite，star:" + star);
        // The result window also gets _limitTime as its last argument when the battle time reached
        // the limit, and 0 otherwise.
        int time = _timeContrl.GetBattleTime();

        (ControlerManager.GetControler("InfiniteMainWin") as InfiniteMainController).CheckBattleResult(result, star, award, _level, time, _timeContrl.GetBattleTime() >= _limitTime ? _limitTime : 0);

        // The callback is removed once handled, so later pass replies don't reach this scene.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_CHALLENGE_PASS_BACK, onPass);
    }

    public override void RunTenthSecond()
    {
        base.RunTenthSecond();

        if (_invitePlayer != null)
        {
            // The invited friend is ticked while it's alive; once it's dead or inactive and its
            // view is gone, the reference is dropped.
            if (!_invitePlayer.isDeadOrInactive) 
            {
                _invitePlayer.Controller.RunPerTenthSecond();
            }
            else if (_invitePlayer.GameView == null)
            {
                _invitePlayer = null;
            }
        }

        // The flag is set before EndBattle, so reaching the limit ends the stage only once from
        // here.
        if(_timeContrl.GetBattleTime() >= _limitTime && !_battleEnded)
        {
            _battleEnded = true;
            EndBattle();
        }
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);

        if (_invitePlayer != null && _invitePlayer.GameView != null)
        {
            _invitePlayer.Controller.Update(deltaTime);
        }
    }

    
    public void InviteFriendBack(int result, hero hero)
    {
        // Calls during the cooldown do nothing and show no tip.
        if (_nextInvitedTime < Time.time)
        {
            // On result 1 with a hero, input and the battle are paused and the cooldown starts.
            // The friend's assets then load, and FriendLoadComplete resumes play and summons the
            // friend.
            if (result == 1 && hero != null)
            {                
                _battleWinCon.SetControllable(false);
                _battleWinCon.SetStop(true);
                TipsUtils.ShowWaitWin("SummonFriend", string.Empty);
                _nextInvitedTime = Time.time + SceneConstant.INFINITE_INVITE_CD;
                _friendHero = hero;
                List<string> assets = new List<string>();
                ResourceUtils.GetAssetsForRole(assets, hero);
                MyResourceManager.GetInstance().LoadResources(assets.ToArray(), "InfiniteBattleScene_Friend", FriendLoadComplete);
            }
            else if (result == 2)
            {
                // Result 2 shows this tip; any other result, including 1 without a hero, shows the
                // next one.
                TipsUtils.ShowTextTips("你所邀请的对象不是好友");
            }
            else
            {
                TipsUtils.ShowTextTips("这个好友已经邀请过了");
            }
        }
    }
    
    private void FriendLoadComplete()
    {
        _battleWinCon.SetControllable(true);
        _battleWinCon.SetStop(false);
        TipsUtils.HideWaitWin("SummonFriend");
        SummonFriend(_friendHero);
    }

    private void SummonFriend(network.hero hero)
    {
        // Spawn distance is the friend model's radius (keyed by the asset name before the first
        // '-') plus the player's radius plus 2: radii 1 and 0.5 give 3.5 units.
        float leng = GameConfig.art_roles[hero.asset.Split('-')[0]].radius + _playerRole.Radius.Value + 2;
        float dir = UnityEngine.Random.RandomRange(0f, Mathf.PI * 2);

        // The random angle puts the friend on a circle of that radius around the player, in the
        // horizontal plane.
        Vector3 pos = _playerRole.GameView.transform.position + new Vector3((float)Math.Sin(dir) * leng, 0, (float)Math.Cos(dir) * leng);

        _invitePlayer = new ExpeditionInvitePlayer(pos, MaxRoleId, hero, 0, null, default(Vector3), 0);
        // The friend faces the same way as the player and takes its spawn point as its target.
        _invitePlayer.GameView.transform.rotation = _playerRole.GameView.transform.rotation;
        _invitePlayer.TargetPos = pos;
        _invitePlayer.SwapIn();
    }

    public float NextInviteTime
    {
        get
        {
            return _nextInvitedTime;
        }
    }
}
