using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using network;
using NetWork;
using System.IO;
using System;

public class NormalBattleScene : SceneBase
{
    #region 成员变量
    /// <summary>
    /// Resets the per-scene counters and end flags; the base constructor receives the scene id.
    /// </summary>
    protected NormalBattleScene(int id) : base(id) 
    {
        _maxRoleId = 0;
        _monsterDead = 0;
        _monsterSum = 0;
        _battleEnded = false;
        _sceneEnded = false;
    }
    /// <summary>
    /// Default battle time limit of 360; subclasses may override it. Nothing in this class reads
    /// it.
    /// </summary>
    public virtual float TimeLimit
    {
        get { return 360.0f; }
    }
    public virtual float HealRate
    {
        get { return 1.0f; }
    }
    // 场景第一次进入
    public bool _isFirstScene = true;
    // 场景内角色ID计数
    protected int _maxRoleId;
    /// <summary>
    /// Reading this property changes state: the getter pre-increments the counter, so each read
    /// hands out a new role id. From a fresh scene the first read returns 1 and the next returns 2,
    /// so no generated role gets id 0. Assigning sets the counter, so the next read returns the
    /// assigned value plus one.
    /// </summary>
    public int MaxRoleId
    {
        get { _maxRoleId++;return _maxRoleId; }
        set { _maxRoleId = value; }
    }
    // NextScene
    public int _nextSceneId;
    // SceneCamera
    protected int _sceneCameraId;
    // 角色生成
    protected PlayerRole _playerRole;
    /// <summary>
    /// Heroes fielded in this battle, filled in fight-slot order by addPlayer. Index 0 becomes the
    /// leader on the first scene.
    /// </summary>
    protected List<PlayerRole> _playerList = new List<PlayerRole>();
    // 召唤兽生成
    protected List<MonsterRole> _monsterList = new List<MonsterRole>();
    /// <summary>
    /// Summons of every camp. Player-camp summons stay in this list between scenes and are
    /// re-enabled by GeneratePlayers.
    /// </summary>
    protected List<SummonRole> _summonList = new List<SummonRole>();
    /// <summary>
    /// Chest objects created by addChest. GetEnemies includes them, so they can be targeted like
    /// enemies.
    /// </summary>
    protected List<ChestObject> _chestList = new List<ChestObject>();
    // 刷boss
    protected MonsterRole _boss;
    /// <summary>
    /// Maps appear-trigger ids to triggers. addMonster creates a HiddenMonster only when the given
    /// id is present here. Null means every monster is created as a plain MonsterRole.
    /// </summary>
    protected Dictionary<int, AppearTrigger> _appearTriggers;
    // 杀怪
    protected int _monsterDead;
    protected int _monsterSum;
    // 进入时间
    protected float _enterTime;
    // 战斗界面相关
    protected BattleControler _battleWinCon;
    /// <summary>
    /// Set by subclasses; this class initialises it but never reads it.
    /// </summary>
    protected bool _battleEnded;
    /// <summary>
    /// Once-only guard for EndThisScene, so a second Dispose or end call does not unhook handlers
    /// or pick up chests again.
    /// </summary>
    protected bool _sceneEnded;
    #endregion

    #region 最初的Create
    /// <summary>
    /// The order matters. GeneratePlayers creates or fetches the BattleWin controller that StarTime
    /// and later events need. The camera is configured after the leader is chosen. _enterTime is
    /// recorded just before the timer starts, so EndThisScene can add the time spent in this scene.
    /// </summary>
    public override void Init ()
    {
        base.Init ();
        Debug.Log("Init " + _sceneName);
        ControlerManager.GetControler("FlutterWord").Create();
        GeneratePlayers();
        SetCamera(_sceneCameraId);
        AddProtoListener();
        // Drives RunTenthSecond on a 0.1-second PeriodicTimer, separate from the per-frame Update.
        new PeriodicTimer(0.1f, RunTenthSecond, 0.1f, 1);
        new PeriodicTimer(5, CleanDisapperObject, 5, 1);
        LoadNextBattleResources();
        _enterTime = Time.time;
        StarTime();
    }

    /// <summary>
    /// 设置摄像机.By配置表Id
    /// </summary>
    /// <param name="sceneCameraId">Scene camera identifier.</param>
    public void SetCamera(int sceneCameraId)
    {
        // Copies one row of the base_scene_assets config, looked up by id, onto the shared role
        // camera. RefreshCamera applies the values in one pass.
        _unit_of_base_scene_assets sceneAsset = GameConfig.base_scene_assets[sceneCameraId];
        MyCamera myCamera = SceneController._nowSceneManager._roleCamera;
        myCamera.FieldOfView = sceneAsset.field_of_view;
        myCamera.CameraOffset = VectorUtils.ConvertFloatsToVector3(sceneAsset.camera_offset);
        myCamera._lookAtPoint = VectorUtils.ConvertFloatsToVector3(sceneAsset.look_at_point);
        myCamera.XMax = sceneAsset.x_max;
        myCamera.XMin = sceneAsset.x_min;
        myCamera.ZMax = sceneAsset.z_max;
        myCamera.ZMin = sceneAsset.z_min;
        myCamera.ClippingPlanesNear = sceneAsset.clipping_planes_near;
        myCamera.RefreshCamera();

        // Also runs whenever a subclass calls SetCamera directly.
        CreateCriticalEffects();
    }

