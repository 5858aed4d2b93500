/*
 * Runs one dropped chest through the states in _state, from spawning to being added to the
 * battle-win chest count. Update moves the tumbling model until its jump distance is used up.
 * PickUp then runs at once if the player is close, or later when the collider effect reports an
 * entry. Timers then call CreateFlyTextStand, which shows a growing icon and removes the model,
 * then CreateFlyTextFly, which sends the icon to the win screen, and finally AddOneChest.
 */
using System;
using UnityEngine;
using network;

public class SceneChest
{
	protected GameObject _gameObject;

	protected Vector3 _basePos;

	protected Vector3 _speedVect;

	protected bool _sceneEnded;

	protected float _speed;

	/// <summary>
	/// Remaining jump distance. Update subtracts the distance covered each frame, and the jump ends
	/// once it reaches zero or below.
	/// </summary>
	protected float _dis;

	// 0跳 1Triger 2TrigerEnd开宝箱 3TrigerEnd飞表现隐藏objectmodel4飞文字开始 10失效
	protected int _state;

	protected Material _modelMaterial; // 改变透明度
	
	// 飞文字
	private static float FLY_TEXT_STAND_TIME = 1f;

	private static float FLY_TEXT_FLY_TIME = 0.5f;

	protected GameObject _flyTextObj;

	protected UISprite _flyTextSprite;

	protected FlyTextBase _flyTextStand;

	protected string _type;

	protected int _id;
	
	public SceneChest (Vector3 objectFromPos, string type, int id, bool sceneEnded)
	{
		_gameObject = UnityEngine.Object.Instantiate (MyResourceManager.GetInstance ().GetResource ("Role/" + type + "/" + type + "M.prefab"), objectFromPos, Quaternion.identity) as GameObject;
		FixedGameObjectEffect effect = new FixedGameObjectEffect (_gameObject, 0, "Effect/5026", FixedRolePosition.UNDER_FOOT, Vector3.zero, 1);
		effect.Start ();
		_type = type;
		_id = id;
		_sceneEnded = sceneEnded;
		_modelMaterial = _gameObject.transform.Find (type).renderer.material;
		float angel = UnityEngine.Random.value * 360;
		string animationName;
		float addAngel;
		// Random.value can return exactly 1, which gives 2, and the default case then behaves like
		// case 0.
		int i = (int)(UnityEngine.Random.value * 2);
		switch (i) {
		case 0:
			animationName = "TumbleR";
			addAngel = 90;
			break;
		case 1:
			animationName = "TumbleL";
			addAngel = -90;
			break;
		default:
			animationName = "TumbleR";
			addAngel = 90;
			break;
		}
		// Offsetting by the tumble side turns the model sideways to its jump direction, to match
		// the roll of the clip.
		_gameObject.transform.eulerAngles = new Vector3 (0, angel - addAngel, 0);
		_gameObject.animation.Play(animationName); // 播放跳的动画
		_dis = UnityEngine.Random.Range (0.5f, 2f); // 计算出跳的距离
		// Math.Sin and Math.Cos take radians, so angel is converted from degrees to follow the
		// facing set above. Dividing by the clip length makes the jump end with the
		// animation, e.g. 1.5 units over a 0.75 s clip gives speed 2.
		_speedVect = new Vector3 ((float)Math.Sin (angel * Mathf.Deg2Rad) * _dis, 0, (float)Math.Cos (angel * Mathf.Deg2Rad) * _dis) / _gameObject.animation [animationName].length; // 计算出跳的速度
		_speed = _dis / _gameObject.animation [animationName].length; // 速度数度
		_state = 0;
		// _state is already 0 here, so PickUp's guard passes and the chest skips the jump and
		// opens where it spawned.
		if (_sceneEnded) {
			this.PickUp (null);
		}
	}

	public void Update (float deltaTime)
	{
		switch (_state) {
		case 0: // 跳状态
			// On the last frame the step is cut to what remains. With _dis 0.2, _speed 2 and
			// deltaTime 0.2, the else branch moves by _speedVect times 0.1 s, which is exactly 0.2
			// units, where a full step would cover 0.4.
			if (_speed * deltaTime < _dis) {
				_gameObject.transform.position += _speedVect * deltaTime;
			} else {
				_gameObject.transform.position += _speedVect * _dis / _speed;
			}
			_dis -= _speed * deltaTime;
			if (_dis <= 0) {
				_state = 1;
				PlayerRole playerRole = MyScene.GetInstance ().NowBattleScene.PlayerRole;
				// The chest opens at once if the player stands within their radius plus 1.8 units
				// in 2D. Otherwise the collider effect calls PickUp on a later entry.
				if (VectorUtils.Distance2D (playerRole.GameView.transform.position, _gameObject.transform.position) < playerRole.Radius.Value + 1.8f) {
					this.PickUp (null);
				}else {
					EffectColliderFollow effect = new EffectColliderFollow (_gameObject, ColliderType.ROUND, new Quaternion(), new float[]{0.9f});
					effect.EnterFunc += this.PickUp;
					effect.Start ();
				}
			}
			break;
		case 3: // 飞文字放大状态
			// Width takes the new height, so starting from the 20 set in CreateFlyTextStand the
			// icon grows to 30, 40, 50 and 60 over four frames and then stops.
			if(_flyTextSprite.width < 60) {
				_flyTextSprite.width = _flyTextSprite.height += 10;
			}
			break;
		default:
			break;
		}
	}
	
