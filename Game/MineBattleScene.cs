/*
 * Runs a mine-robbing PvP fight between the player's heroes, chosen by uuid, and a list of enemy
 * heroes. Each side starts at the health stored in _hps, in thousandths of max HP. Init loads the
 * allies' assets under the "MineBattleScene" tag with SecondInit as callback, and GeneratePlayers
 * places both sides and links their targets. Winning or losing saves HP back into
 * GameData.MY_MINE.Hps and sends it with the end message; the server reply opens the result
 * window.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class MineBattleScene : PvpBattleSceneBase
{
	protected List<string> _myHeroUuids;
	protected Dictionary<string, uint> _hps;

	public MineBattleScene (int id, List<string> uuids, List<hero> enemyHeroes, Dictionary<string, uint> hps) : base(id, enemyHeroes)
	{
		// The camera id is fixed at 9995 instead of coming from the battle id.
		_sceneCameraId = 9995;
		_sceneName = GameConfig.base_scene_assets[_sceneCameraId].asset;
		_myHeroUuids = uuids;
		_hps = hps;
	}

	public override void Init ()
	{
		base.Init ();
		List<string> ress = new List<string>();
		DataRole data;
		foreach (string uuid in _myHeroUuids)
		{
			data = GameData.MY_ROLE_DATA.GetRoleByUuid(uuid);
			if(data != null)
			{
				ResourceUtils.GetAssetsForRole(ress, data.Msg);
			}
		}
		(ControlerManager.GetControler("AsynchPvpBattleWin") as AsynchPvpBattleController).HideSkillIcons();
		// Assets for uuids with no matching role data are skipped.
		MyResourceManager.GetInstance().LoadResources(ress.ToArray(), "MineBattleScene", SecondInit);
	}

	protected override void GeneratePlayers ()
	{
		PvpPlayerRole tempRole;
		Vector3 pos;
		//加载我方5人信息
		float tempArmorParam = -1;
		PvpPlayerRole tempArmorRole = null;
		_playerBeScheduled = new List<PlayerRole>();
		int myZero = 0;
		// With exactly two heroes, slots start at index 1, so they stand at positions 1 and 2
		// instead of 0 and 1.
		if(_myHeroUuids.Count == 2)
		{
			myZero = 1;
		}
		// Reads up to five uuids by index, stopping early when _myHeroUuids holds fewer.
		for(int i = 1; i < 6 && i <= _myHeroUuids.Count; i++)
		{
			DataRole role = GameData.MY_ROLE_DATA.GetRoleByUuid(_myHeroUuids[i-1]);
			if(role != null)
			{
				tempRole = addPvpPlayer(role.Msg, _playerVectors[_alliesCount + myZero], Camps.PLAYER, i == 1? 1 : 0);
				tempRole.GameView.transform.LookAt(_playerVectors[_alliesCount + myZero] + new Vector3(-1, 0, 0));
				_alliesCount++;
				// Only the first three placed allies are scheduled and added to the camera. The
				// ally with the highest armor among them is tracked.
				if( _alliesCount <= 3)
				{
					_playerBeScheduled.Add(tempRole);
					if(tempRole.Armor.Value > tempArmorParam)
					{
						tempArmorParam = tempRole.Armor.Value;
						tempArmorRole = tempRole;
					}
					SceneController._nowSceneManager._roleCamera.AddTarget(tempRole, true);
				}
			}
		}
		SceneController._nowSceneManager._roleCamera._target = _playerList[0].GameView.transform;
		_playerRole = _playerList[0];
		ControlerManager.GetControler("AsynchPvpBattleWin").Create();
		_battleWinCon = _asynchPvpBattleWinCon = ControlerManager.GetControler("AsynchPvpBattleWin") as AsynchPvpBattleController;

		//加载敌方5人信息
		float enemyArmorParam = -1;
		PvpPlayerRole enemyArmorRole = null;
		myZero = 0;
		if(_heroes.Count == 2)
		{
			myZero = 1;
		}
		foreach (hero op in _heroes)
		{

			tempRole = addPvpPlayer(op, _enemyVectors[_enemiesCount + myZero], 2, _enemiesCount == 0 ? 2 : 0);
			tempRole.GameView.transform.LookAt(_enemyVectors[_enemiesCount + myZero] + new Vector3(1, 0, 0));
			// Calls BeHit between the new enemy and every ally in both directions, and also from
			// the tracked high-armor ally.
			for(int i = 0; i < _alliesCount; i++)
			{
				PlayerRole tmp = _playerList[i];
				tmp.AI.BeHit(tempRole, tmp, 1, AttackSpecial.NORMAL);
				tempRole.AI.BeHit(tmp, tempRole, 1, AttackSpecial.NORMAL);
			}
			tempRole.AI.BeHit(tempArmorRole, tempRole, 1, AttackSpecial.NORMAL);
			_enemiesCount++;
			if(_enemiesCount <= 3)
			{
				_playerBeScheduled.Add(tempRole);
				if(tempRole.Armor.Value > enemyArmorParam)
				{
					enemyArmorParam = tempRole.Armor.Value;
					enemyArmorRole = tempRole;
				}
				SceneController._nowSceneManager._roleCamera.ForceAddTarget(tempRole, true);
			}
			
		}
		// Every player-camp role is also hit by the highest-armor enemy among the first three. A
		// stored value of 500 with HpMax 2000 restores HP to 1000 in integer math.
		foreach (PlayerRole op in _playerList) {
			if(op.Camp == Camps.PLAYER){
				op.AI.BeHit (enemyArmorRole, op, 1, AttackSpecial.NORMAL);
			}
			if(_hps.ContainsKey(op.UUID))
			{
				op.Hp = op.HpMax.Value * (int)_hps[op.UUID] / 1000;
				Debug.LogError(op.HpMax.Value * (int)_hps[op.UUID] / 1000);
			}
		}
	}

	public override void PlayerDie(ObjectBase role)
	{
		base.PlayerDie(role);

		// After an enemy dies, if three or more enemies are still alive, the next enemy in
		// _playerList is forced onto the camera.
		if(role.Camp == 2)
		{
			int aliveCount = 0;
			foreach (PlayerRole p in _playerList)
			{
				if(p.Camp == 2 && !p.isReallyDead)
				{
					aliveCount++;
				}
			}
			if(aliveCount >= 3)
			{
				SceneController._nowSceneManager._roleCamera.ForceAddTarget(_playerList[_alliesCount + _enemiesDie + 2], true);
			}
		}
	}

	protected override void AddProtoListener ()
	{
		// The base is not called here, so only the battle-end reply is listened for.
		NetWork.ProtoCallbackMgr.AddCallback (ProtoNameIds.SC_MINE_ROB_BATTLE_END_BACK, OnBattleEndBack);
	}

	protected override PvpPlayerRole addPvpPlayer (hero data, Vector3 position, int camp, int type)
	{
		PvpPlayerRole role = new PvpPlayerRole(position, MaxRoleId, data, camp, 0, 0, new Vector3(), camp==Camps.PLAYER?GameData.PLAYER_DATA.TITLE_DATA.ChosenTitle.id:0);
		_playerList.Add(role);
		role.DieFunc += PlayerDie;
		return role;
	}

	protected override void Kill (string uuid)
	{
		cs_mine_rob_kill request = new cs_mine_rob_kill();
		request.uuid = uuid;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_ROB_KILL, request);
	}

	protected override void WinBattle ()
	{
		SaveHps();
		SendExitMsg();
	}

	protected override void LoseBattle ()
	{
		SaveHps();
		SendExitMsg();
	}

	/// <summary>
	/// Saved in thousandths, truncated: 749 HP of 1000 stores 749, and 1 HP of 3000 stores 0.
	/// </summary>
	protected void SaveHps()
	{
		foreach (PlayerRole role in _playerList)
		{
			GameData.MY_MINE.Hps[role.UUID] = (uint)(role.Hp * 1000 / role.HpMax.Value);
		}
	}

	public override void ExitForMain ()
	{
		base.ExitForMain ();
		MyResourceManager.GetInstance().UnloadSignResources("MineBattleScene", false);
	}

	/// <summary>
	/// Sends each role's HP in thousandths and also writes the same value into
	/// GameData.MY_MINE.Hps. The reply goes to HideWaitForEnd.
	/// </summary>
	public override void SendExitMsg ()
	{
		base.SendExitMsg ();
		cs_mine_rob_battle_end request = new cs_mine_rob_battle_end();
		pb_mine_hero_hp hp;
		foreach (PlayerRole role in _playerList)
		{
			hp = new pb_mine_hero_hp();
			hp.uuid = role.UUID;
			hp.hp = (uint)(role.Hp * 1000 / role.HpMax.Value);
			request.hps.Add(hp);
			GameData.MY_MINE.Hps[role.UUID] = (uint)(role.Hp * 1000 / role.HpMax.Value);
		}
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_MINE_ROB_BATTLE_END, request,HideWaitForEnd);
	}

	private void OnBattleEndBack(object proto)
	{
		sc_mine_rob_battle_end_back back = proto as sc_mine_rob_battle_end_back;
		// Passes the result, 0 and the reward list to the AsynchResultWin window.
		WindowManager.GetInstance().AddWindow("AsynchResultWin",new object[]{back.result, 0, back.reward_list});
	}
}