	private void CreateCriticalEffects()
	{
		// Works out a point 300 units from the camera, along the direction from the camera offset
		// toward the look-at point. Subtracting normalize(offset − lookAt) is the same as adding
		// normalize(lookAt − offset).
		Vector3 pos = SceneController._nowSceneManager._roleCamera.transform.position - (SceneController._nowSceneManager._roleCamera.CameraOffset 
			- SceneController._nowSceneManager._roleCamera._lookAtPoint).normalized * 300f;

		// Starts ten FixedPointEffect instances with the same path, position and identity
		// rotation.
		for (int i = 0; i < 10; i++)
		{
            new FixedPointEffect (pos, new Quaternion (), 1f, "Effect/5002", 1f).Start ();
		}
	}

    /// <summary>
    /// 获取Scene下的SceneCameraId
    /// </summary>
    /// <value>The scene camera identifier.</value>
    public int SceneCameraId
    {
        get { return _sceneCameraId; }
    }
    // 生成下一个场景并LoadResource
    public virtual void LoadNextBattleResources()
    {
        // The body is empty, so Init gets no resource loading from here; subclasses override it.
        if (_nextSceneId > 0)
        {
        }
    }
    #endregion

    #region 角色生成
    /// <summary>
    /// Spawn point and facing used by GeneratePlayers. Both default to the origin and are meant to
    /// be overridden per map.
    /// </summary>
    protected virtual Vector3 GetPlayerPosition()
    {
        return new Vector3(0f, 0f, 0f);
    }
    protected virtual Vector3 GetPlayerEulerAngles()
    {
        return new Vector3(0f, 0f, 0f);
    }
    /// <summary>
    /// There are two paths. On the first scene the party is built from fight slots 1 to 3. On later
    /// scenes the existing players and summons are reused and repositioned. Both paths end by
    /// placing and swapping in the leader and pointing the camera at it.
    /// </summary>
    protected virtual void GeneratePlayers()
    {
        Vector3 position = GetPlayerPosition();
        Vector3 angle = GetPlayerEulerAngles();
        // _isFirstScene is public and stays true unless something outside this class clears it.
        if (_isFirstScene)
        {
            ControlerManager.GetControler("BattleWin").Create();
            _battleWinCon = ControlerManager.GetControler("BattleWin") as BattleControler;

			for (int playingHeroIndex = 1; playingHeroIndex < 4; playingHeroIndex++)
            {
                // Empty slots return null and are skipped, so the list can hold fewer than three
                // heroes. _playerList[0] below assumes at least one slot is filled.
                DataRole data = GetFightByIndex(playingHeroIndex);
                if(data != null)
                    addPlayer(data.Msg);    //创建目标出战角色
            }

            // addPlayer leaves _playerRole pointing at the last hero added; this resets it to the
            // first.
            _playerRole = _playerList[0]; //设置队长为出战角色
            // The leader's sounds play on a 0.1-second Timer rather than immediately.
            new Timer(0.1f, new TimerEvent(PlayRoleSound), 1, true);
			foreach (PlayerRole role in _playerList)
				role.InitializeHaloSkill();
        }
        else
        {
            _battleWinCon = ControlerManager.GetControler("BattleWin") as BattleControler;
			_battleWinCon.SetControllable(true);
			// Centres the summon column on the spawn z with 3-unit spacing. For example, with 3
			// summons and position.z = 10, posZ starts at 10 − 3·2/2 = 7, giving z = 7, 10 and 13.
			// The count used here is taken before dead summons are removed below.
			float posZ = position.z - 3f * (_summonList.Count - 1) / 2f;
			int summonCount = 0;

			foreach (PlayerRole tmpRole in _playerList)
			{
				// EndThisScene unhooks PlayerDie, so carried-over heroes are re-subscribed here.
				tmpRole.DieFunc += PlayerDie;
			}
			// A while loop is used so that RemoveAt does not skip an element: the index only
			// advances when the summon is kept.
			while (summonCount < _summonList.Count)
            {
                if (_summonList[summonCount].isReallyDead)
                {
                    UnityEngine.Object.Destroy(_summonList[summonCount].GameView);
                    _summonList.RemoveAt(summonCount);
                    continue;
                }
                _summonList[summonCount].DieFunc -= SummonDie;
                // Kept summons stand 3 units behind the spawn on x, in the column worked out
                // above.
                _summonList[summonCount].GameView.transform.position = new Vector3(position.x - 3, position.y, posZ);
                posZ += 3f;
                _summonList[summonCount].Enable();
                _summonList[summonCount].AI.CleanTargets();
                summonCount++;
            }
            // Resets the id counter to the party size, so new monsters get ids starting at Count +
            // 1. With three heroes, the first new id is 4.
            MaxRoleId = _playerList.Count;
        }

        // The leader is created at (200, 1000, 200) in addPlayer and only reaches the real spawn
        // point here.
        _playerRole.GameView.transform.position = position;
        _playerRole.GameView.transform.eulerAngles = angle;
        _playerRole.SwapIn();
        // The camera follows the leader's transform and also tracks it as a target. The false flag
        // contrasts with the true used for combat targets elsewhere.
        SceneController._nowSceneManager._roleCamera._target = _playerRole.GameView.transform;
        SceneController._nowSceneManager._roleCamera.AddTarget(_playerRole, false);
    }

    /// <summary>
    /// Virtual so that subclasses can supply heroes from elsewhere. The default reads the local
    /// player's fight slots.
    /// </summary>
    protected virtual DataRole GetFightByIndex(int index)
    {
        return GameData.MY_ROLE_DATA.GetFightByIndex(index);
    }

