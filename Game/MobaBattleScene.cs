/*
 * Runs a two-camp lane battle on top of NormalBattleScene. Init builds two MobaTeam records and
 * places fountains, headquarters, camps and towers from the base_moba row. It then starts timers
 * that spawn creep waves, drop a random pickup buff and end the match at TimeLimit. The enemy side
 * keeps one active hero, _enemyPlayerRole, and swaps others in from a roster parked at (200, 1000,
 * 200). DieFunc hooks feed deaths back: tower deaths play effects and may end the match, hero
 * deaths schedule a ReviveHero, and enemy kills by player heroes raise soul points. _battleEnded
 * guards both ending paths so only one result is shown.
 */
using System;
using System.Collections.Generic;
using static GameConfig;
using network;
using UnityEngine;

public class MobaBattleScene : NormalBattleScene
{
	/// <summary>
	/// Creep wave counter. GenerateCreeps increments it before spawning, so the first wave is level
	/// 1, and each creep receives it as its grow level.
	/// </summary>
	protected int _creepLevel;

	protected Timer _creepGenerateTimer;

	protected Timer _loseTimer;

	/// <summary>
	/// Points from the player fountain to the enemy fountain. CalculateFacing fills it and the
	/// three fields below, and creeps march along it.
	/// </summary>
	protected Vector3 _facing;

	protected Vector3 _eulerAngles;

	protected Vector3 _enemyFacing;

	protected Vector3 _enemyEulerAngles;

	protected MobaTeam _team;

	protected MobaTeam _enemyTeam;

	/// <summary>
	/// The one enemy hero in play. The rest of _enemyPlayerList stays parked until EnemySwap brings
	/// one in, and only this hero's controller is ticked in Update and RunTenthSecond.
	/// </summary>
	protected PlayerRole _enemyPlayerRole;

	protected _unit_of_base_moba _sceneInfo;

	/// <summary>
	/// Always row 1 of base_moba_mode_config, whatever the scene id. It supplies timer periods,
	/// soul gains, revive times, buffs and fountain healing.
	/// </summary>
	protected _unit_of_base_moba_mode_config _sceneInfo2;

	protected List<PlayerRole> _enemyPlayerList;

	protected MobaBattleController _mobaBattleController;

    /// <summary>
    /// Camps that currently have a hero inside their own fountain. RunTenthSecond heals every hero
    /// of each listed camp.
    /// </summary>
    protected HashSet<int> _heroCampInTheirFountain;

	protected Timer _buffTimer;

	/// <summary>
	/// The pickup buff lying on the map, or null. CreateBuff spawns one only while this is null,
	/// and PickupBuff clears it.
	/// </summary>
	protected SceneBuff _buff;

    /// <summary>
    /// _sceneCameraId and _sceneName come from the scene row for this id. The joystick is forced on
    /// here and switched off again in ExitForMain.
    /// </summary>
    public MobaBattleScene(int id) : base(id)
	{
		_creepLevel = 0;
		_sceneCameraId = GameConfig.base_moba[id].scene;
		_sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
		Debug.Log("Load " + _sceneName);
		_sceneInfo = GameConfig.base_moba[_id];
		_sceneInfo2 = GameConfig.base_moba_mode_config[1];
        this._heroCampInTheirFountain = new HashSet<int>();
        (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).ForceJoystick = true;
	}

    /// <summary>
    /// Fixed at 540 seconds; Init hands it to the lose timer.
    /// </summary>
    public override float TimeLimit
    {
        get
        {
            return 540f;
        }
    }


	/// <summary>
	/// Teams and facing angles are set before base.Init and GenerateMonsters because GenerateTower,
	/// addPlayer and GetPlayerEulerAngles read them. The battle controller is created before the
	/// timers start, since TowerDie and PlayerDie report to it.
	/// </summary>
	public override void Init()
	{
		_team = new MobaTeam(1);
		_enemyTeam = new MobaTeam(2);
		CalculateFacing();
		base.Init();
		GenerateMonsters();
		_mobaBattleController = ControlerManager.GetControler("MobaBattleWin") as MobaBattleController;
		_mobaBattleController.Create();
		// Creep waves use creep_refresh_time and buffs use buff_refresh_time. The lose timer calls
		// TimesOut after TimeLimit, and CreateBuff ignores buff ticks while a buff is still on the
		// ground.
		_creepGenerateTimer = new PeriodicTimer(10f, GenerateCreeps, _sceneInfo2.creep_refresh_time);
		_loseTimer = new Timer(TimeLimit, TimesOut);
		_buffTimer = new PeriodicTimer(0f, CreateBuff, _sceneInfo2.buff_refresh_time);
	}

	/// <summary>
	/// Towers are added after the base monsters, into the same _monsterList.
	/// </summary>
	protected override void GenerateMonsters()
	{
		base.GenerateMonsters();
		GenerateTower();
	}

