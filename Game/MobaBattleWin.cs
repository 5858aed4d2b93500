/*
 * Battle HUD for the MOBA mode: a minimap with markers for both heroes and every headquarters,
 * camp and tower, plus the two team kill scores and a revive countdown. Awake caches the marker
 * templates and the current MobaBattleScene. Start reads the map sprite size, which
 * CalculatePosition needs, before InitTowers places the structure markers. Each frame, Update
 * moves the two hero markers. _objectDict ties every scene object to its marker so ObjectDestroy
 * can remove it. AddKilling and SetReviveTime are called from outside with score changes and the
 * revive deadline.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MobaBattleWin : MonoBehaviour
{
	// Fields
	private GameObject _unitHeroControlling;
	private GameObject _unitAllyHero;
	private GameObject _unitEnemyHero;
	private GameObject _unitAllyHeadquarter;
	private GameObject _unitAllyCamp;
	private GameObject _unitAllyTower;
	private GameObject _unitEnemyHeadquarter;
	private GameObject _unitEnemyCamp;
	private GameObject _unitEnemyTower;
	private GameObject _reviveCounter;
	private UILabel _textReviveTime;
	
	private GameObject _map;
	private Vector2 _mapSize;
	
	private int _allyKillCount;
	private int _enemyKillCount;
	private UILabel _allyScore;
	private UILabel _enemyScore;
	
	private MobaBattleScene _nowScene;
	/// <summary>
	/// Maps each scene object to its minimap marker; a key is present exactly while that marker
	/// exists.
	/// </summary>
	private Dictionary<ObjectBase, Transform> _objectDict;
	
	/// <summary>
	/// Absolute Time.time at which the revive countdown ends; the starting 0 keeps the counter
	/// hidden.
	/// </summary>
	private float _reviveTime;
	private int _reviveUpdateCounter;

	// Methods
	private void Awake()
	{
		Transform unit = transform.Find("unit");
		_unitHeroControlling = unit.Find("HeroControlling").gameObject;
		_unitAllyHero = unit.Find("Ally").gameObject;
		_unitEnemyHero = unit.Find("Enemy").gameObject;
		_unitAllyHeadquarter = unit.Find("AllyHeadquarter").gameObject;
		_unitAllyCamp = unit.Find("AllyCamp").gameObject;
		_unitAllyTower = unit.Find("AllyTower").gameObject;
		_unitEnemyHeadquarter = unit.Find("EnemyHeadquarter").gameObject;
		_unitEnemyCamp = unit.Find("EnemyCamp").gameObject;
		_unitEnemyTower = unit.Find("EnemyTower").gameObject;
		
		_map = transform.Find("Map").gameObject;
		
		_allyScore = transform.Find("ScoreBar/AllyScore").GetComponent<UILabel>();
		_enemyScore = transform.Find("ScoreBar/EnemyScore").GetComponent<UILabel>();
		
		_reviveCounter = transform.Find("ReviveCounter").gameObject;
		_textReviveTime = _reviveCounter.transform.Find("Counter").GetComponent<UILabel>();
		_reviveCounter.SetActive(false);
	
		_allyKillCount = 0;
		_enemyKillCount = 0;
		
		_reviveTime = 0;
		
		// The as cast yields null when the current battle scene is of another type.
		_nowScene = MyScene.GetInstance().NowBattleScene as MobaBattleScene;
		_objectDict = new Dictionary<ObjectBase, Transform>();
	}
	
	private void Start()
	{
		_mapSize.x = _map.GetComponent<UISprite>().width;
		_mapSize.y = _map.GetComponent<UISprite>().height;
		
		// Must come after the size is read above, because marker positions scale by _mapSize.
		InitTowers();
		
		_allyScore.text = _allyKillCount.ToString();
		_enemyScore.text = _enemyKillCount.ToString();
	}

	private void Update()
	{
		//Map
		if(_nowScene.PlayerRole != null)
		{
			if(_nowScene.PlayerRole.isDeadOrInactiveOrHiding)
			{
				// The marker is destroyed while the hero is down or hidden, and the branch below
				// creates a new one once the hero returns.
				ObjectDestroy(_nowScene.PlayerRole);
			}
			else
			{
				if(!_objectDict.ContainsKey(_nowScene.PlayerRole))
				{
					_objectDict[_nowScene.PlayerRole] = NGUITools.AddChild(_map, _unitHeroControlling).transform;
				}
			
				_objectDict[_nowScene.PlayerRole].localPosition = CalculatePosition(_nowScene.PlayerRole);
				// Only the controlled hero's marker turns to its facing; the enemy marker keeps
				// its template rotation.
				_objectDict[_nowScene.PlayerRole].eulerAngles = new Vector3(0,0,CalculateFacing(_nowScene.PlayerRole));
			}
		}

		if(_nowScene.EnemyPlayerRole != null)
		{
			if(_nowScene.EnemyPlayerRole.isDeadOrInactiveOrHiding)
			{
				ObjectDestroy(_nowScene.EnemyPlayerRole);
			}
			else
			{
				if(!_objectDict.ContainsKey(_nowScene.EnemyPlayerRole))
				{
					_objectDict[_nowScene.EnemyPlayerRole] = NGUITools.AddChild(_map, _unitEnemyHero).transform;
				}
			
				_objectDict[_nowScene.EnemyPlayerRole].localPosition = CalculatePosition(_nowScene.EnemyPlayerRole);
			}
		}

		//Revive
		if(++_reviveUpdateCounter > 2)
		{
			if(_reviveTime > Time.time)
			{
				_reviveCounter.SetActive(true); 
				// Rounded up, so 4.2 seconds left shows 5.
				_textReviveTime.text = Math.Ceiling(_reviveTime - Time.time).ToString();
			}
			else
			{
				_reviveCounter.SetActive(false);
			}

			_reviveUpdateCounter = 0;
		}
	}
	
	public void AddKilling(int camp, int count)
	{
		// Any camp other than Camps.PLAYER adds to the enemy score.
		if(camp == Camps.PLAYER)
		{
			_allyKillCount += count;
			_allyScore.text = _allyKillCount.ToString();
		}
		else
		{
			_enemyKillCount += count;
			_enemyScore.text = _enemyKillCount.ToString();
		}
	}
	
	protected Vector3 CalculatePosition(ObjectBase obj)
	{
		Vector3 pos = obj.GameView.transform.position;
		// World z maps to minimap x, and negative world x maps to minimap y; z of ±80 and x of ∓17
		// reach the map edges. On a 400×200 map, z 40 and x -8.5 give (100, 50).
		return new Vector3(pos.z / 80.0f * (_mapSize.x / 2.0f), -pos.x / 17.0f * (_mapSize.y / 2.0f));
	}
	
	protected float CalculateFacing(ObjectBase obj)
	{
		// Uses the negated world yaw as the marker's z rotation.
		return -obj.GameView.transform.eulerAngles.y;
	}
	
	protected void InitTowers()
	{
		GameObject obj;
	
		//Ally
		MobaTeam team = _nowScene.GetTeam(Camps.PLAYER);
		
			//Headquarter
			obj = NGUITools.AddChild(_map, _unitAllyHeadquarter);
			// Structure markers are placed once here and Update never moves them; they leave only
			// through ObjectDestroy.
			obj.transform.localPosition = CalculatePosition(team.Headquarters);
			_objectDict[team.Headquarters] = obj.transform;
			
			//Camp
			foreach(Tower camp in team.Camps)
			{
				obj = NGUITools.AddChild(_map, _unitAllyCamp);
				obj.transform.localPosition = CalculatePosition(camp);
				_objectDict[camp] = obj.transform;
			}

			//Tower
			foreach(Tower tower in team.Towers)
			{
				obj = NGUITools.AddChild(_map, _unitAllyTower);
				obj.transform.localPosition = CalculatePosition(tower);
				_objectDict[tower] = obj.transform;
			}
			
		
		//Enemy
		team = _nowScene.GetTeam(2);
		
			//Headquarter
			obj = NGUITools.AddChild(_map, _unitEnemyHeadquarter);
			// The enemy team is fetched with the literal camp 2.
			obj.transform.localPosition = CalculatePosition(team.Headquarters);
			_objectDict[team.Headquarters] = obj.transform;
			
			//Camp
			foreach(Tower camp in team.Camps)
			{
				obj = NGUITools.AddChild(_map, _unitEnemyCamp);
				obj.transform.localPosition = CalculatePosition(camp);
				_objectDict[camp] = obj.transform;
			}
			
			//Tower
			foreach(Tower tower in team.Towers)
			{
				obj = NGUITools.AddChild(_map, _unitEnemyTower);
				obj.transform.localPosition = CalculatePosition(tower);
				_objectDict[tower] = obj.transform;
			}
	}
	
	public void ObjectDestroy(ObjectBase obj)
	{
		// Does nothing for objects without a marker, so a second call for the same object has no
		// effect.
		if(_objectDict.ContainsKey(obj))
		{
			Destroy(_objectDict[obj].gameObject);
			_objectDict.Remove(obj);
		}
	}
	
	public void SetReviveTime(float time)
	{
		// Expects an absolute Time.time value, not a duration.
		_reviveTime = time;
	}
}