	protected void PlayRoleSound()
	{
		SoundManager.GetInstance().LoadAndPlayRoleSounds(_playerRole.NowModelName);
	}
    
    #endregion

    #region 刷怪
    protected virtual void GenerateMonsters()
    {
    }

    /// <summary>
    /// Passes the accumulated Killcount time rather than zero, so the battle clock continues across
    /// scenes. EndThisScene adds each scene's duration to it.
    /// </summary>
    protected virtual void StarTime()
    {
        if (_battleWinCon != null)
        {
			_battleWinCon.SetAndStartTime(Killcount._time);
        }
    }
    /// <summary>
    /// The first call shows the boss bar, using the icon and name from the monster config, and
    /// clears the controller's not-shown flag. Later calls only update HP. body is assumed to be a
    /// MonsterRole on the first call.
    /// </summary>
    public void BossHpChange(ObjectBase body)
    {
        MonsterRole tmp = body as MonsterRole;
        if (!_bossBloodbarShown)
        {
            _bossBloodbarShown = true;
            tmp.Controller._isBossAndNotShownBloodBar = false;
            _battleWinCon.ShowBossBar(GameConfig.monsters[tmp.MonsterId].icon, GameConfig.monsters[tmp.MonsterId].name, tmp.Hp, tmp.HpMax.Value);
        }
        else
        {
            _battleWinCon.UpdateBossBar(body.Hp, body.HpMax.Value);
        }
    }
    #endregion

    #region 删除怪以及内存
    /// <summary>
    /// Carried-over heroes get their control re-enabled before the base load-complete logic runs.
    /// First-scene heroes are skipped here.
    /// </summary>
    public override void LoadComplete()
    {
        if (!_isFirstScene)
        {
            foreach (PlayerRole tmpRole in _playerList)
            {
                tmpRole.Controller.EnableControl();
            }
        }
        base.LoadComplete();
    }
    /// <summary>
    /// Only living monsters with BossType at most 1 are removed. Dead ones and those with a higher
    /// BossType stay in the list.
    /// </summary>
    public void ClearAllMonsters()
    {
        // The index advances only when nothing is removed, because RemoveAt shifts the next
        // monster into the current slot.
        for (int monsterCount=0;monsterCount<_monsterList.Count;)
        {
            MonsterRole the_monster = _monsterList[monsterCount];
            if (!the_monster.isDead && the_monster.BossType<=1)
            {
                the_monster.Dispose();
                UnityEngine.Object.Destroy(the_monster.GameView);
                _monsterList.RemoveAt(monsterCount);
                SceneController._nowSceneManager._roleCamera.RemoveTarget(the_monster);
            }
            else
            {
                monsterCount++;
            }
        }
        // Enemy-camp summons are disposed and their views destroyed. Player-camp summons are only
        // disabled, so GeneratePlayers can re-enable them in the next scene.
        foreach(SummonRole tmpSummon in _summonList)
        {
            if (!tmpSummon.isDead && tmpSummon.GameView != null)
            {
                if (tmpSummon.Camp != (int)BattleSpecialCamp.PLAYER)
                {
                    tmpSummon.Dispose();
                    UnityEngine.Object.Destroy(tmpSummon.GameView);
                    SceneController._nowSceneManager._roleCamera.RemoveTarget(tmpSummon);
                }
                else
                {
                    tmpSummon.Disable();
                }
            }
        }
    }

    /// <summary>
    /// Tears down battle state in a fixed order: stop the UI, bank elapsed time, stop protocol
    /// callbacks, unhook death handlers, clear monsters, then collect chests. It also runs through
    /// Dispose.
    /// </summary>
    protected virtual void EndThisScene()
    {
        if (_sceneEnded)
            return;

        _sceneEnded = true;

        // The UI calls are skipped when the battle window has no MonoObject, for example after it
        // has already been destroyed.
        if (_battleWinCon.MonoObject != null)
        {
            _battleWinCon.SetControllable(false);
            _battleWinCon.StopTime();
            _battleWinCon.HiddenBossBar();
        }
		// The time spent in this scene is added to the shared kill count, and StarTime resumes
		// from that total in the next scene.
		_killCount._time += Time.time - _enterTime;
        RemoveProtoListener();
        foreach (PlayerRole tmpRole in _playerList)
        {
            if (tmpRole != null)
            {
                tmpRole.AI.CleanTargets();
                tmpRole.DieFunc -= PlayerDie;
            }
        }
        foreach (SummonRole summon in _summonList)
        {
            if (summon.Camp == (int)BattleSpecialCamp.PLAYER)
            {
                summon.DieFunc -= SummonDie;
            }
        }
        ClearAllMonsters();
        // Chests that have not arrived are forced through PickUp with a null picker before the
        // list is emptied.
        foreach (SceneChest chest in _sceneChestList)
        {
            if (!chest.Arrived)
            {
                chest.PickUp(null);
            }
        }
        _sceneChestList.Clear();
        // 释放地面残留特效
        ClickEffectManager.Instance.DestroyGround();
        ClickEffectManager.Instance.DestroyRole();
    }
    /// <summary>
    /// The _disposed check makes repeated calls do nothing. EndThisScene has its own _sceneEnded
    /// guard as well.
    /// </summary>
    public override void Dispose()
    {
        if (_disposed)
            return;
        base.Dispose();
        EndThisScene();
    }
    #endregion