	/// <summary>
	/// State 10 makes both Opened and Arrived true, and PickUp ignores it.
	/// </summary>
	public void SetInvalid()
	{
		_state = 10;
	}
	
	public bool Opened {
		get {
			return _state > 1;
		}
	}
	
	public bool Arrived {
		get {
			return _state > 3;
		}
	}
	
	public void PickUp (ObjectBase obj) {
		// Only a chest that is still jumping or waiting can open, so a repeated collider entry
		// does nothing.
		if (_state == 1 || _state == 0) {
			SoundManager.GetInstance ().PlaySound ("CSSound/Other/chest-open.mp3", false);
			_gameObject.animation.Play ("trigger");
			_basePos = _gameObject.transform.position;
			new Timer (_gameObject.animation ["trigger"].length/3, CreateFlyTextStand, 0, false);
			_state = 2;
		}
	}
	
	protected GameObject CreateFlyTextIcon() { // 创建飞行用的mono
		_flyTextObj = NGUITools.AddChild(ControlerManager.GetControler("FlutterWord").MonoObject);
		_flyTextSprite = _flyTextObj.AddComponent<UISprite>();
		if(_type == "A106") {
			IconUtils.SetIcon(_flyTextSprite, GameConfig.heroes[_id].icon, false);
		}else {
			IconUtils.SetIcon(_flyTextSprite, GameConfig.items[_id].icon, false);
		}
		_flyTextSprite.width = 60;
		_flyTextSprite.height = 60;
		return _flyTextObj;
	}
	
	public void CreateFlyTextStand() { // 飞文字状态1飘出
		_state = 3;
		CreateFlyTextIcon();
		_flyTextSprite.width = _flyTextSprite.height = 20;
		// 创建飘出飞所需的实例
		_flyTextStand = new LockOnPosFly(_flyTextObj, _basePos + new Vector3(0, 0.5f), FLY_TEXT_STAND_TIME + 0.01f, new Vector2(0, 1f), 0.25f);
		FlyTextManager.AddFlyText(_flyTextStand);
		new Timer(FLY_TEXT_STAND_TIME, CreateFlyTextFly, 0, false);
		// When EngineManager.LoadWay is set on the Windows editor or player, the model is
		// destroyed at once instead of being faded out.
		if (EngineManager.LoadWay && (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)) {
			UnityEngine.Object.Destroy(_gameObject);
		}else {
			new PeriodicTimer(0, DieDisappear, 0.05f, 1, 41, true); 
		}
	}
	
	public void CreateFlyTextFly() { // 飞文字状态2飞行
		_state = 4;
		if(_flyTextStand.FlyObject == null) {
			this.AddOneChest();
			return;
		}
		Vector3 startPos = _flyTextStand.FlyObject.transform.position;
		_flyTextStand.Destroy();
		CreateFlyTextIcon();
		Vector3 delta = (ControlerManager.GetControler("BattleWin") as BattleControler).BWMono._chestPos - startPos;
		Vector3 speedVect = delta / FLY_TEXT_FLY_TIME;
		// The velocity covers delta in FLY_TEXT_FLY_TIME, which is twice delta per second. The
		// last argument is the 2D length of delta.
		FlyTextBase fly = new WindowFly(_flyTextObj, startPos, -1, new Vector2(speedVect.x, speedVect.y), (float)Math.Sqrt(delta.x * delta.x + delta.y * delta.y));
		FlyTextManager.AddFlyText(fly);
		new Timer(FLY_TEXT_FLY_TIME, AddOneChest, 1, false);
	}
	
	private void DieDisappear() { // 表现消失
		// Each call lowers alpha by 0.025, so an opaque model needs about forty calls before this
		// branch destroys it.
		if (_modelMaterial.color.a < 0.001) {
			UnityEngine.Object.Destroy(_gameObject, 0);
		} else {
			_modelMaterial.color = new Color(_modelMaterial.color.r, _modelMaterial.color.g, _modelMaterial.color.b, 
												Math.Max(0, _modelMaterial.color.a - 0.025f));
		}
	}
	
	public void AddOneChest() { // 表现开宝箱
		SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
		(ControlerManager.GetControler("BattleWin") as BattleControler).AddChest(1);
	}
	
	public GameObject GameView {
		get {
			return _gameObject;
		}
	}
}
