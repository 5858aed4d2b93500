/*
 * Drives a virtual joystick on the left half of the screen and sends its state to a battle
 * controller each frame. Update reads the first touch on mobile, or the left mouse button
 * elsewhere, and passes the point to CheckMouseDown. CheckMouseDown calls CalculateMoveDirection,
 * which places the base at the first press, drags the base after the finger and sets the knob
 * under it. A zero _startPoint means no press is in progress, and Start must have cached the
 * transforms, sizes and reset position before Update runs.
 */
using UnityEngine;
using static GameUtils;

/// <summary>
/// 虚拟摇杆
/// </summary>
public class MyJoystick : MonoBehaviour
{
	private bool _activated;//触屏是否激活
	private Vector2 _direction;//摇杆方向

	private Vector3 _startPoint;//触屏起始位置
	private Vector3 _myResetPositon;//摇杆起始位置
	private Transform _myTransform;//摇杆所在UI图层Transform，屏幕左下角
	private Transform _directionTransform;//摇杆Transform，显示触屏移动方向，触屏起始位置下的一个子Transform
	private BattleControler _controller;
    private SyncPvpBattleController _syncController;//同步pvp战斗的战斗控制器
	
	private int _spriteWidth;
	private int _spriteHeight;
	private int _screenWidth;
	private int _screenHeight;
	/// <summary>
	/// Compared against world-space distances from the UI camera, not against pixels.
	/// </summary>
	private float _radius = 0.255f;

	private void Start ()
	{
		_myTransform = transform;
		_directionTransform = _myTransform.Find("Button");

		_controller = ControlerManager.GetControler("BattleWin") as BattleControler;
        _syncController = ControlerManager.GetControler("SyncPvpBattleWin") as SyncPvpBattleController;
		
		UISprite sprite = _myTransform.GetComponent<UISprite>();
		_spriteWidth = sprite.width;
		_spriteHeight = sprite.height;
		
		UIPanel panel = _myTransform.root.GetComponentInChildren<UIPanel>();
		_screenWidth = (int)panel.width;
		_screenHeight = (int)panel.height;
		
		// Integer math puts the sprite in the panel's bottom-left corner, with the panel centred
		// on the origin; a 1280x720 panel and a 200x200 sprite give (-540, -260).
		_myResetPositon.x = _spriteWidth/2 - _screenWidth/2;
		_myResetPositon.y = _spriteHeight/2 - _screenHeight/2;
		_myTransform.localPosition = _myResetPositon;
	}

	private void Update ()
	{
		// Cleared every frame, so the joystick counts as held only while a press is seen in this
		// frame.
		_activated = false;// 是否响应touch down事件
		//是否响应单点touch
		if (Application.platform == RuntimePlatform.IPhonePlayer || 
			Application.platform == RuntimePlatform.Android)
		{
			if (Input.touchCount > 0)// 检查是否有touch
			{
				for (int i=0; i<Input.touches.Length; i++)
				{
					// CheckMouseDown also moves the joystick, so breaking on the first accepted
					// touch keeps a second finger from moving it again.
					_activated = CheckMouseDown(Input.touches[i].position);
					if (_activated) break; //只捕获看到的第一个 任意时刻遥感只能有一个点触控
				}
			}
		}
		else//是否响应鼠标点击
		{
			if (Input.GetMouseButton(0))
			{
				_activated = CheckMouseDown(Input.mousePosition);
			}
		}

		if (!_activated)//当摇杆不需要触控时 1.伪多点触控未触控摇杆时 2.只点击了触屏范围内非摇杆UI图片时 3.mouse up
		{
			// Clearing _startPoint makes the next press count as a new first press.
			_startPoint = Vector3.zero;
			_direction = Vector2.zero;
			//还原摇杆及方向盘位置
			_myTransform.localPosition = _myResetPositon;
			_directionTransform.localPosition = Vector3.zero;
		}

        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
        {
            // The visual reset above still happens before the sync PvP match starts, but no orders
            // are sent.
            if (!SyncPvpData.Instance.IsSyncPvpStart)
                return;

            _syncController.SetBattleOrderInJoystick(_activated);
            _syncController.SetBattleOrderJoystickDirection(_direction);
        }
        else
        {
            _controller.SetBattleOrderInJoystick(_activated);
            _controller.SetBattleOrderJoystickDirection(_direction);
        }
    }