    #region Update
    /// <summary>
    /// Runs on the 0.1-second timer. It returns early after disposal because the timer may still
    /// fire.
    /// </summary>
    public virtual void RunTenthSecond()
    {

        if (_disposed)
            return;


        foreach (MonsterRole tmpRole in _monsterList)
        {
            // Monsters doing anything other than idling or moving are added to the camera's target
            // set with the true flag.
            if (!tmpRole.isDeadOrInactive)
            {
                // send input command
                tmpRole.Controller.RunPerTenthSecond();
                // add target for this role
                if (tmpRole.Controller._order._behavior != "idle_behavior" && tmpRole.Controller._order._behavior != "move_behavior")
                {
                    SceneController._nowSceneManager._roleCamera.AddTarget(tmpRole, true);
                }
            }
        }

		// 如果是Pvp模式的场景，则不需要使用下列代码
		if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
			return;

        foreach (SummonRole tmpRole in _summonList)
        {
            if (!tmpRole.isDeadOrInactive && tmpRole.Controller != null)
            {
                tmpRole.Controller.RunPerTenthSecond();
                if (tmpRole.Controller._order._behavior != "idle_behavior" && tmpRole.Controller._order._behavior != "move_behavior")
                {
                    SceneController._nowSceneManager._roleCamera.AddTarget(tmpRole, true);
                }
            }
        }
    }

    /// <summary>
    /// The leader's RunPerTenthSecond is called here every frame, not from the 0.1-second timer
    /// that drives monsters and summons.
    /// </summary>
    public virtual void Update(float deltaTime)
    {
        if (_playerRole != null && _playerRole.GameView != null)
        {
            if (!_playerRole.isDeadOrInactive)
            {
                _playerRole.Controller.RunPerTenthSecond();
            }
            _playerRole.Controller.Update(deltaTime);
            // While the leader is not moving, its current order target is added to the camera's
            // target set.
            if (_playerRole.Controller._order._behavior != "move_behavior")
            {
                if (_playerRole.Controller._order._target != null)
                {
                    SceneController._nowSceneManager._roleCamera.AddTarget(_playerRole.Controller._order._target,true);
                }
            }
        }
        foreach (MonsterRole tmpRole in _monsterList)
        {
            if (tmpRole.Controller != null&&tmpRole.GameView!=null)
            {
                tmpRole.Controller.Update(deltaTime);
            }
        }
        foreach (SummonRole tmpSummon in _summonList)
        {
            if (tmpSummon.GameView != null)
            {
                tmpSummon.Controller.Update(deltaTime);
            }
        }
        // The loop runs backwards so that removing an arrived chest does not shift chests that
        // have not been visited yet.
        for (int chestCount = _sceneChestList.Count - 1; chestCount >= 0; chestCount--)
        {
            if (!_sceneChestList[chestCount].Arrived)
            {
                _sceneChestList[chestCount].Update(deltaTime);
            }
            else
            {
                _sceneChestList.RemoveAt(chestCount);
            }
        }
    }
    #endregion
    #region Event
    public virtual void PlayerDie(ObjectBase role)
    {
    }

    /// <summary>
    /// Splits kills into normal and boss counts. It stores the death position under the role id, so
    /// a later reward message can spawn chests there, then calls SendKillMsg, which does nothing
    /// here.
    /// </summary>
    public virtual void MonsterDie(ObjectBase role)
    {
        _monsterDead++;
        if ((role as MonsterRole).BossType == BossType.NO)
        {
            _killCount._normal++;
        }
        else
        {
            _killCount._boss++;
            // The boss bar is hidden for BossType 2, or for any boss in an ExpeditionBattleScene.
            if ((role as MonsterRole).BossType == 2 || this is ExpeditionBattleScene)
            {
                _battleWinCon.HiddenBossBar();
            }
        }

        _monsterDiePositions[role.Id] = new ObjectDiePosition(role);
        SendKillMsg(role);
    }

    /// <summary>
    /// Chests record a death position like monsters do, but they do not change the kill counts.
    /// </summary>
    public virtual void ChestDie(ObjectBase chest)
    {
        _monsterDiePositions[chest.Id] = new ObjectDiePosition(chest);
        SendKillMsg(chest);
    }

    public virtual void SendKillMsg(ObjectBase role)
    {
    }

    public virtual void SummonDie(ObjectBase role)
    {
    }