	protected void CalculateFacing()
	{
		// The code treats the .x of ConvertPositionToAngleDistance2D as radians, converts it to
		// degrees and adds 90 to get the yaw. The enemy side faces the opposite way: it uses yaw +
		// 180 and the negated vector.
		_facing = VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_fountain_position) - VectorUtils.ConvertFloatsToVector3(_sceneInfo.fountain_position);
		float yaw = VectorUtils.ConvertPositionToAngleDistance2D(_facing).x * 180f / (float)Math.PI + 90f;
		_eulerAngles = new Vector3(0f, yaw);
		_enemyFacing = -_facing;
		_enemyEulerAngles = new Vector3(0f, yaw + 180f);
	}

	/// <summary>
	/// Each position array is read at the index of its id array, so camp_positions,
	/// enemy_camp_positions, tower_position and enemy_tower_position must be at least as long as
	/// their id arrays. Player structures use Camps.PLAYER and _eulerAngles. Enemy structures use
	/// Camps.MONSTER and the opposite angles, while the enemy fountain is given camp 2.
	/// </summary>
	protected void GenerateTower()
	{
		// The fountain enter and exit callbacks maintain the per-camp healing flag in
		// _heroCampInTheirFountain.
		_team.Fountain = new Fountain(Camps.PLAYER, VectorUtils.ConvertFloatsToVector3(_sceneInfo.fountain_position), _sceneInfo.fountain_radius, EnterFountain, ExitFountain);
		_enemyTeam.Fountain = new Fountain(2, VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_fountain_position), _sceneInfo.enemy_fountain_radius, EnterEnemyFountain, ExitEnemyFountain);
		_team.Headquarters = AddTower(VectorUtils.ConvertFloatsToVector3(_sceneInfo.headquarters_position), _sceneInfo.headquarters_id, Camps.PLAYER, _eulerAngles);
		_enemyTeam.Headquarters = AddTower(VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_headquarters_position), _sceneInfo.enemy_headquarters_id, Camps.MONSTER, _enemyEulerAngles);
		for (int i = 0; i < _sceneInfo.camp_ids.Length; i++)
		{
			_team.Camps.Add(AddTower(VectorUtils.ConvertFloatsToVector3(_sceneInfo.camp_positions[i]), _sceneInfo.camp_ids[i], Camps.PLAYER, _eulerAngles));
		}
		for (int i = 0; i < _sceneInfo.enemy_camp_ids.Length; i++)
		{
			_enemyTeam.Camps.Add(AddTower(VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_camp_positions[i]), _sceneInfo.enemy_camp_ids[i], Camps.MONSTER, _enemyEulerAngles));
		}
		for (int i = 0; i < _sceneInfo.tower_ids.Length; i++)
		{
			_team.Towers.Add(AddTower(VectorUtils.ConvertFloatsToVector3(_sceneInfo.tower_position[i]), _sceneInfo.tower_ids[i], Camps.PLAYER, _eulerAngles));
		}
		for (int i = 0; i < _sceneInfo.enemy_tower_ids.Length; i++)
		{
			_enemyTeam.Towers.Add(AddTower(VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_tower_position[i]), _sceneInfo.enemy_tower_ids[i], Camps.MONSTER, _enemyEulerAngles));
		}
	}

	/// <summary>
	/// Every tower gets TowerDie on its DieFunc and joins _monsterList. That makes it a target in
	/// GetEnemies and one of the units StopAll freezes.
	/// </summary>
	protected Tower AddTower(Vector3 position, int monsterId, int camp, Vector3 eulerAngles)
	{
		Tower item = new Tower(position, MaxRoleId, monsterId, camp, 0, eulerAngles);
		item.DieFunc = (GameEvent.DieEvent)Delegate.Combine(item.DieFunc, new GameEvent.DieEvent(TowerDie));
		_monsterList.Add(item);
		return item;
	}

	/// <summary>
	/// Chooses the death effect by side and by kind: headquarters, camp, or any other tower.
	/// Headquarters stay visible, while camps and towers call Disappear. Every branch ends in
	/// CheckMapEnd, which in this class ends the match only for a headquarters.
	/// </summary>
	protected void TowerDie(ObjectBase objectbase)
	{
		_mobaBattleController.ObjectDestroy(objectbase);
		// Any camp other than Camps.PLAYER falls into the enemy branches below.
		if (objectbase.Camp == Camps.PLAYER)
		{
			if (objectbase == _team.Headquarters)
			{
				EffectManager.CreateEffect(6065, objectbase, objectbase.GameView.transform.position);
			}
			else if (_team.Camps.Contains(objectbase as Tower))
			{
				(objectbase as Tower).Disappear();
				EffectManager.CreateEffect(6063, objectbase, objectbase.GameView.transform.position);
			}
			else
			{
				(objectbase as Tower).Disappear();
				EffectManager.CreateEffect(6061, objectbase, objectbase.GameView.transform.position);
			}
		}
		else if (objectbase == _enemyTeam.Headquarters)
		{
			EffectManager.CreateEffect(6066, objectbase, objectbase.GameView.transform.position);
		}
		else if (_enemyTeam.Camps.Contains(objectbase as Tower))
		{
			(objectbase as Tower).Disappear();
			EffectManager.CreateEffect(6064, objectbase, objectbase.GameView.transform.position);
		}
		else
		{
			(objectbase as Tower).Disappear();
			EffectManager.CreateEffect(6062, objectbase, objectbase.GameView.transform.position);
		}
		CheckMapEnd(objectbase as Tower);
	}

	/// <summary>
	/// Each wave spawns one player creep per creep_positions entry and one enemy creep per
	/// enemy_creep_positions entry. A side sends its high creep ids once all of the other side's
	/// camps are dead. For example, when every enemy camp is destroyed, the player side switches
	/// from creep_ids to high_creep_ids.
	/// </summary>
	protected void GenerateCreeps()
	{
		_creepLevel++;
		int[] creepIds;
		if (_enemyTeam.AllCampDestroyed)
		{
			creepIds = _sceneInfo.high_creep_ids;
		}
		else
		{
			creepIds = _sceneInfo.creep_ids;
		}
		Vector3 spawnPosition = Vector3.zero;
		Vector3 onePoints = VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_fountain_position);
		// onePoints first holds the enemy fountain position. It is then replaced by an offset: the
		// unit facing times the 2D distance from the first spawn point to that fountain. Every
		// creep's destination is its spawn point plus this same offset, so a 40-unit gap sends
		// each lane's creep 40 units along _facing.
		onePoints = _facing.normalized * VectorUtils.Distance2D(VectorUtils.ConvertFloatsToVector3(_sceneInfo.creep_positions[0]), onePoints);
		for (int i = 0; i < _sceneInfo.creep_positions.Length; i++)
		{
			spawnPosition = VectorUtils.ConvertFloatsToVector3(_sceneInfo.creep_positions[i]);
			// creepIds[i] follows the spawn-point index, so each creep id array must be at least as
			// long as its spawn-position array.
			_team.Creeps.Add(AddCreep(spawnPosition, creepIds[i], 5f, Camps.PLAYER, _creepLevel, _eulerAngles, spawnPosition + onePoints));
		}
		if (_team.AllCampDestroyed)
		{
			creepIds = _sceneInfo.enemy_high_creep_ids;
		}
		else
		{
			creepIds = _sceneInfo.enemy_creep_ids;
		}
		// The enemy offset mirrors this. It runs along _enemyFacing for the distance from the
		// first enemy spawn to the player fountain.
		onePoints = VectorUtils.ConvertFloatsToVector3(_sceneInfo.fountain_position);
		onePoints = _enemyFacing.normalized * VectorUtils.Distance2D(VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_creep_positions[0]), onePoints);
		for (int i = 0; i < _sceneInfo.enemy_creep_positions.Length; i++)
		{
			spawnPosition = VectorUtils.ConvertFloatsToVector3(_sceneInfo.enemy_creep_positions[i]);
			_enemyTeam.Creeps.Add(AddCreep(spawnPosition, creepIds[i], 5f, Camps.MONSTER, _creepLevel, _enemyEulerAngles, spawnPosition + onePoints));
		}
	}

	/// <summary>
	/// Creeps are hooked to the shared MonsterDie handler and join _monsterList like towers.
	/// GenerateCreeps always passes 5 as vd.
	/// </summary>
	protected MobaMonster AddCreep(Vector3 position, int monsterId, float vd, int camp, int grow_level, Vector3 eulerAngles, Vector3 finalPosition)
	{
		MobaMonster item = new MobaMonster(position, MaxRoleId, monsterId, vd, camp, grow_level, eulerAngles, finalPosition);
		item.DieFunc = (GameEvent.DieEvent)Delegate.Combine(item.DieFunc, new GameEvent.DieEvent(MonsterDie));
		_monsterList.Add(item);
		return item;
	}

	/// <summary>
	/// After the base builds the player heroes, each one's BornPlace is set to the player fountain,
	/// which ReviveHero later teleports to. Enemy heroes are built afterwards.
	/// </summary>
	protected override void GeneratePlayers()
	{
		base.GeneratePlayers();
		foreach (PlayerRole item in _playerList)
		{
			item.BornPlace = GetPlayerPosition();
		}
		GenerateEnemyPlayers();
	}

	protected override PlayerRole addPlayer(hero data)
	{
		// Heroes are created at the parked point (200, 1000, 200) and moved into place later. Only
		// player heroes get KillSomething, so soul points come only from kills by the player team.
		MobaPlayer mobaPlayer = new MobaPlayer(new Vector3(200f, 1000f, 200f), MaxRoleId, data, Camps.PLAYER, _sceneInfo2.enemy_heros_run, _eulerAngles, false, 0, GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
		_playerList.Add(mobaPlayer);
		mobaPlayer.DieFunc = (GameEvent.DieEvent)Delegate.Combine(mobaPlayer.DieFunc, new GameEvent.DieEvent(PlayerDie));
		mobaPlayer._killBack = (GameEvent.DieEvent)Delegate.Combine(mobaPlayer._killBack, new GameEvent.DieEvent(KillSomething));
		return mobaPlayer;
	}

	/// <summary>
	/// Only kills of camp 2 count, and none once SoulPoint has reached 100. The coefficient for the
	/// old total is removed from all four stats of every player hero before the one for the new
	/// total is added, so the bonus follows the current total rather than stacking. For example, at
	/// 40 points with soul_creep 5, 0.4 is removed, SoulPoint becomes 45 and 0.45 is added.
	/// </summary>
	protected void KillSomething(ObjectBase body)
	{
		if (body.Camp != 2 || _team.SoulPoint >= 100)
		{
			return;
		}
		int soulGain = 0;
		if (body is PlayerRole)
		{
			soulGain = _sceneInfo2.soul_hero;
		}
		else if (body is Tower)
		{
			soulGain = _sceneInfo2.soul_building;
		}
		else
		{
			soulGain = _sceneInfo2.soul_creep;
		}
		float soulCoeff = 0.01f * _team.SoulPoint;
		// At zero points no coefficient has been added yet, so there is nothing to remove.
		if (_team.SoulPoint > 0)
		{
			foreach (PlayerRole playerRole in _playerList)
			{
				playerRole.Attack.RemoveCoeff(soulCoeff);
				playerRole.Armor.RemoveCoeff(soulCoeff);
				playerRole.MagicAttack.RemoveCoeff(soulCoeff);
				playerRole.MagicDefence.RemoveCoeff(soulCoeff);
			}
		}
		int soulPoint = _team.SoulPoint;
		// The total is capped at 100; for example, 98 plus a gain of 5 gives 100.
		_team.SoulPoint = Math.Min(100, _team.SoulPoint + soulGain);
		soulCoeff = 0.01f * _team.SoulPoint;
		foreach (PlayerRole playerRole in _playerList)
		{
			playerRole.Attack.AddCoeff(soulCoeff);
			playerRole.Armor.AddCoeff(soulCoeff);
			playerRole.MagicAttack.AddCoeff(soulCoeff);
			playerRole.MagicDefence.AddCoeff(soulCoeff);
		}
		// Chests match the points actually gained after the cap, so the 98-to-100 case adds 2
		// chests, not 5.
		_battleWinCon.AddChest(_team.SoulPoint - soulPoint);
	}

    /// <summary>
    /// Every enemy hero gets the enemy fountain as BornPlace. Halo skills are set up only after the
    /// whole roster exists. The first entry becomes the active hero, so enemy_heros_ids must not be
    /// empty. That hero is moved from the parked point to the fountain and swapped in.
    /// </summary>
    protected void GenerateEnemyPlayers()
    {
        this._enemyPlayerList = new List<PlayerRole>();
        Vector3 a = VectorUtils.ConvertFloatsToVector3(GameConfig.base_moba[this._id].enemy_fountain_position);
        foreach (int monsterId in this._sceneInfo.enemy_heros_ids)
        {
            this._enemyPlayerRole = this.addEnemyPlayer(monsterId);
            this._enemyPlayerRole.BornPlace = a;
        }
        foreach (PlayerRole playerRole in this._enemyPlayerList)
        {
            playerRole.InitializeHaloSkill();
        }
        this._enemyPlayerRole = this._enemyPlayerList[0];
        this._enemyPlayerRole.GameView.transform.position = VectorUtils.ConvertFloatsToVector3(this._sceneInfo.enemy_fountain_position);
        this._enemyPlayerRole.GameView.transform.eulerAngles = this._enemyEulerAngles;
        this._enemyPlayerRole.SwapIn();
    }

    protected PlayerRole addEnemyPlayer(int monsterId)
    {
        // Enemy heroes take camp 2 and no title. Only PlayerDie is hooked, so their kills grant no
        // souls.
        MobaPlayer mobaPlayer = new MobaPlayer(new Vector3(200f, 1000f, 200f), base.MaxRoleId, monsterId, 2, this._sceneInfo2.enemy_heros_run, this._enemyEulerAngles, true, 0);
        this._enemyPlayerList.Add(mobaPlayer);
        mobaPlayer.DieFunc = (GameEvent.DieEvent)Delegate.Combine(mobaPlayer.DieFunc, new GameEvent.DieEvent(this.PlayerDie));
        return mobaPlayer;
    }


	/// <summary>
	/// The revive delay grows with whole minutes since _enterTime: revive_time[0] + revive_time[1]
	/// * minutes. With [5, 2] and 150 seconds elapsed, 150/60 is 2, giving 5 + 4 = 9 seconds. A
	/// player-side death shows the countdown and credits camp 2 with a kill. Any other death counts
	/// in _killCount._boss and credits the player camp.
	/// </summary>
	public override void PlayerDie(ObjectBase role)
	{
		base.PlayerDie(role);
		int reviveDelay = (int)(_sceneInfo2.revive_time[0] + (float)(_sceneInfo2.revive_time[1] * ((int)(Time.time - _enterTime) / 60)));
		if (role.Camp == Camps.PLAYER)
		{
			_mobaBattleController.SetReviveTime(Time.time + reviveDelay);
			_mobaBattleController.AddKilling(2, 1);
		}
		else
		{
			_killCount._boss++;
			_mobaBattleController.AddKilling(Camps.PLAYER, 1);
		}
		// ReviveHero gets the dead hero's own camp list, and every member of it is revived when
		// the delay ends.
		new ReviveHero(role as MobaPlayer, reviveDelay, GetRoleList(role as PlayerRole));
		_mobaBattleController.ObjectDestroy(role);
	}

	/// <summary>
	/// Player heroes spawn and revive at their own fountain, facing _eulerAngles.
	/// </summary>
	protected override Vector3 GetPlayerPosition()
	{
		return VectorUtils.ConvertFloatsToVector3(GameConfig.base_moba[_id].fountain_position);
	}

	protected override Vector3 GetPlayerEulerAngles()
	{
		return _eulerAngles;
	}

	/// <summary>
	/// Picks a random id from buff_effect and one of the first two buff_point entries.
	/// UnityEngine.Random.Range with ints excludes its upper bound, so buff_point needs at least
	/// two points. PickupBuff is passed as the callback for when a hero takes the buff.
	/// </summary>
	protected void CreateBuff()
	{
		if (_buff == null)
		{
			int buffId = _sceneInfo2.buff_effect[UnityEngine.Random.Range(0, _sceneInfo2.buff_effect.Length)];
			_buff = new SceneBuff(VectorUtils.ConvertFloatsToVector3(_sceneInfo2.buff_point[UnityEngine.Random.Range(0, 2)]), GameConfig.moba_buff[buffId].buff_effect_id, GameConfig.moba_buff[buffId].buff, PickupBuff);
		}
	}

	/// <summary>
	/// Applies every status in the buff to every hero in the picker's camp list, parked ones
	/// included. It then clears _buff so the next timer tick can spawn another.
	/// </summary>
	public void PickupBuff(PlayerRole player, Dictionary<string, BuffVO> buffvo)
	{
		foreach (PlayerRole playerRole in GetRoleList(player))
		{
			foreach (KeyValuePair<string, BuffVO> item in buffvo)
			{
				Status.ChangeStatus(new StatusVO(item.Key, playerRole, item.Value, playerRole));
			}
		}
		_buff = null;
	}

	/// <summary>
	/// Only a headquarters death ends the match here. _battleEnded lets the first ending take
	/// effect; units are frozen at once, and the result follows 1.7 seconds later.
	/// </summary>
	public override void CheckMapEnd(RoleBase dyingRole)
	{
		base.CheckMapEnd(dyingRole);
		if (dyingRole.Camp == Camps.PLAYER)
		{
			if(dyingRole == _team.Headquarters && !_battleEnded)
			{
				_battleEnded = true;
				StopAll();
				new Timer(1.7f, LoseMoba, 0);
			}
		}
		else if (dyingRole == _enemyTeam.Headquarters && !_battleEnded)
		{
			_battleEnded = true;
			StopAll();
			new Timer(1.7f, WinMoba, 0);
		}
	}

	/// <summary>
	/// Stops the buff timer and deactivates the active player hero, living monsters and summons.
	/// Setting each nav destination to the unit's current position halts its movement. Dead units
	/// and units without a GameView are skipped.
	/// </summary>
	protected void StopAll()
	{
		_buffTimer._active = (false);
		_playerRole.Active = false;
		_playerRole.NavMeshA.SetDestination(_playerRole.GameView.transform.position);
		_playerRole.Controller._animations.Action = "Attidle";
		foreach (MonsterRole item in _monsterList)
		{
			if (!item.isDead && item.GameView != null)
			{
				item.Active = false;
				if (item.NavMeshA.enabled)
				{
					item.NavMeshA.SetDestination(item.GameView.transform.position);
				}
				item.Controller._animations.Action = "Attidle";
			}
		}
		foreach (SummonRole summon in _summonList)
		{
			if (!summon.isDead && summon.GameView != null)
			{
				summon.Active = false;
				summon.NavMeshA.SetDestination(summon.GameView.transform.position);
			}
		}
	}

	protected void WinMoba()
	{
		Debug.Log("Win Moba");
		EndAllBattle();
	}

	protected void LoseMoba()
	{
		Debug.Log("Lose Moba");
		EndAllBattle("Lose");
	}

    public override void ExitForMain()
    {
        (ControlerManager.GetControler("SystemCtrlWin") as SystemCtrlController).ForceJoystick = false;
        base.ExitForMain();
    }

	/// <summary>
	/// Stores the result string on MyLevel.Instance and opens the result window with _killCount.
	/// WinMoba passes the default "Win" and LoseMoba passes "Lose".
	/// </summary>
	public override void EndAllBattle(string result = "Win")
	{
		base.EndAllBattle(result);
		_battleWinCon.SetEndBattle();
		MyLevel.Instance.Result = result;
		ShowResultWin(result);
	}

    protected virtual void ShowResultWin(string result)
    {
        BattleResultController battleResultController = (BattleResultController)ControlerManager.GetControler("BattleResult");
        battleResultController.SetResult(result, _killCount);
        ControlerManager.GetControler("BattleResult").Create();
    }

    /// <summary>
    /// Running out of time counts as a loss. Unlike CheckMapEnd, this path does not call StopAll or
    /// wait, and it does nothing if a headquarters already ended the match.
    /// </summary>
    protected virtual void TimesOut()
    {
        if (!this._battleEnded)
        {
            this._battleEnded = true;
            this.LoseMoba();
        }
    }

    /// <summary>
    /// Builds the preload list for everything this scene may spawn: the two battle windows, each
    /// buff's effect and per-status effects, and the roles in fight slots 1 to 3. It also adds the
    /// tower death effects, the level, and every structure, creep, high creep and enemy hero id. A
    /// null base list is replaced by an empty one.
    /// </summary>
    public override List<string> GetLoadList()
    {
        List<string> list = base.GetLoadList();
        if (list == null)
        {
            list = new List<string>();
        }
        list.Add("Windows/BattleWin.prefab");
        list.Add("Windows/Battle/MobaBattleWin.prefab");
        int[] buff_effect = this._sceneInfo2.buff_effect;
        for (int i = 0; i < buff_effect.Length; i++)
        {
            int id = buff_effect[i];
            list.Add(GameConfig.effects[GameConfig.moba_buff[id].buff_effect_id].asset);
            foreach (KeyValuePair<string, BuffVO> keyValuePair in GameConfig.moba_buff[id].buff)
            {
                // Statuses with an effect of 0 or less have no effect asset to load.
                if (keyValuePair.Value.effect > 0)
                {
                    list.Add(GameConfig.effects[keyValuePair.Value.effect].asset);
                }
            }
        }
        // Fight slots 1 to 3; an empty slot gives null and is skipped.
        for (int i = 1; i < 4; i++)
        {
            if (GameData.MY_ROLE_DATA.GetFightByIndex(i) != null)
            {
                ResourceUtils.GetAssetsForRole(list, GameData.MY_ROLE_DATA.GetFightByIndex(i).Msg);
            }
        }
        // Ids 6061 to 6066, the same set TowerDie plays.
        for (int j = 6061; j < 6067; j++)
        {
            list.Add(GameConfig.effects[j].asset);
        }
        ResourceUtils.GetAssetsForLevel(list, this._sceneCameraId);
        ResourceUtils.GetAssetsForMonster(list, this._sceneInfo.headquarters_id);
        ResourceUtils.GetAssetsForMonster(list, this._sceneInfo.enemy_headquarters_id);
        int[] camp_ids = this._sceneInfo.camp_ids;
        for (int i = 0; i < camp_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, camp_ids[i]);
        }
        int[] enemy_camp_ids = this._sceneInfo.enemy_camp_ids;
        for (int i = 0; i < enemy_camp_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, enemy_camp_ids[i]);
        }
        int[] tower_ids = this._sceneInfo.tower_ids;
        for (int i = 0; i < tower_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, tower_ids[i]);
        }
        int[] enemy_tower_ids = this._sceneInfo.enemy_tower_ids;
        for (int i = 0; i < enemy_tower_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, enemy_tower_ids[i]);
        }
        int[] creep_ids = this._sceneInfo.creep_ids;
        for (int i = 0; i < creep_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, creep_ids[i]);
        }
        int[] enemy_creep_ids = this._sceneInfo.enemy_creep_ids;
        for (int i = 0; i < enemy_creep_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, enemy_creep_ids[i]);
        }
        // High creep ids are loaded up front because waves switch to them mid-match once a side's
        // camps fall.
        int[] high_creep_ids = this._sceneInfo.high_creep_ids;
        for (int i = 0; i < high_creep_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, high_creep_ids[i]);
        }
        int[] enemy_high_creep_ids = this._sceneInfo.enemy_high_creep_ids;
        for (int i = 0; i < enemy_high_creep_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, enemy_high_creep_ids[i]);
        }
        int[] enemy_heros_ids = this._sceneInfo.enemy_heros_ids;
        for (int i = 0; i < enemy_heros_ids.Length; i++)
        {
            ResourceUtils.GetAssetsForMonster(list, enemy_heros_ids[i]);
        }
        return list;
    }

    /// <summary>
    /// roleId may name a hero of either side. The base player swap is tried first and, if it fails,
    /// EnemySwap. The current role is captured before each attempt, so the hero swapped out, not
    /// the new one, is passed to ObjectDestroy.
    /// </summary>
    public override bool SwapPlayerRole(int roleId)
    {
        PlayerRole playerRole = this._playerRole;
        if (base.SwapPlayerRole(roleId))
        {
            this._mobaBattleController.ObjectDestroy(playerRole);
            return true;
        }
        playerRole = this._enemyPlayerRole;
        if (this.EnemySwap(roleId))
        {
            this._mobaBattleController.ObjectDestroy(playerRole);
            return true;
        }
        return false;
    }

    /// <summary>
    /// No swap is possible while the active enemy hero is jumping or dead, or when it is asked for
    /// itself. With a specific id, the answer is that hero's CanSwap. With 0, any roster hero that
    /// can swap and has more than 30% HP qualifies; 300 of 1000 is exactly 0.3 and does not.
    /// </summary>
    public bool EnemyCanSwap(int roleId = 0)
    {
        if (this._enemyPlayerRole.Controller._jumping || this._enemyPlayerRole.isDead || roleId == this._enemyPlayerRole.Id)
        {
            return false;
        }
        if (roleId != 0)
        {
            PlayerRole playerRole = null;
            foreach (PlayerRole enemy in this._enemyPlayerList)
            {
                if (enemy.Id == roleId)
                {
                    playerRole = enemy;
                    break;
                }
            }
            if (playerRole != null && playerRole.CanSwap())
            {
                return true;
            }
            return false;
        }
        foreach (PlayerRole enemy in this._enemyPlayerList)
        {
            if (enemy.CanSwap() && enemy.Hp / (float)enemy.HpMax.Value > 0.3f)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Picks the swappable enemy hero with the highest HP fraction, and the strict comparison keeps
    /// the earlier hero on ties. The swap goes through SwapPlayerRole, so a player-side swap with
    /// this id is tried first.
    /// </summary>
    public void EnemyAutoSwap()
    {
        if (this._enemyPlayerRole.isDead)
        {
            return;
        }
        PlayerRole playerRole = null;
        foreach (PlayerRole enemy in this._enemyPlayerList)
        {
            if (enemy.CanSwap() && (playerRole == null || playerRole.Hp / (float)playerRole.HpMax.Value < enemy.Hp / (float)enemy.HpMax.Value))
            {
                playerRole = enemy;
            }
        }
        if (playerRole != null)
        {
            this.SwapPlayerRole(playerRole.Id);
        }
    }

    /// <summary>
    /// The search does not stop at the first match, so if ids repeat, the last living one is
    /// chosen. The outgoing hero is parked at (200, 1000, 200) and swapped out. The incoming one
    /// takes its exact position and rotation before SwapIn.
    /// </summary>
    protected bool EnemySwap(int roleId)
    {
        PlayerRole playerRole = null;
        foreach (PlayerRole enemy in this._enemyPlayerList)
        {
            if (enemy.Id == roleId && !enemy.isDead)
            {
                playerRole = enemy;
            }
        }
        if (playerRole != null)
        {
            Vector3 position = this._enemyPlayerRole.GameView.transform.position;
            Quaternion rotation = this._enemyPlayerRole.GameView.transform.rotation;
            this._enemyPlayerRole.GameView.transform.position = new Vector3(200f, 1000f, 200f);
            this._enemyPlayerRole.SwapOut(true);
            this._enemyPlayerRole = playerRole;
            this._enemyPlayerRole.GameView.transform.position = position;
            this._enemyPlayerRole.GameView.transform.rotation = rotation;
            this._enemyPlayerRole.SwapIn();
            // On entry, the new hero pushes nearby non-tower monsters and players away and
            // triggers their hit reaction. Range is measured edge to edge: center distance minus
            // both radii must be under IMPULSE_RADIUS. For example, a distance of 5 with radii 1
            // and 1 gives 3.
            foreach (RoleBase roleBase in this.GetEnemies(this._enemyPlayerRole))
            {
                if (roleBase != null && !roleBase.isDeadOrInactive)
                {
                    float distance = VectorUtils.Distance2D(this._enemyPlayerRole.GameView.transform.position, roleBase.GameView.transform.position);
                    MonsterRole monsterRole;
                    PlayerRole targetPlayer;
                    if (roleBase is MonsterRole && !(roleBase is Tower))
                    {
                        monsterRole = (roleBase as MonsterRole);
                        if (monsterRole.Controller._jumping || distance - (float)this._enemyPlayerRole.Radius.Value - roleBase.Radius.Value >= SceneConstant.IMPULSE_RADIUS)
                        {
                            break;
                        }
                        Vector3 pushDirection = Vector3.Normalize(roleBase.GameView.transform.position - this._enemyPlayerRole.GameView.transform.position);
                        // Zeroing y keeps the push on the ground plane.
                        pushDirection.y = 0f;
                        monsterRole.Controller.Push(pushDirection * SceneConstant.IMPULSE_SPEED, SceneConstant.IMPULSE_DISTANCE);
                        monsterRole.AI.BeHit(this._enemyPlayerRole, roleBase, 0f, AttackSpecial.NORMAL);
                        if (distance < (float)this._enemyPlayerRole.Radius.Value + monsterRole.Vd)
                        {
                            monsterRole.AI.BeHit(this._enemyPlayerRole, roleBase, 0f, AttackSpecial.NORMAL);
                        }
                    }
                    else if (roleBase is PlayerRole)
                    {
                        targetPlayer = (roleBase as PlayerRole);
                        if (targetPlayer.Controller._jumping || distance - (float)this._enemyPlayerRole.Radius.Value - roleBase.Radius.Value >= SceneConstant.IMPULSE_RADIUS)
                        {
                            break;
                        }
                        Vector3 pushDirection = Vector3.Normalize(roleBase.GameView.transform.position - this._enemyPlayerRole.GameView.transform.position);
                        pushDirection.y = 0f;
                        targetPlayer.Controller.Push(pushDirection * SceneConstant.IMPULSE_SPEED, SceneConstant.IMPULSE_DISTANCE);
                        targetPlayer.AI.BeHit(this._enemyPlayerRole, roleBase, 0f, AttackSpecial.NORMAL);
                    }
                }
            }
            // Plays an entry effect at the new hero's position.
            EffectManager.CreateEffect(5027, null, this._enemyPlayerRole.GameView.transform.position, null, -2f);
            Status.ChangeStatus(new StatusVO("not_all", this._enemyPlayerRole, new BuffVO(0f, 0f, 0.5f), null, null, false, true));
            return true;
        }
        return false;
    }

	/// <summary>
	/// Nothing runs after the battle ends. Each tick, every hero of a camp flagged in
	/// _heroCampInTheirFountain gains ceil(0.1 * hp_recover * HpMax). For example, hp_recover 0.05
	/// and HpMax 1000 give 5 HP per tick. Only the active enemy hero's controller is ticked here.
	/// </summary>
	public override void RunTenthSecond()
    {
        if (_battleEnded)
        {
            return;
        }
        foreach (int camp in _heroCampInTheirFountain)
        {
            foreach (PlayerRole playerRole in GetRoleList(camp))
            {
                playerRole.Hp += (int)Math.Ceiling(0.1 * _sceneInfo2.hp_recover * playerRole.HpMax.Value);
            }
        }
        base.RunTenthSecond();
        if (_enemyPlayerRole != null && _enemyPlayerRole.GameView != null)
        {
            _enemyPlayerRole.Controller.RunPerTenthSecond();
        }
    }

	/// <summary>
	/// Only the active enemy hero's controller is updated each frame, and only while that hero has
	/// a GameView.
	/// </summary>
	public override void Update(float deltaTime)
	{
		base.Update(deltaTime);
		if (_enemyPlayerRole != null && _enemyPlayerRole.GameView != null)
		{
			_enemyPlayerRole.Controller.Update(deltaTime);
		}
		
	}

    /// <summary>
    /// After the base exit message, sends CS_TUITU_KILL_MONSTER_CHECK with flag 2, and
    /// HideWaitForEnd handles the reply.
    /// </summary>
    public override void SendExitMsg()
    {
        Debug.LogError("End Battle From Here");
        base.SendExitMsg();
        cs_tuitu_kill_monster_check cs_tuitu_kill_monster_check = new cs_tuitu_kill_monster_check();
        cs_tuitu_kill_monster_check.flag = 2U;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK, cs_tuitu_kill_monster_check, new DataEvent.OperationVerify(this.HideWaitForEnd));
    }

	/// <summary>
	/// Collects everything of a different camp that is not dead, inactive or hiding. The sources
	/// are player heroes, monsters (towers and creeps included), chests, summons and the full enemy
	/// roster. The list is then sorted by DistanceComp relative to role.
	/// </summary>
	public override List<ObjectBase> GetEnemies(ObjectBase role)
	{
		List<ObjectBase> list = new List<ObjectBase>();
		foreach (PlayerRole playerRole in _playerList)
		{
			if (playerRole != null && playerRole.Camp != role.Camp && !playerRole.isDeadOrInactiveOrHiding)
			{
				list.Add(playerRole);
			}
		}
		foreach (MonsterRole monsterRole in _monsterList)
		{
			if (monsterRole.Camp != role.Camp && !monsterRole.isDeadOrInactiveOrHiding)
			{
				list.Add(monsterRole);
			}
		}
		foreach (ChestObject chestObject in _chestList)
		{
			if (chestObject.Camp != role.Camp && !chestObject.isDeadOrInactiveOrHiding)
			{
				list.Add(chestObject);
			}
		}
		foreach (SummonRole summonRole in _summonList)
		{
			if (summonRole.Camp != role.Camp && !summonRole.isDeadOrInactiveOrHiding)
			{
				list.Add(summonRole);
			}
		}
        foreach (PlayerRole player in _enemyPlayerList)
        {
            if (player != null && player.Camp != role.Camp && !player.isDeadOrInactiveOrHiding)
            {
                list.Add(player);
            }
        }
		list.Sort(new DistanceComp(role));
		return list;
	}

	/// <summary>
	/// The whole enemy roster, parked heroes included, gets the new speed as well.
	/// </summary>
	public override void ChangePlaybackSpeed(float speed)
	{
		base.ChangePlaybackSpeed(speed);
		if (_enemyPlayerList != null)
		{
			foreach (PlayerRole enemyPlayer in _enemyPlayerList)
			{
				if (enemyPlayer != null && enemyPlayer.Controller != null)
				{
					enemyPlayer.ChangeSpeed(speed);
				}
			}
		}
	}

	/// <summary>
	/// A hero flags its camp only when the fountain belongs to that camp, so enemy heroes standing
	/// in the player fountain do not heal. Inactive heroes are ignored.
	/// </summary>
	protected void EnterFountain(int camp, ObjectBase obj)
	{
		if (camp == obj.Camp && obj is PlayerRole && obj.Active)
		{
			_heroCampInTheirFountain.Add(camp);
		}
	}

	protected void ExitFountain(int camp, ObjectBase obj)
	{
		// The heal flag is per camp, not per hero. Any active hero of that camp leaving clears it,
		// even if a teammate is still inside.
		if (camp == obj.Camp && obj is PlayerRole && obj.Active)
		{
			_heroCampInTheirFountain.Remove(camp);
		}
	}

	/// <summary>
	/// These single-argument wrappers bind each fountain's camp for the Fountain callbacks:
	/// Camps.PLAYER for the player fountain and 2 for the enemy one.
	/// </summary>
	protected void EnterFountain(ObjectBase obj)
	{
		EnterFountain(Camps.PLAYER, obj);
	}

	protected void ExitFountain(ObjectBase obj)
	{
		ExitFountain(Camps.PLAYER, obj);
	}

	protected void EnterEnemyFountain(ObjectBase obj)
	{
		EnterFountain(2, obj);
	}

	protected void ExitEnemyFountain(ObjectBase obj)
	{
		ExitFountain(2, obj);
	}

	/// <summary>
	/// Any camp other than Camps.PLAYER maps to the enemy team, and both GetRoleList overloads
	/// follow the same rule.
	/// </summary>
	public MobaTeam GetTeam(int camp)
	{
		if (camp == Camps.PLAYER)
		{
			return _team;
		}
		return _enemyTeam;
	}

	public List<PlayerRole> GetRoleList(int camp)
	{
		if (camp == Camps.PLAYER)
		{
			return _playerList;
		}
		return _enemyPlayerList;
	}

	public List<PlayerRole> GetRoleList(PlayerRole role)
	{
		if (role.Camp == Camps.PLAYER)
		{
			return _playerList;
		}
		return _enemyPlayerList;
	}

	public PlayerRole EnemyPlayerRole
	{
		get
		{
			return _enemyPlayerRole;
		}
	}
}
