/*
 * Runs an endless-mode battle stage whose spawns all come from the challenge-step config for _id.
 * Init loads the timed spawn list and starts a periodic check that spawns each timed monster once
 * its time is reached. Each spawn gets scaled stats and a hit hook that records its last attacker,
 * and all but respawned monsters are checked for being the boss. Deaths drive further spawns: a
 * timed monster's death spawns its linked followers, and a starting monster marked for respawn
 * returns 2 s after dying. MonsterDie and PlayerDie decide the win or loss, set _battleEnded once
 * and call EndBattle 1.7 s later.
 */
using System.Collections.Generic;
using UnityEngine;

public class InfiniteBattleSceneBase : NormalBattleScene {
    protected int _level;//刷怪等级
    protected float _grow_level;//怪物成长属性倍率
    protected int _current_time_index;//当前刷要刷怪的时间
    protected int _total_time_index;//一共需要刷怪的次数
    protected int[] _time_refresh;//刷怪的时间点
    protected PeriodicTimer _timer;//刷出时计时器
    /// <summary>
    /// Timed monsters mapped to their index in time_refresh, so their death can spawn the linked
    /// die_refresh monsters; the entry is removed on death so this happens once.
    /// </summary>
    protected Dictionary<ObjectBase, int> _die_refresh_monsters;
    /// <summary>
    /// Monsters that respawn, mapped to their index in the starting monsters list; the win check
    /// waits until this is empty.
    /// </summary>
    protected Dictionary<ObjectBase, int> _monsters_refresh;
    protected Dictionary<string, float> _extraAttr;//玩家额外属性加成
    protected bool _win;//是否胜利
    protected Dictionary<ObjectBase, RoleBase> _monster_last_be_hit; /** 怪物被最后打的玩家 */
    /// <summary>
    /// Indices waiting for the 2 s respawn timer, served first in, first out.
    /// </summary>
    protected List<int> _refresh_list = new List<int>();

	public InfiniteBattleSceneBase (int id) : base(id) {
        _sceneCameraId = GameConfig.base_challenge_step[_id].pass;
        _sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
        Debug.Log("Load InfiniteBattleScene：" + _sceneName);
    }
    public void SetLevel(int level) {
        _level = level;
    }
    /// <summary>
    /// Must be set before monsters spawn; left at its default of 0, it scales every non-boss stat
    /// to 0.
    /// </summary>
    public void SetGrow_level(float level) {
        _grow_level = level;
    }

    public override void Init() {
        base.Init();
        _current_time_index = 0;
        _time_refresh = GameConfig.base_challenge_step[_id].time_refresh;
        _total_time_index = _time_refresh.Length;
        _die_refresh_monsters = new Dictionary<ObjectBase, int>();
        _monsters_refresh = new Dictionary<ObjectBase, int>();
        _monster_last_be_hit = new Dictionary<ObjectBase, RoleBase>();
        // GenerateMonsters runs after the dictionaries exist because its respawn registration
        // writes into _monsters_refresh.
        _timer = new PeriodicTimer(0, TimeRefreshCheck, 0.1f, 1, 0, true);

        GenerateMonsters();
    }