    public virtual void CleanDisapperObject()
    {
        for (int monsterCount = 0; monsterCount < _monsterList.Count;)
        {
            try
            {
                monsterCount++;
            }
            catch(Exception)
            {
                _monsterList.RemoveAt(monsterCount);
            }
        }
        for (int summonCount = 0; summonCount < _summonList.Count;)
        {
            try
            {
                summonCount++;
            }
            catch (Exception)
            {
                _summonList.RemoveAt(summonCount);
            }
        }
    }
    #region Coin
    /// <summary>
    /// postionId is the dead object's role id stored by MonsterDie or ChestDie. Each id is used
    /// once: the entry is removed after its rewards are shown. A reward for an unknown or
    /// already-used id only adds the chest count to the battle window.
    /// </summary>
    public void ShowGetCoin(int postionId, int money, int exp, int itemChest = 0, int heroChest = 0)
    {
        if (_monsterDiePositions.ContainsKey(postionId))
        {
            ObjectDiePosition p = _monsterDiePositions[postionId];
            // Counts chest types, not chest amounts. itemChest = 3 and heroChest = 0 give chestSum
            // = 1.
            int chestSum = (itemChest > 0 ? 1 : 0) + (heroChest > 0 ? 1 : 0);
            (ControlerManager.GetControler("FlutterWord") as FlutterWordController).ShowCoinAndExp(p._dieOn, money, exp, chestSum);
            // 物品、英雄宝箱
            if (itemChest > 0)
            {
            	// Chests spawn at the ground-level body position, while the coin text uses _dieOn,
            	// which ObjectDiePosition raises by the object's height.
            	_sceneChestList.Add(new SceneChest(p._dieBody, "A107", itemChest, _sceneEnded));
            }
            if (heroChest > 0)
            {
            	_sceneChestList.Add(new SceneChest(p._dieBody, "A106", heroChest, _sceneEnded));
            }
            _monsterDiePositions.Remove(postionId);
        }
        else
        {
            int chestSum = (itemChest > 0 ? 1 : 0) + (heroChest > 0 ? 1 : 0);
            if (chestSum > 0)
            {
				_battleWinCon.AddChest(chestSum);
            }
            Debug.Log("GetCoin：No postionId:" + postionId + " money:" + money+" exp:"+exp+" chest:"+chestSum);
        }
    }
    #endregion
    /// <summary>
    /// The handler for SC_HEROES_UPDATE. The level-up effect and sound play only when the updated
    /// hero is the current leader and its level differs. Stats are then refreshed on the first
    /// listed hero with that uuid and a different level, and its HP and MP are filled to the new
    /// maximums.
    /// </summary>
    public void HeroLevelUp(object proto)
    {
        if (_playerRole == null)
            return;
        sc_heroes_update the_proto = (sc_heroes_update)proto;
        if (_playerRole.UUID == the_proto.hero.uuid && _playerRole.Level!=(int)the_proto.hero.lv)
        {
            EffectManager.CreateEffect(5047, _playerRole, _playerRole.GameView.transform.position, null, -2);
            SoundManager.GetInstance().PlaySound("CSSound/Other/hero-lvlup.mp3", false);
        }
        foreach (PlayerRole tmpRole in _playerList)
        {
            if (tmpRole.UUID == the_proto.hero.uuid && tmpRole.Level != (int)the_proto.hero.lv)
            {

                tmpRole.SetHeroAttribute(the_proto.hero);
				tmpRole.Hp = tmpRole.HpMax.Value;
				tmpRole.Mp = tmpRole.MpMax.Value;
                break;
            }
        }
    }
    #endregion

    //抽象方法，留子类覆盖
    public virtual void CheckMapEnd(RoleBase dyingRole){
    }

    public virtual void EnterNextScene(){
    }

	/// <summary>
	/// Subclasses may pass a result. This version ignores it and only disposes the scene.
	/// </summary>
	public virtual void EndAllBattle(string result = "win")
	{
		Dispose();
	}

    /// <summary>
    /// Camera targets are dropped first. Dispose then ends the scene, and after that heroes and
    /// living player-camp summons are destroyed. Finally the battle window is stopped and disposed,
    /// so this scene can no longer use it.
    /// </summary>
    public virtual void ExitForMain()
    {
        SceneController._nowSceneManager._roleCamera.RemoveAllTarget();
        Dispose();
        foreach (PlayerRole tmpRole in _playerList)
        {
            if (tmpRole!=null)
            {
                tmpRole.Dispose();
                UnityEngine.Object.Destroy(tmpRole.GameView);
            }
        }
        _playerList.Clear();
        foreach (SummonRole tmpSummon in _summonList)
        {
            if (!tmpSummon.isDead&&tmpSummon.Camp==(int)BattleSpecialCamp.PLAYER)
            {
                tmpSummon.Dispose();
                UnityEngine.Object.Destroy(tmpSummon.GameView);
            }
        }
        _battleWinCon.SetStop(false);
        _battleWinCon.Dispose();
    }

    public virtual void SendExitMsg()
    {
        TipsUtils.ShowWaitWin("EndBattle", string.Empty);
    }

    protected void HideWaitForEnd()
    {
        TipsUtils.HideWaitWin("EndBattle");
    }

