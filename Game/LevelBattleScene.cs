/*
 * Runs one stage of a level battle. It builds monsters, chests, trigger boxes and road-sign
 * effects from the GameConfig.tuitu_step entry for the scene id. Init calls the base, then MyInit
 * (guide, monsters, chests, story, lose timer, door), then the road-sign effects. When a monster
 * dies, CheckMapEnd does one of two things. If there is a next scene, it opens the door once
 * enough monsters are dead. Otherwise it waits for the boss or every monster, then schedules
 * WinLevel. Player death and the time limit both lead to LoseLevel, and _battleEnded lets only the
 * first outcome schedule an end.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class LevelBattleScene : NormalBattleScene
{
	/// <summary>
	/// The id keys tuitu_step, whose scene_sceneasset gives the camera id, which in turn keys
	/// base_scene_assets for the scene name. level is later passed to every addMonster call.
	/// </summary>
	public LevelBattleScene(int id,int level=0):base(id)
	{
		_level = level;
		_sceneCameraId = GameConfig.tuitu_step[id].scene_sceneasset;
		_sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
		Debug.Log("Load " + _sceneName);
	}
	
	/// <summary>
	/// Keys GameConfig.base_tuitu and the story lookups, so it has to be set through LevelId before
	/// Init runs.
	/// </summary>
	protected int _levelId;

	protected int _level;

	protected GameObject _door;

	/// <summary>
	/// Set by DoorOpen so that CheckMapEnd opens the door at most once.
	/// </summary>
	protected bool _doorOpened;

	/// <summary>
	/// Created only for players below level 50. It is disposed and nulled when the door is entered
	/// or the battle ends.
	/// </summary>
	private GuideBattleProtect _guideProtect;

	/// <summary>
	/// Counts down the remaining time and calls TimesOut when it runs out.
	/// </summary>
	protected Timer _loseTimer;

	/// <summary>
	/// Scene ids from 12000 to 12500 inclusive get a limit of 90, all others 240. For example,
	/// 12300 gives 90 and 12501 gives 240.
	/// </summary>
	public override float TimeLimit
	{
		get
		{
			if(_id >= 12000 && _id <= 12500)
				return 90;
			return 240;
		}
	}

	protected int _sceneIndex;
	public int SceneIndex{
		get{return _sceneIndex;}
		set{_sceneIndex = value;}
	}
	
	public int LevelId{
		get{return _levelId;}
		set{_levelId = value;}
	}

	/// <summary>
	/// Road-sign effects are generated after MyInit, so they are added last.
	/// </summary>
	public override void Init ()
	{
		base.Init ();
		MyInit();

        //加载特效	
        GenerateGuide();		
	}

    // 添加引导
    protected void GenerateGuide()
    {
        // Only steps listed in scene_road_signs get markers. pos[i] pairs with eulerAngles[i], one
        // effect instance per position, and the prefab is fetched once before the loop.
        if (GameConfig.scene_road_signs.ContainsKey(_id))
        {
            _unit_of_scene_road_signs tmpMsg = GameConfig.scene_road_signs[_id];
            int count = tmpMsg.pos.Length;
            GameObject tmpObj = MyResourceManager.GetInstance().GetResource("Effect/5051.prefab") as GameObject;
            for (int i = 0; i < count;i++)
            {                
                Object.Instantiate(tmpObj, VectorUtils.ConvertFloatsToVector3(tmpMsg.pos[i]) , Quaternion.Euler(VectorUtils.ConvertFloatsToVector3(tmpMsg.eulerAngles[i])));
            }
        }
    }

	/// <summary>
	/// CheckStory runs after GenerateMonsters because it reads _boss. The timer gets only the time
	/// still left: with a limit of 240 and _killCount._time of 30, it runs for 210.
	/// </summary>
	protected virtual void MyInit()
	{
		CheckGuide();
		
		GenerateMonsters();
		GenerateChests();

		CheckStory();

		_loseTimer = new Timer(TimeLimit - _killCount._time,TimesOut,1,true);

		if(_nextSceneId != 0)
		{
			CreateDoor();
		}
	}

	/// <summary>
	/// The first scene looks up story type 1. A later scene looks up type 4, but only if
	/// GenerateMonsters set a boss. Returns whether a story window was built.
	/// </summary>
	protected virtual bool CheckStory()
	{
        bool hasStory = false;
        if (_isFirstScene)
        {
            hasStory = StoryManager.Instance.HasStory(_levelId, 1);
        }
        else if (_boss != null)
        { 
            hasStory = StoryManager.Instance.HasStory(_levelId, 4);
        }

        if (hasStory)
		{
			StoryManager.Instance.BuildStoryWin(0);
		}
		return hasStory;
	}

    protected virtual void CheckGuide()
    {
		if(GameData.PLAYER_DATA.Level < 50)
		{
			_guideProtect = new GuideBattleProtect();
		}
		if(_isFirstScene)
		{
			// The elite guide is created only on the first scene and only when the level's desc
			// text is non-empty.
			if(GameConfig.base_tuitu[_levelId].desc.Length > 0)
			{
				new GuideBattleElite();
			}
		}
    }

    protected override Vector3 GetPlayerPosition()
    {
        return VectorUtils.ConvertFloatsToVector3(GameConfig.tuitu_step[Id].born_pos);
    }

    protected override Vector3 GetPlayerEulerAngles()
    {
        return VectorUtils.ConvertFloatsToVector3(GameConfig.tuitu_step[Id].born_eulerangles);
    }

	protected override PlayerRole addPlayer(hero data)
	{
		// The skill table is indexed by star minus one. With star 3 and skill {5,6,7}, the role
		// gets 7000; with a shorter table, it gets 0.
		if(GameConfig.base_tuitu[_levelId].skill.Length >= data.star){
			_playerRole = new PlayerRole(new Vector3(200,1000,200),MaxRoleId,data, new Vector3(), false,GameConfig.base_tuitu[_levelId].skill[data.star-1]*1000,GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
		}else{
			_playerRole = new PlayerRole(new Vector3(200,1000,200),MaxRoleId,data, new Vector3(), false,0,GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
		}
		_playerList.Add(_playerRole);
		// Player death is routed to PlayerDie, which schedules the loss.
		_playerRole.DieFunc += PlayerDie;
		return _playerRole;
	}

    /// <summary>
    /// Creates one box collider per trigger_id, all grouped under an "AppearTrigger" parent. The
    /// pos, scale and angle arrays are read at the same index. The dictionary is rebuilt on each
    /// call, keyed by trigger id, and a repeated id overwrites the earlier entry.
    /// </summary>
    protected void GenerateTriggers()
	{
		GameObject triggerParent = new GameObject ("AppearTrigger");
		_unit_of_tuitu_step msg = GameConfig.tuitu_step[Id];
		int count = msg.trigger_id.Length;
		_appearTriggers = new Dictionary<int, AppearTrigger> ();
		for (int i=0; i<count; i++) {
			GameObject go = new GameObject("Trigger"+msg.trigger_id[i]);

			BoxCollider bc = go.AddComponent<BoxCollider>();
			go.transform.position = VectorUtils.ConvertFloatsToVector3(msg.trigger_pos[i]);
			go.transform.localScale = VectorUtils.ConvertFloatsToVector3(msg.trigger_lossyscale[i]);
			go.transform.eulerAngles = VectorUtils.ConvertFloatsToVector3 (msg.trigger_eulerangles[i]);
			go.transform.parent = triggerParent.transform;
			_appearTriggers[msg.trigger_id[i]] = go.AddComponent<AppearTrigger>();
		}
	}

	public override void SendExitMsg()
	{
		Debug.LogError ("End Battle From Here");
		base.SendExitMsg ();
		cs_tuitu_kill_monster_check request = new cs_tuitu_kill_monster_check ();
		// Sends the kill check with flag 2; the reply goes to HideWaitForEnd.
		request.flag = 2;
		SocketClient.GetInstance ().SendProtoMsg (ProtoNameIds.CS_TUITU_KILL_MONSTER_CHECK, request, HideWaitForEnd);
	}

	protected override void GenerateMonsters()
	{
		base.GenerateMonsters();
		GenerateTriggers();
		_unit_of_tuitu_step msg = GameConfig.tuitu_step[Id];
		int count = msg.monster_id.Length;
        _monsterSum = count;
		// Gathers every id named in any hatred list. Monsters whose id appears there spawn with
		// cam 1, the rest with cam 0.
		HashSet<int> hates = new HashSet<int>();
		foreach (int[] temp in msg.monster_hatred)
		{
			foreach(int t in temp){
				hates.Add(t);		
			}
		}

		MonsterRole monsterRole;
		// Maps each configured monster_id to its loop index. That index is used to look up
		// _monsterList for links and the boss.
		Dictionary<int,int> keyIndex = new Dictionary<int, int>();
		for (int i=0; i<count; i++) {
			int cam ;
			if(hates.Contains(msg.monster_id[i])){
				cam = 1;
			}else{
				cam = 0;
			}
			monsterRole = addMonster(VectorUtils.ConvertFloatsToVector3(msg.monster_pos[i]), msg.monster_monsterid[i], msg.monster_vd[i], cam, msg.monster_trigger[i],_level, VectorUtils.ConvertFloatsToVector3 (msg.monster_eulerangles[i]));
			monsterRole.PatrolRange = msg.monster_md[i];
			keyIndex[msg.monster_id[i]] = i;
		}

		// This second pass runs after every monster exists. If monster i lists id 7 in its hatred
		// list, the monster with id 7 gets monster i's AI added to its links.
		for(int i = 0;i < count;i++){
			if(msg.monster_hatred[i].Length > 0){
				foreach(int id in msg.monster_hatred[i]){
					(_monsterList[keyIndex[id]].AI as MonsterLinkAI)._links.Add(_monsterList[i].AI);
				}
			}
		}

		// A positive bossid has to be one of the step's monster ids, since it is resolved through
		// keyIndex.
		if(msg.monsters_bossid > 0)
		{
			_boss = _monsterList[keyIndex[msg.monsters_bossid]];
			_boss._hpEvent += BossHpChange;
			_boss.Controller._isBossAndNotShownBloodBar = true;	// 先把蓝条熄了
			_boss.SetBigBoss();
		}
	}

	protected void GenerateChests()
	{
		_unit_of_tuitu_step msg = GameConfig.tuitu_step[Id];
		int count = msg.chest_id.Length;
		for (int i=0; i<count; i++) {
			addChest(VectorUtils.ConvertFloatsToVector3(msg.chest_pos[i]), msg.chest_monsterid[i], VectorUtils.ConvertFloatsToVector3(msg.chest_eulerangles[i]));
		}
	}

	public override void MonsterDie (ObjectBase role)
	{
		base.MonsterDie (role);
		CheckMapEnd(role as RoleBase);
	}

	public override void SendKillMsg(ObjectBase role)
	{
		cs_tuitu_kill_monster request = new cs_tuitu_kill_monster();
		// The type is the monster's cls plus one, so cls 0 sends 1 and cls 1 sends 2. Chests send
		// 3, and any other role leaves type unset.
		request.id = (uint)role.Id;
		if(role is MonsterRole)
		{
			int cls = GameConfig.monsters[(role as MonsterRole).MonsterId].cls;
			request.type = (uint)cls + 1;
		}
		else if(role is ChestObject)
		{
			request.type = 3;
		}
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_KILL_MONSTER,request);
	}
	public override void CheckMapEnd (RoleBase dyingRole)
	{
        base.CheckMapEnd(dyingRole);

		// Branch order: a next scene means door logic only; the last scene with a boss waits for
		// the boss; otherwise it waits for every monster.
		if(_nextSceneId != 0)
		{
            Debug.Log("Dead Rate: " + _monsterDead / (float)_monsterSum);
            // With 8 monsters, 5 dead gives 0.625 and opens the door, while 4 dead gives 0.5 and
            // does not.
            if (_monsterDead / (float)_monsterSum >= 0.6 && (!_doorOpened))
			{
				DoorOpen();
			}
		}
		else if(_boss != null)
		{
            if (_boss.isReallyDead)
            {
                EndThisScene();
                
                if(!_playerRole.isDead)
                {
                    _playerRole.Active = false;
                    _playerRole.Controller._animations.Action = "Idle";
                }

                // EndThisScene runs on every qualifying death, but the win is scheduled only once,
                // 1.7 after the kill camera starts.
                if (!_battleEnded)
                {
                    _battleEnded = true;
					TrickShotManager.SetBossKillCam(_boss, _playerRole);
                    new Timer(1.7f, WinLevel, 0, true);
                }
            }
		}
		else
		{
			if(_monsterDead == _monsterSum)
			{
                EndThisScene();

                if (!_battleEnded)
                {
                    _battleEnded = true;
					TrickShotManager.SetBossKillCam(dyingRole, _playerRole);
                    new Timer(1.7f, WinLevel, 0, true);
                }
			}
		}
	}

	public void CreateDoor()
	{
		// The door is a fixed-point effect placed at scene_door. Its particle object carries a
		// round follow-collider whose enter event calls EnterDoor. It stays hidden until DoorOpen.
		FixedPointEffect effect = EffectManager.CreateEffect(5022,null,VectorUtils.ConvertFloatsToVector3(GameConfig.tuitu_step[Id].scene_door),null,-2)as FixedPointEffect;
		_door = effect.EffPart.ParticleObject;
		_door.name = "door";
		EffectColliderFollow trigger = new EffectColliderFollow(effect.EffPart.ParticleObject,ColliderType.ROUND,new Quaternion(),2.0f);
		trigger.EnterFunc += EnterDoor;
		_door.SetActive(false);
	}

	public void DoorOpen()
	{
		_door.SetActive(true);
		_doorOpened = true;
		Debug.Log("Door Opened");
	}

	public void EnterDoor(ObjectBase role)
	{
        // The guide protection is dropped whoever touches the door. Only the player moves on, and
        // only while the scene is not disposed.
        if(_guideProtect != null)
        {
            _guideProtect.Dispose(true);
            _guideProtect = null;
        }
		if(role is PlayerRole && !_disposed)
		{
			EnterNextScene();
		}
	}

	/// <summary>
	/// After Dispose, the player views, player-camp summons and the BattleWin controller are kept
	/// alive across the scene load. Listeners are removed before MyLevel moves to the next scene.
	/// </summary>
	public override void EnterNextScene()
	{
        base.EnterNextScene();
		if(_nextSceneId != 0)
		{
			Dispose();

			_bossBloodbarShown = false;
			
			foreach(PlayerRole p in _playerList)
			{
				Object.DontDestroyOnLoad(p.GameView);
			}
			_playerRole.KillAllBuffAndInactiveSkillAndTargets(false);

			foreach(SummonRole s in _summonList)
			{
				if(s.Camp == Camps.PLAYER)
				{
					Object.DontDestroyOnLoad(s.GameView);
				}
			}
			Object.DontDestroyOnLoad(ControlerManager.GetControler("BattleWin").MonoObject);

			RemoveProtoListener();

			MyLevel.Instance.EnterNextScene();
		}else{
			Debug.LogError("没有下一个场景可以进入");
		}
	}

	public void LoseLevel()
	{
		Debug.Log ("Lose Level");
		EndAllBattle ("Lose");
	}

	public void WinLevel()
	{
		Debug.Log ("Win Level");
		EndAllBattle ("Win");
	}

	public override void EndAllBattle (string result = "Win")
	{
        base.EndAllBattle(result);

        // Runs after the base end handling. It clears the guide protection, then records the
        // result on MyLevel and shows the result window.
        if (_guideProtect != null)
		{
			_guideProtect.Dispose(true);
			_guideProtect = null;
		}

		_battleWinCon.SetEndBattle ();
		MyLevel.Instance.Result = result;
		ShowResultWin(result);
	}

	protected virtual void ShowResultWin(string result)
	{
		BattleResultController resultWin = ControlerManager.GetControler("BattleResult") as BattleResultController;
		resultWin.SetResult (result, _killCount);
		ControlerManager.GetControler ("BattleResult").Create ();
	}

	public override void PlayerDie (ObjectBase role)
	{
		base.PlayerDie (role);
		// MyLevel.Over runs on every player death. The delayed loss is scheduled only if no end is
		// pending yet.
		MyLevel.Instance.Over ();
		
        if (!_battleEnded)
        {
            _battleEnded = true;
            TrickShotManager.SetBossKillCam(role as RoleBase, _monsterList.ToArray());
            new Timer(1.7f, LoseLevel, 0, true);
        }
	}

	/// <summary>
	/// Called by _loseTimer. It loses at once, with no kill-camera delay.
	/// </summary>
	protected virtual void TimesOut()
	{
        if (!_battleEnded)
        {
            _battleEnded = true;
            LoseLevel();
        }
	}

	public override GameObject Door {
		get {
			return _door;
		}
	}

	protected override void AddProtoListener ()
	{
		base.AddProtoListener ();
		// Paired with RemoveProtoListener, which runs before entering the next scene.
		NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK, GetCoin);
	}

	protected override void RemoveProtoListener ()
	{
		base.RemoveProtoListener ();
		NetWork.ProtoCallbackMgr.RemoveCallback (ProtoNameIds.SC_TUITU_KILL_MONSTER_BACK, GetCoin);
	}

	/// <summary>
	/// Shows every reward field from the kill reply. A positive hero value is also passed to the
	/// guide protection.
	/// </summary>
	protected void GetCoin(object proto)
	{
		sc_tuitu_kill_monster_back back = (sc_tuitu_kill_monster_back)proto;
		int hero = (int)back.add_hero;
        ShowGetCoin((int)back.id, (int)back.add_money, (int)back.add_exp, (int)back.add_item, hero);
		if(_guideProtect != null && hero > 0)
		{
			_guideProtect.CheckHeroChest(hero);
		}
	}
}