    public void MonsterBeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        if (_monster_last_be_hit.ContainsKey(target))
        {
            _monster_last_be_hit[target] = attacker;
        }
        else
        {
            _monster_last_be_hit.Add(target, attacker);
        }
    }

    /// <summary>
    /// time_refresh must be in ascending order, because the loop spawns every due entry from
    /// _current_time_index and stops at the first one not yet due. Times are compared with _runTime
    /// times 100, so an entry of 250 spawns once _runTime reaches 2.5.
    /// </summary>
    protected void TimeRefreshCheck() {
        for (int i = _current_time_index; i < _total_time_index; i++) {
            if (_time_refresh[i] <= _timer._runTime * 100) {
                CreatTimeRefreshMonster(i);
                _current_time_index = i + 1;
                if (_current_time_index == _total_time_index) {
                    _timer._active = false;
                }
            }
            else {
                break;
            }
        }
    }

    /// <summary>
    /// Follower spawns are keyed on this index, so it is stored with the monster.
    /// </summary>
    protected void CreatTimeRefreshMonster(int index) {
        int typeId = GameConfig.base_challenge_step[_id].time_monsters[index];
        Vector3 pos = VectorUtils.ConvertFloatsToVector3(GameConfig.base_challenge_step[_id].time_refresh_positions[index]);
        MonsterRole monster = addMonster(pos, typeId);
        SetMonsterBaseAttr(monster);
        monster.BeHitFunc += MonsterBeHit;
        monster.Vd = 99f;//刷出来的怪物速度为99
        _die_refresh_monsters.Add(monster, index);
        _monsterSum++;
        EffectManager.CreateEffect(5032, monster, pos, null, -2);
        CheckBoss(monster, typeId);
    }

    /// <summary>
    /// die_refresh holds 1-based time_refresh indices, hence index + 1. Each matching entry spawns
    /// one monster, so one death can spawn several; these followers go in neither dictionary, so
    /// their deaths spawn nothing more.
    /// </summary>
    protected void CreatDieRefreshMonster(int index) {//只要有一个怪死了，就刷出一个针对于其的怪
        for (int i = 0; i < GameConfig.base_challenge_step[_id].die_refresh.Length; i++) {
            if (GameConfig.base_challenge_step[_id].die_refresh[i] == index + 1) {
                int typeId = GameConfig.base_challenge_step[_id].die_monsters[i];
                Vector3 pos = VectorUtils.ConvertFloatsToVector3(GameConfig.base_challenge_step[_id].die_refresh_positions[i]);
                MonsterRole monster = addMonster(pos, typeId);
                SetMonsterBaseAttr(monster);
                monster.BeHitFunc += MonsterBeHit;
                _monsterSum++;
                EffectManager.CreateEffect(5032, monster, pos, null, -2);
                CheckBoss(monster, typeId);
            }
        }
    }

    /// <summary>
    /// Called once per death by a 2 s timer. A win empties the queue while such timers may still be
    /// pending, so an empty list just returns. The new monster is registered again, so it respawns
    /// each time it dies.
    /// </summary>
    protected void CreatMonsterRefresh()
    {
        if (_refresh_list.Count == 0)
        {
            return;
        }

        int index = _refresh_list[0];
        _refresh_list.RemoveAt(0);


        int typeId = GameConfig.base_challenge_step[_id].monsters[index];
        Vector3 pos = VectorUtils.ConvertFloatsToVector3(GameConfig.base_challenge_step[_id].monsters_positions[index]);
        MonsterRole monster = addMonster(pos, typeId);
        SetMonsterBaseAttr(monster);
        monster.BeHitFunc += MonsterBeHit;
        monster.Vd = 99f;//刷出来的怪物速度为99
        _monsterSum++;
        EffectManager.CreateEffect(5032, monster, pos, null, -2);
        _monsters_refresh.Add(monster, index);
    }


    
    protected override Vector3 GetPlayerPosition() {
        return VectorUtils.ConvertFloatsToVector3(GameConfig.base_challenge_step[_id].position);
    }

    /// <summary>
    /// monsters_refresh holds 1-based indices into monsters, and a starting monster listed there
    /// respawns after death; a value listed twice would make the Add throw on the duplicate key.
    /// </summary>
    protected override void GenerateMonsters(){
        base.GenerateMonsters();
        var cha = GameConfig.base_challenge_step[_id];
        for (int i = 0; i < cha.monsters.Length; i++)
        {
            MonsterRole monster = addMonster(VectorUtils.ConvertFloatsToVector3(cha.monsters_positions[i]), cha.monsters[i]);
            SetMonsterBaseAttr(monster);
            monster.BeHitFunc += MonsterBeHit;
            EffectManager.CreateEffect(5032, monster, monster.GameView.transform.position, null, -2);
            _monsterSum++;
            for (int j = 0; j < cha.monsters_refresh.Length; j++ )
            {
                if (cha.monsters_refresh[j] == i + 1)
                {
                    _monsters_refresh.Add(monster, i);
                }
            }
            CheckBoss(monster, cha.monsters[i]);
        }
    }

    /// <summary>
    /// Non-bosses scale their own base stats, so 100 attack at _grow_level 1.5 becomes 150. Bosses
    /// outside CampaignInfiniteBattleScene instead take server stats for the current level (LevelId
    /// - 1 as index) times _grow_level, while campaign bosses keep their base stats.
    /// </summary>
    private void SetMonsterBaseAttr(MonsterRole role) {
        if (role.BossType == BossType.NO) {
            role.Attack.Base *= _grow_level;
            role.HpMax.Base *= _grow_level;
            role.Armor.Base *= _grow_level;
            role.MagicAttack.Base *= _grow_level;
            role.MagicDefence.Base *= _grow_level;
        }
        else {
			if ( ! (this is CampaignInfiniteBattleScene))
			{
	            network.hero attr = GameData.INFINITE_DATA.MonsterAttr[MyInfinite.Instance.LevelId - 1];
	            role.Attack.Base = attr.att * _grow_level;
	            role.HpMax.Base = attr.hp * _grow_level;
	            role.Armor.Base = attr.arm * _grow_level;
	            role.MagicAttack.Base = attr.ma * _grow_level;
	            role.MagicDefence.Base = attr.md * _grow_level;
			}
        }
        // Hp is set to the new maximum so each spawn starts at full health.
        role.Hp = role.HpMax.Value;
    }
    
	public override void MonsterDie(ObjectBase role) {
        base.MonsterDie(role);
        // Each entry is removed once used, so a death triggers its spawn only once.
        if (_die_refresh_monsters.ContainsKey(role)) {
            CreatDieRefreshMonster(_die_refresh_monsters[role]);
            _die_refresh_monsters.Remove(role);
        }
        if (_monsters_refresh.ContainsKey(role))
        {
            _refresh_list.Add(_monsters_refresh[role]);
            Timer t = new Timer(2, CreatMonsterRefresh, 1, true);
            _monsters_refresh.Remove(role);
        }
        // A respawn whose 2 s timer is still pending has already left _monsters_refresh, so this
        // check can pass while that respawn is queued.
        if (_monsterDead == _monsterSum && _current_time_index == _total_time_index && _monsters_refresh.Count == 0 && !_battleEnded) {//刷怪结束，怪物全部杀完，且没有待刷新的怪
            //杀完了怪且没有待刷新怪=胜利
            _battleEnded = true;
            _win = true;
            // Respawns still queued are dropped, so no monster reappears after the win.
            _refresh_list.Clear();
            new Timer(1.7f, EndBattle);
            if (_playerRole != null)
            {
                _playerRole.ImmuneAllAttack = _playerRole.ImmuneAllAttack + 1;
            }
        }
        // Killing the boss ends the stage whatever monsters remain: they are cleared, and if any
        // player in _playerList is alive the win is set and _playerRole is stopped and idled. The
        // end sequence below is skipped when the count-based win already ran.
        if (_boss != null && _boss.isReallyDead) {
            ClearAllMonsters();
            
            foreach (PlayerRole p in _playerList)
            {
                if (!p.isDead)
                {
                    _playerRole.Active = false;
                    _win = true;
                    if (!_playerRole.isDead)
                    {
                        _playerRole.Controller._animations.Action = "Idle";
                    }
                    break;
                }
            }

            if (!_battleEnded) {
                _battleEnded = true;
                TrickShotManager.SetBossKillCam(_boss, new RoleBase[] { _playerRole });
                new Timer(1.7f, EndBattle);
                if (_playerRole != null)
                {
                    _playerRole.ImmuneAllAttack = _playerRole.ImmuneAllAttack + 1;
                }
            }
        }
    }

    public override void PlayerDie(ObjectBase role) {
        base.PlayerDie(role);
        if (!_battleEnded) {//玩家死亡且没有确认结束=结束战斗=失败
            _battleEnded = true;
            _win = false;
            TrickShotManager.SetBossKillCam(role as RoleBase, _monsterList.ToArray());
            new Timer(1.7f, EndBattle);
        }
    }

    /// <summary>
    /// Only a spawn whose type matches the step's boss_id becomes _boss; a later match replaces an
    /// earlier one.
    /// </summary>
    private void CheckBoss(MonsterRole role, int id) {
        if (GameConfig.base_challenge_step[_id].boss_id == id) {//如果刷出了怪物，并且该怪物是boss
            _boss = role;
            _boss._hpEvent += BossHpChange;
            _boss.Controller._isBossAndNotShownBloodBar = true;
            _boss.SkillCannotBeStop = true;
            _boss.SetBigBoss();
        }
    }

    /// <summary>
    /// Stops the spawn timer so no timed monster appears after the end, then deactivates every
    /// player before leaving the scene.
    /// </summary>
    protected virtual void EndBattle() {//结束战斗
        _timer._active = false;
        foreach (PlayerRole p in _playerList)
        {
            if (!p.isDeadOrInactive)
            {
                if (p.NavMeshA.enabled)
                {
                    p.NavMeshA.enabled = false;
                    p.NavMeshA.enabled = true;
                }
            }
            p.Active = false;
        }
        EndThisScene();
        _bossBloodbarShown = false;
    }
}