    /// <summary>
    /// With sendExitMsg set, the EndBattle wait window is shown before switching to a new
    /// MainScene.
    /// </summary>
    public virtual void ExitToMain(bool sendExitMsg = false)
    {
        if (sendExitMsg)
        {
            SendExitMsg();
        }
        Debug.Log("Exit to main");
        MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
    }
    /// <summary>
    /// Returns false if no living hero has roleId. It does not call CanSwap, so callers are
    /// expected to check that first.
    /// </summary>
    public virtual bool SwapPlayerRole(int roleId)
    {
        PlayerRole tmp = null;
        foreach (PlayerRole player in _playerList)
        {
            if (player.Id == roleId)
            {
                if (!player.isDead)
                {
                    tmp = player;
                }
            }
        }
        if (tmp != null)
        {
            Vector3 oldPos = _playerRole.GameView.transform.position;
            Quaternion oldRotate = _playerRole.GameView.transform.rotation;
            // The outgoing hero is parked at (200, 1000, 200), the same point where new heroes are
            // created, and the incoming hero takes its exact position and rotation.
            _playerRole.GameView.transform.position = new Vector3(200f, 1000f, 200f);
            _playerRole.SwapOut(true);
            SceneController._nowSceneManager._roleCamera.RemoveTarget(_playerRole);
            _playerRole = tmp;
            _playerRole.GameView.transform.position = oldPos;
            _playerRole.GameView.transform.rotation = oldRotate;
            _playerRole.SwapIn();
			SoundManager.GetInstance().LoadAndPlayRoleSounds(_playerRole.NowModelName);
            SceneController._nowSceneManager._roleCamera.AddTarget(_playerRole, false);
            SceneController._nowSceneManager._roleCamera._target = _playerRole.GameView.transform;

            // Enemies come back sorted nearest first, so the loop can stop at the first one that
            // is jumping or lies beyond IMPULSE_RADIUS after subtracting both radii. Enemies that
            // are not player or monster roles are neither pushed nor counted.
            foreach (RoleBase role in GetEnemies(_playerRole))
            {
                if (role != null && !role.isDeadOrInactive)
                {
                    float distance = VectorUtils.Distance2D(_playerRole.GameView.transform.position, role.GameView.transform.position);
                    // Towers are left out of the push. A pushed monster gets BeHit, and a second
                    // BeHit if it is also within the swapper's radius plus its Vd.
                    if (role is MonsterRole && !(role is Tower))
                    {
                        MonsterRole monster = role as MonsterRole;
                        if (!monster.Controller._jumping &&
                            distance - _playerRole.Radius.Value - role.Radius.Value < SceneConstant.IMPULSE_RADIUS)
                        {
                            Vector3 dir = Vector3.Normalize(role.GameView.transform.position - _playerRole.GameView.transform.position);
                            // The push direction is flattened to the ground plane, pointing away
                            // from the hero that has just swapped in.
                            dir.y = 0;
                            monster.Controller.Push(dir * SceneConstant.IMPULSE_SPEED, SceneConstant.IMPULSE_DISTANCE);
                            monster.AI.BeHit(_playerRole, role, 0f, AttackSpecial.NORMAL);
                        }
                        else
                        {
                            break;
                        }
                        if (distance < _playerRole.Radius.Value + monster.Vd)
                        {
                            monster.AI.BeHit(_playerRole, role, 0f, AttackSpecial.NORMAL);
                        }
                    }
                    else if (role is PlayerRole)
                    {
                        PlayerRole player = role as PlayerRole;
                        if (!player.Controller._jumping &&
                            distance - _playerRole.Radius.Value - role.Radius.Value < SceneConstant.IMPULSE_RADIUS)
                        {
                            Vector3 dir = Vector3.Normalize(role.GameView.transform.position - _playerRole.GameView.transform.position);
                            dir.y = 0;
                            player.Controller.Push(dir * SceneConstant.IMPULSE_SPEED, SceneConstant.IMPULSE_DISTANCE);
                            player.AI.BeHit(_playerRole, role, 0f, AttackSpecial.NORMAL);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            _battleWinCon.ChangeRoleUI(_playerRole.Id);
            EffectManager.CreateEffect(5027, null, _playerRole.GameView.transform.position, null, -2);
            // Applies a "not_all" status to the new leader with a BuffVO whose third value is 0.5.
            Status.ChangeStatus(new StatusVO("not_all", _playerRole, new BuffVO(0f, 0f, 0.5f)));
            return true;
        }
        return false;
    }
    /// <summary>
    /// A roleId of 0 means any hero: it passes if some hero's CanSwap holds and its HP is above 30
    /// % of max, for example 400/1000 = 0.4. Swapping is refused while the leader is jumping or
    /// dead, or when the target is the leader itself.
    /// </summary>
    public virtual bool CanSwap(int roleId=0)
    {
        if (_playerRole.Controller._jumping||_playerRole.isDead||roleId == _playerRole.Id)
            return false;
        if (roleId != 0)
        {
            PlayerRole tmpRole = null;
            foreach (PlayerRole tmp in _playerList)
            {
                if (tmp.Id == roleId)
                {
                    tmpRole = tmp;
                    break;
                }
            }
            if (tmpRole!=null&& tmpRole.CanSwap())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            foreach (PlayerRole tmpRole in _playerList)
            {
                if (tmpRole.CanSwap() && tmpRole.Hp / (float)tmpRole.HpMax.Value > 0.3f)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Picks the swappable hero with the highest HP fraction. The comparison is strict, so on a tie
    /// the earlier hero in the list wins.
    /// </summary>
    public void AutoSwap()
    {
        if (_playerRole.isDead)
            return;
        PlayerRole roleMaxLifePercentage = null;
        foreach (PlayerRole player in _playerList)
        {
            if (player.CanSwap())
            {
                if (roleMaxLifePercentage == null
                    || roleMaxLifePercentage.Hp / (float)roleMaxLifePercentage.HpMax.Value
                    < player.Hp / (float)player.HpMax.Value)
                {
                    roleMaxLifePercentage = player;
                }
            }
        }
        if (roleMaxLifePercentage != null)
        {
            SwapPlayerRole(roleMaxLifePercentage.Id);
        }
    }

    /// <summary>
    /// Collects living, active, non-hiding objects from every list whose camp differs from role's
    /// camp, then sorts them by 2D distance to role, nearest first. SwapPlayerRole relies on that
    /// order.
    /// </summary>
    public virtual List<ObjectBase> GetEnemies(ObjectBase role)
    {
        List<ObjectBase> enemies = new List<ObjectBase> ();

        foreach (PlayerRole player in _playerList)
        {
            if (player != null && player.Camp != role.Camp && !player.isDeadOrInactiveOrHiding)
				enemies.Add(player);
        }
				
        foreach (MonsterRole monster in _monsterList)
        {
            if (monster.Camp != role.Camp && !monster.isDeadOrInactiveOrHiding)
				enemies.Add(monster);
        }
        foreach (ChestObject chest in _chestList)
        {
            if (chest.Camp != role.Camp && !chest.isDeadOrInactiveOrHiding)
				enemies.Add(chest);
        }
        foreach (SummonRole summon in _summonList)
        {
            if (summon.Camp != role.Camp && !summon.isDeadOrInactiveOrHiding)
				enemies.Add(summon);
        }
        enemies.Sort(new DistanceComp(role));
        return enemies;
    }

    /// <summary>
    /// Unlike GetEnemies, this does not filter out dead roles and does not sort. Monsters without a
    /// GameView are skipped. role itself is included if it is in one of the lists.
    /// </summary>
    public virtual List<RoleBase> GetFriends(RoleBase role)
    {
        List<RoleBase> enemies = new List<RoleBase>();
        foreach (PlayerRole player in _playerList)
        {
            if (player != null && player.Camp == role.Camp)
                enemies.Add(player);
        }
        foreach (MonsterRole monster in _monsterList)
        {
            if (monster.Camp == role.Camp && monster.GameView != null)
                enemies.Add(monster);
        }
        foreach (SummonRole summon in _summonList)
        {
            if (summon.Camp == role.Camp)
                enemies.Add(summon);
        }
        return enemies;
    }

    /// <summary>
    /// Orders objects by 2D distance from the role given to the constructor. Every compared object
    /// needs a GameView.
    /// </summary>
    public class DistanceComp : IComparer<ObjectBase>
    {
        ObjectBase _role;
        public DistanceComp(ObjectBase role)
        {
            _role = role;
        }
        public int Compare(ObjectBase a, ObjectBase b)
        {
            float da = VectorUtils.Distance2D(_role.GameView.transform.position, a.GameView.transform.position);
            float db = VectorUtils.Distance2D(_role.GameView.transform.position, b.GameView.transform.position);
            if (da > db)
            {
                return 1;
            }
            else if (da == db)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }
    }

    public virtual List<PlayerRole> PlayerList
    {
        get { return _playerList; }
        set { _playerList = value; }
    }

    /// <summary>
    /// Heroes start at (200, 1000, 200) and are moved into place by GeneratePlayers. Each call
    /// takes a fresh MaxRoleId and overwrites _playerRole.
    /// </summary>
    protected virtual PlayerRole addPlayer(hero data)
    {
        _playerRole = new PlayerRole(new Vector3(200f, 1000f, 200f), MaxRoleId, data,new Vector3(),false, 0, GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id);
        _playerList.Add(_playerRole);
        _playerRole.DieFunc += PlayerDie;
        return _playerRole;
    }

    /// <summary>
    /// A monster placed exactly on the leader's position is shifted 1 unit along x. An
    /// appearTriggerId found in _appearTriggers produces a HiddenMonster registered with that
    /// trigger; otherwise a plain MonsterRole is created. Either way it joins the enemy camp, and
    /// MonsterDie is hooked to it.
    /// </summary>
    protected MonsterRole addMonster(Vector3 position, int monsterId, float vd = 6, int aiType = 0, int appearTriggerId = 0,int grow_level = 0,Vector3 eulerAngles = new Vector3())
    {
        if (_playerRole != null && _playerRole.GameView != null)
        {
            if (_playerRole.GameView.transform.position.Equals(position))
            {
                position += new Vector3(1f, 0f, 0f);
            }
        }

        MonsterRole tmpMonster;
        if ( appearTriggerId == 0 || _appearTriggers == null || !_appearTriggers.ContainsKey(appearTriggerId) )
        {
            tmpMonster = new MonsterRole(position, MaxRoleId, monsterId, vd, aiType, (int)BattleSpecialCamp.ENEMY,grow_level,eulerAngles);
        }
        else
        {
            tmpMonster = new HiddenMonster(position, MaxRoleId, monsterId, vd, aiType, (int)BattleSpecialCamp.ENEMY, grow_level, eulerAngles);
            _appearTriggers[appearTriggerId]._monsters.Add(tmpMonster as HiddenMonster);
        }
        _monsterList.Add(tmpMonster);
        tmpMonster.DieFunc += MonsterDie;
        return tmpMonster;
    }

    protected ChestObject addChest(Vector3 position, int monsterId, Vector3 eulerAngles = new Vector3())
    {
        // Chests take an id from the same counter as roles and join the enemy camp. No death
        // handler is attached here.
        ChestObject tmpChest = new ChestObject(position, MaxRoleId, monsterId, (int)BattleSpecialCamp.ENEMY,eulerAngles);
        _chestList.Add(tmpChest);
        return tmpChest;
    }
    public virtual SummonRole addSummon(Vector3 position, int monsterId, float vd, RoleBase summoner,float aliveTime)
    {
        // A summon inherits its summoner's camp, which decides whether it survives scene changes
        // as a player summon.
        SummonRole tmpSummon = new SummonRole(position, MaxRoleId, monsterId, vd, 0, summoner.Camp, summoner, aliveTime);
        _summonList.Add(tmpSummon);
        tmpSummon.DieFunc += SummonDie;
        return tmpSummon;
    }
    /// <summary>
    /// 获得自动寻宝的位置
    /// </summary>
    /// <param name="pos">Position.</param>
    /// <param name="role">Role.</param>
    /// <param name="isDoor"></param>
    public bool GetAutoPos(ref Vector3 pos, RoleBase role,ref bool isDoor)
    {
        // Picks the nearest unopened scene chest by 2D distance; chests 100000 or more away are
        // ignored. If there is none, it falls back to Door. isDoor is only ever set to true here,
        // so callers must reset it themselves.
        GameObject target = null;
        float dis = 100000;
        Vector3 myPosition = role.GameView.transform.position;
        foreach (SceneChest chest in _sceneChestList)
        {
            if (chest.Opened)
                continue;
            float tmpDis = VectorUtils.Distance2D(chest.GameView.transform.position, myPosition);
            if (tmpDis < dis)
            {
                target = chest.GameView;
                dis = tmpDis;
            }
        }
        if (target == null && Door!=null)
        {
            isDoor = true;
            target = Door;
        }
        if (target != null)
        {
            pos = target.transform.position;
            return true;
        }
        return false;
    }

    public PlayerRole PlayerRole
    {
        get { return _playerRole; }
        set { _playerRole = value; }
    }

    /// <summary>
    /// Builds a new filtered list on every read, so changing the result does not change
    /// _summonList.
    /// </summary>
    public List<SummonRole> PlayerSummons
    {
        get
        {
            List<SummonRole> summons = new List<SummonRole>();
            foreach (SummonRole tmpSummon in _summonList)
            {
                if (tmpSummon.Camp == (int)BattleSpecialCamp.PLAYER)
                {
                    summons.Add(tmpSummon);
                }
            }
            return summons;
        }
    }

    public List<SummonRole> SummonList
    {
        get { return _summonList; }
        set { _summonList = value; }
    }

    /// <summary>
    /// Returns null by default, so GetAutoPos has no door fallback unless a subclass overrides it.
    /// </summary>
    public virtual GameObject Door
    {
        get { return null; }
    }
    #region Event Listener function

    /// <summary>
    /// AddProtoListener and RemoveProtoListener must stay paired: Init adds HeroLevelUp and
    /// EndThisScene removes it.
    /// </summary>
    protected virtual void AddProtoListener()
    {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HEROES_UPDATE, HeroLevelUp);
    }

    protected virtual void RemoveProtoListener()
    {
        ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_HEROES_UPDATE, HeroLevelUp);
    }
    #endregion


	/// <summary>
	/// Reward chests shown on the field. ShowGetCoin adds to it, Update removes chests that have
	/// arrived, and EndThisScene picks up the rest and clears it.
	/// </summary>
	protected List<SceneChest> _sceneChestList = new List<SceneChest>();
	/// <summary>
	/// Shared across scenes through the Killcount property; it holds the normal and boss kill
	/// counts and the accumulated battle time.
	/// </summary>
	protected KillCount _killCount = new KillCount();
	public KillCount Killcount
	{
		get { return _killCount; }
		set { _killCount = value; }
	}

	/// <summary>
	/// 获得得到宝箱的弹出动
	/// </summary>
	protected Dictionary<int, ObjectDiePosition> _monsterDiePositions = new Dictionary<int, ObjectDiePosition>();
	/// <summary>
	/// BOSS的信息
	/// </summary>
	public bool _bossBloodbarShown = false;

	public BattleControler BattleWinCon
	{
		get { return _battleWinCon; }
	}

    /// <summary>
    /// Applies the speed to effects and to each role that has a live controller or view. Roles
    /// without one keep their old speed.
    /// </summary>
    public virtual void ChangePlaybackSpeed(float speed)
    {
        EffectManager.ChangeEffectsPlayerback(speed);
        foreach (PlayerRole tmpRole in _playerList)
        {
			if (tmpRole != null && tmpRole.Controller != null)
            {
				tmpRole.ChangeSpeed(speed);
            }
        }
        foreach (MonsterRole tmpMonster in _monsterList)
        {
            if (tmpMonster.Controller != null && tmpMonster.GameView != null)
            {
				tmpMonster.ChangeSpeed(speed);
            }
        }
        foreach (SummonRole summon in _summonList)
        {
            if (summon.GameView != null)
            {
				summon.ChangeSpeed(speed);
            }
        }
    }

    /// <summary>
    /// Snapshot of where an object died, taken when MonsterDie or ChestDie runs. Reward text and
    /// chests appear here later.
    /// </summary>
    public class ObjectDiePosition
    {
        public Vector3 _dieOn;
        public Vector3 _dieBody;
        public float _disappearTime;
        public ObjectDiePosition(ObjectBase obj)
        {
            if (obj.NavMeshA != null && !obj.NavMeshA.enabled)
            {
                NavMeshHit hit;
                // When the nav agent is disabled, the death point is snapped to the nav mesh
                // within 5 units using area mask 1. If the sample fails, the object's own
                // position is used.
                bool sampled = NavMesh.SamplePosition(obj.GameView.transform.position, out hit, 5, 1);
                _dieOn = sampled ? hit.position : obj.GameView.transform.position;
                _dieBody = _dieOn;
            }
            else
            {
                _dieOn = obj.GameView.transform.position;
                _dieBody = obj.GameView.transform.position;
            }
            // Only the text point is raised: with the body at y = 0 and a height of 2, _dieOn.y
            // becomes 2 while _dieBody stays at 0.
            _dieOn.y += obj.Height.Value;
            // Absolute time at which the "die" animation finishes, counted from the moment of
            // death.
            _disappearTime = obj.Model.animation["die"].length + Time.time;
        }
    }
}