	private bool CheckMouseDown(Vector3 hitPoint)
	{
		// 限制生效区域
		if (hitPoint.x > Screen.width/2) return false;//只有遥感所在的左半屏幕屏幕是触控事件
		// Other UI colliders are tested only on the first press, so once the joystick is grabbed,
		// dragging over a button does not release it.
		if (Equals(_startPoint, Vector3.zero))//未初始化摇杆起始点的情况
		{
			if (SceneController._nowSceneManager._uiCam != null)
			{
				RaycastHit hitInfo;
				Ray ray = SceneController._nowSceneManager._uiCam.ScreenPointToRay(hitPoint);
				if (Physics.Raycast(ray, out hitInfo))//点中其他UI时不响应摇杆
				{
					return false;
				}
			}
		}
		CalculateMoveDirection(hitPoint);//计算遥感方向
		return true;
	}

	private void CalculateMoveDirection(Vector3 hitPoint)
	{
		if (Equals(_startPoint, Vector3.zero))//判断触屏是否移动，只需要记录第一次按下时的位置
		{
			_startPoint = hitPoint;// 手指第一次触屏时的屏幕坐标
			
			// The base jumps to the finger, so the first frame's direction is zero.
			_myTransform.position = ToMyPoint(_startPoint);//将第一次触屏时在屏幕上的位置转化到_myTransform的根节点上
		}
		
		Vector3 newPoint = ToMyPoint(hitPoint);//2D触屏所在位置转换到UI图层的坐标到_myTransform根节点的投影
		float distance = Vector3.Distance(newPoint, _myTransform.position);//触屏到摇杆中心位置的距离

		//保证摇杆的控制位置不超过初始化设置的范围即_radius
		if (distance > _radius)
		{
			// With t = _radius/distance, the base lands exactly _radius from the finger on the
			// line towards its old spot; for distance 0.5, t is 0.51, and 0.51 × 0.5 = 0.255.
			_myTransform.position = Vector3.Lerp(newPoint, _myTransform.position, _radius/distance);
		}
		
		_directionTransform.position = newPoint;//方向盘位置在触屏位置上
		// The direction is the knob's offset from the base in local units and is not normalised.
		// It is read before the clamp below moves the base.
		_direction.x = _directionTransform.localPosition.x;//方向盘在摇杆上的本地坐标
		_direction.y = _directionTransform.localPosition.y;
		
		Vector3 localPosition = _myTransform.localPosition;//摇杆的本地坐标
		// Keeps the whole sprite inside the panel, using the same half-size formula as the reset
		// position.
		if (localPosition.x > _screenWidth/2 - _spriteWidth/2)
		{
			localPosition.x = _screenWidth/2 - _spriteWidth/2;
		}
		else if (localPosition.x < _spriteWidth/2 - _screenWidth/2)
		{
			localPosition.x = _spriteWidth/2 - _screenWidth/2;
		}
		
		if (localPosition.y > _screenHeight/2 - _spriteHeight/2)
		{
			localPosition.y = _screenHeight/2 - _spriteHeight/2;
		}
		else if (localPosition.y < _spriteHeight/2 - _screenHeight/2)
		{
			localPosition.y = _spriteHeight/2 - _screenHeight/2;
		}
		
		_myTransform.localPosition = localPosition;//摇杆的位置限制在屏幕范围内
	}
	
	/// <summary>
	/// 将屏幕上的 如（100,100）位置转换到UI图层上的坐标
	/// </summary>
	private Vector3 ToMyPoint(Vector3 screenPoint)
	{
		// The result is in the same world space as _myTransform.position.
		return SceneController._nowSceneManager._uiCam.ScreenToWorldPoint(screenPoint);
	}
}
