/*
 * Draws the tutorial overlay: a click or slide pointer, four mask strips around a highlighted
 * hole, and a speech bubble on the left or right. ShowTip follows a UI object, optionally seen
 * through another camera. ShowTipInWorld marks a scene point seen by Camera.main. Both begin with
 * Clear, which hides everything and unhooks OnNext and OnPress from the previous target. Clicking
 * or pressing the target calls GuideController.NextStep, while clicks on the strips only play a
 * fly effect toward the pointer. Update re-places the pointer and masks when the target moves, and
 * on its own about every eleventh frame.
 */
using UnityEngine;

public class GuideWin : MonoBehaviour {

	private GameObject _clickTip;
	private GameObject _slipTip;
	/// <summary>
	/// Either _clickTip or _slipTip, as picked by the last Show call; Update and OnClickMask act
	/// only while it is active.
	/// </summary>
	private GameObject _currentTip;

	private GameObject _spriteUpMask;
	private GameObject _spriteDownMask;
	private GameObject _spriteLeftMask;
	private GameObject _spriteRightMask;
	/// <summary>
	/// Acts as the click target in ShowTipInWorld, because that path has no real object to follow.
	/// </summary>
	private GameObject _spriteCenterMask;
	private GameObject _spriteMask;

	private GameObject _leftRolePic;
	private GameObject _rightRolePic;

	private UIPanel _root;

	private UILabel _lbLeftWord;
	private UILabel _lbRightWord;
	private UILabel _lbBattleWord;

	/// <summary>
	/// Camera that renders this overlay; every target position is converted into its space before
	/// masks are laid out.
	/// </summary>
	private Camera _myCamera;

	private GameObject _target;
	private Transform _targetTrans;

	/// <summary>
	/// Target world position at the last ResetPositon; Update compares against it to detect
	/// movement.
	/// </summary>
	private Vector3 _originTargetPosition;

	private GuideFlyEffect _flyEffect;

	private Camera _targetCamera;

	private TweenAlpha _leftTweenA;
	private TweenPosition _leftTweenP;
	private TweenAlpha _rightTweenA;
	private TweenPosition _rightTweenP;

	/// <summary>
	/// Frames counted since the last ResetPositon; ResetPositon sets it to 0 and Update increments
	/// it.
	/// </summary>
	private int _resetIndex;

	/// <summary>
	/// The label width and slot number from the last SetWordPosition call; the width is stored only
	/// for slots 4 to 6, whose x depends on it.
	/// </summary>
	private int _recordRightWorldWidth;
	private int _recordRightWorldPosition;

	private void Awake()
	{
		_clickTip = transform.Find("ClickTip").gameObject;
		_slipTip = transform.Find("SlideTip").gameObject;

		_spriteUpMask = transform.Find("MaskUp").gameObject;
		_spriteDownMask = transform.Find("MaskDown").gameObject;
		_spriteLeftMask = transform.Find("MaskLeft").gameObject;
		_spriteRightMask = transform.Find("MaskRight").gameObject;
		_spriteCenterMask = transform.Find("MaskCenter").gameObject;
		_spriteMask = transform.Find("Mask").gameObject;

		_leftRolePic = transform.Find("TipsLeft").gameObject;
		_rightRolePic = transform.Find("TipsRight").gameObject;
		_lbLeftWord = transform.Find("TipsLeft/Text").GetComponent<UILabel>();
		_lbRightWord = transform.Find("TipsRight/Text").GetComponent<UILabel>();
		_lbBattleWord = transform.Find("GuideTips").GetComponent<UILabel>();

		_root = transform.GetComponent<UIPanel>();
		_myCamera = transform.Find("GuideCamera").GetComponent<Camera>();
		_flyEffect = transform.Find("FlyEffect").gameObject.AddComponent<GuideFlyEffect>();

		_leftTweenA = _lbLeftWord.transform.Find("Background/Role/Pic").GetComponent<TweenAlpha>();
		_leftTweenP = _lbLeftWord.transform.Find("Background/Role/Pic").GetComponent<TweenPosition>();
		_rightTweenA = _lbRightWord.transform.Find("Background/Role/Pic").GetComponent<TweenAlpha>();
		_rightTweenP = _lbRightWord.transform.Find("Background/Role/Pic").GetComponent<TweenPosition>();

		// Only the four strips get OnClickMask; the center mask and the full mask are not hooked
		// here.
		UIEventListener.Get(_spriteUpMask).onClick += OnClickMask;
		UIEventListener.Get(_spriteDownMask).onClick += OnClickMask;
		UIEventListener.Get(_spriteLeftMask).onClick += OnClickMask;
		UIEventListener.Get(_spriteRightMask).onClick += OnClickMask;
	}

	private void Start() 
	{
		// Gives _currentTip a default before any Show call picks one.
		_currentTip = _clickTip;
	}

	private void Update()
	{
		if(_target != null &&
		   _targetTrans != null &&
		   _currentTip.activeInHierarchy)
		{
			// Re-layout runs when the target has moved, or when more than 10 frames have passed,
			// so animated or re-laid-out UI is caught even without a position change.
			if(_targetTrans.position != _originTargetPosition ||
			   _resetIndex > 10)
			{
				ResetPositon();
			}
		}
		_resetIndex ++;

		// Runs a Find and a GetComponent every frame; a width change, such as text set after
		// layout, moves the right bubble again because its x is computed from that width.
		if(_rightRolePic.activeInHierarchy &&
		   _recordRightWorldWidth != _rightRolePic.transform.Find("Text").GetComponent<UILabel>().width)
		{
			SetWordPosition(_recordRightWorldPosition);
		}
	}

	/// <summary>
	/// 显示指示(以正式摄像机为坐标系)
	/// </summary>
	/// <param name="target">需要指示的物体</param>
	/// <param name="word">提示语言</param>
	/// <param name="position">语言位置(0 去掉语言说明/1 左 上/2 左 下/3左 底/4右 顶/5右 下/6右 底)</param>
	/// <param name="wordMask">没有物体时候，是否遮罩(false 语言下方没有遮罩/true 语言下方进行遮罩) </param>
	/// <param name="mask">是否遮罩(false 物体上方不进行遮罩/true 物体上方有遮罩)</param>
	/// <param name="targetCamera">目标摄像机</param>
	/// <param name="tipType">提示类型</param>
	public void ShowTip(GameObject target, string word, int position, bool wordMask = true, 
	                    bool mask = true, Camera targetCamera = null, int tipType = 1)
	{		
		// Clear must run before _target is overwritten, or the old target would keep its OnNext
		// handler.
		Clear();

		_target = target;
		_targetCamera = targetCamera;
		_currentTip = tipType == 1 ? _clickTip : _slipTip;
	
		
		if(_target != null)
		{
			// A target named "Mask" still gets strips and a click hook but no pointer.
			if(_target.name != "Mask")
			{
				_currentTip.SetActive(true);
			}

			_targetTrans = _target.transform;
			// ResetPositon reads _target, _targetTrans and _currentTip, so all three must be set
			// before this call.
			ResetPositon();
		}

		// A null word skips all text and the mask fallback; an empty word skips layout but can
		// still add the full-screen mask.
		if(word != null)
		{
			if(word.Length > 0)
			{
				_lbLeftWord.text = word;
				_lbRightWord.text = word;
				_lbBattleWord.text = word;
				
				SetWordPosition(position);
			}			
			
			// With no target and wordMask on, the up strip stretched over the whole panel becomes
			// the target, so a tap anywhere advances the guide.
			if(_target == null && wordMask)
			{
				_target = _spriteUpMask;
				
				int rootWidth = (int)_root.width;
				int rootHeight = (int)_root.height;
				
				SetMaskSize(_spriteUpMask, 0, 0, rootWidth, rootHeight);
				
				_spriteUpMask.SetActive(true);
			}
		}
		
		if(_target != null)
		{
			// ShowTip always hooks onClick, whatever tipType is; only ShowTipInWorld uses onPress.
			UIEventListener.Get(_target).onClick += OnNext;
		}
	}

	/// <summary>
	/// 显示指示(以非正式摄像机为坐标系)
	/// </summary>
	/// <param name="scenePositon">非正式摄像机坐标</param>
	/// <param name="width">宽度</param>
	/// <param name="height">高度</param>
	/// <param name="word">提示语言</param>
	/// <param name="position">语言位置(0 去掉语言说明/1 左 上/2 左 下/3左 底/4右 顶/5右 下/6右 底)</param>
	/// <param name="wordMask">没有物体时候，是否遮罩(false 语言下方没有遮罩/true 语言下方进行遮罩) </param>
	/// <param name="mask">是否遮罩(false 物体上方不进行遮罩/true 物体上方有遮罩)</param>
	/// <param name="tipType">提示类型</param>
	public void ShowTipInWorld(Vector3 scenePositon, int width, int height, string word, int position, bool wordMask = true, 
	                           bool mask = true, int tipType = 1)
	{
		Clear();

		
		_currentTip = tipType == 1 ? _clickTip : _slipTip;		
		// A width of 0 or less shows only the words, with no pointer, mask or target, so nothing
		// here can call NextStep.
		if(width > 0)
		{
			_currentTip.SetActive(true);
			// The pointer is first placed in world space, then its local position is read back as
			// whole pixels for the mask layout.
			_currentTip.transform.position = ToMyPoint(scenePositon);
			
			int posX = (int)_currentTip.transform.localPosition.x;
			int posY = (int)_currentTip.transform.localPosition.y;
			
			_target = _spriteCenterMask;
			// Unlike ShowTip, the four-strip layout is not used here: the center mask marks the
			// area and the up strip is stretched over the whole panel.
			SetMaskSize(_spriteCenterMask, posX, posY, width, height);
			_spriteCenterMask.SetActive(true);

			if(tipType == 1)
			{
				UIEventListener.Get(_target).onClick += OnNext;
			}
			else
			{
				// Slide tips advance on press-down; OnPress ignores the release.
				UIEventListener.Get(_target).onPress += OnPress;
			}
			
			SetMaskSize(_spriteUpMask, 0, 0, (int)_root.width, (int)_root.height);
			_spriteUpMask.SetActive(true);
		}
                
        if (word != null && word.Length > 0)
		{		
			_lbLeftWord.text = word;
			_lbRightWord.text = word;
			_lbBattleWord.text = word;
			
			SetWordPosition(position);
		}
	}

	/// <summary>
	/// 显示遮罩
	/// </summary>
	/// <param name="mask"></param>
	public void ShowMask(bool mask = true)
	{
		// Covers the whole panel with the up strip and attaches no advance handler, so taps only
		// reach OnClickMask.
		int rootWidth = (int)_root.width;
		int rootHeight = (int)_root.height;
		
		SetMaskSize(_spriteUpMask, 0, 0,rootWidth, rootHeight);
	
		_spriteUpMask.SetActive(true);
	}	
	

	/// <summary>
	/// 清除
	/// </summary>
	public void Clear()
	{
		_clickTip.SetActive(false);
		_slipTip.SetActive(false);
		_leftRolePic.SetActive(false);
		_rightRolePic.SetActive(false);

		_spriteUpMask.SetActive(false);
		_spriteDownMask.SetActive(false);
		_spriteLeftMask.SetActive(false);
		_spriteRightMask.SetActive(false);
        _spriteMask.SetActive(false);
		_spriteCenterMask.SetActive(false);
		_lbBattleWord.gameObject.SetActive(false);

		_leftTweenA.ResetToBeginning();
		_leftTweenP.ResetToBeginning();
		_rightTweenA.ResetToBeginning();
		_rightTweenP.ResetToBeginning();
		
		// Both removals run even if only one handler was attached; removing a delegate that is not
		// attached does nothing in C#.
		if(_target != null)
		{
			UIEventListener.Get(_target).onClick -= OnNext;
			UIEventListener.Get(_target).onPress -= OnPress;
			_target = null;
			_targetTrans = null;
		}

		_targetCamera = null;
	}
	
	
	/// <summary>
	/// 重新强制设置（万一有特殊需要）
	/// </summary>
	private void ResetPositon()
	{
		// Resetting the counter makes Update wait about another ten frames before the next forced
		// re-layout.
		_resetIndex = 0;
		
		_originTargetPosition = _targetTrans.position;
		// The world position is copied directly when both objects share the overlay camera. With
		// _targetCamera, the position is mapped through screen space into _myCamera instead.
		_currentTip.transform.position = _originTargetPosition;
		
		if(_targetCamera != null)
		{
			Vector3 screenPos = _targetCamera.WorldToScreenPoint(_targetTrans.position);
			Vector3 myPos = _myCamera.ScreenToWorldPoint(screenPos);
			
			_currentTip.transform.position = myPos;
		}
		
		int posX = (int)_currentTip.transform.localPosition.x;
		int posY = (int)_currentTip.transform.localPosition.y;
		// Default 100x100 hole, used when the target has neither a UISprite nor a BoxCollider.
		int width = 100;
		int height = 100;
		

		UISprite sprite = _target.GetComponent<UISprite>();
		if(sprite != null)
		{
			width = sprite.width;
			height = sprite.height;
			
			// These shifts move the point from the sprite's pivot to its center. Example: a
			// TopLeft-pivot 200x80 sprite at (0,0) gives the center (100,-40).
			if((sprite.pivot == UIWidget.Pivot.TopLeft) || 
			   (sprite.pivot == UIWidget.Pivot.Left) || 
			   (sprite.pivot == UIWidget.Pivot.BottomLeft))
			{
				posX += width / 2;
			}
			
			if((sprite.pivot == UIWidget.Pivot.TopRight) || 
			   (sprite.pivot == UIWidget.Pivot.Right) || 
			   (sprite.pivot == UIWidget.Pivot.BottomRight))
			{
				posX -= width / 2;
			}
			
			if((sprite.pivot == UIWidget.Pivot.TopRight) || 
			   (sprite.pivot == UIWidget.Pivot.Top) || 
			   (sprite.pivot == UIWidget.Pivot.TopLeft))
			{
				posY -= height / 2;
			}
			
			if((sprite.pivot == UIWidget.Pivot.BottomRight) || 
			   (sprite.pivot == UIWidget.Pivot.Bottom) || 
			   (sprite.pivot == UIWidget.Pivot.BottomLeft))
			{
				posY += height / 2;
			}
		}
		else
		{
			// Collider size and center are taken in local units; the center's z is ignored.
			BoxCollider box = _target.GetComponent<BoxCollider>();
			if(box != null)
			{
				width = (int)(box.size.x);
				height = (int)(box.size.y);
				
				posX += (int)box.center.x;
				posY += (int)box.center.y;
			}
		}
		
		_currentTip.transform.localPosition = new Vector3(posX, posY);
		SetMasks(posX, posY, width, height);
	}
	
	/// <summary>
	/// 进入下一步
	/// </summary>
	/// <param name="button"></param>
	private void OnNext(GameObject button)
	{
		// The controller is looked up by the class name "GuideWin".
		GuideController controller = (GuideController)ControlerManager.GetControler(typeof(GuideWin).Name);
		controller.NextStep();
	}
		
	/// <summary>
	/// 进入下一步(长按)
	/// </summary>
	/// <param name="button"></param>
	/// <param name="isPress"></param>
	private void OnPress(GameObject button, bool isPress)
	{
		if(isPress)
		{
			GuideController controller = (GuideController)ControlerManager.GetControler(typeof(GuideWin).Name);
			controller.NextStep();
		}
	}

	/// <summary>
	/// 设置语言位置
	/// </summary>
	/// <param name="position">语言位置(0 去掉语言说明/1 左 上/2 左 下/3左 底/4右 顶/5右 下/6右 底)</param>
	private void SetWordPosition(int position)
	{
		_recordRightWorldPosition = position;	

		if(position == 0)
		{
			_lbBattleWord.gameObject.SetActive(true);
			return;
		}
		
		// Slots 1 to 3 go left and 4 to 6 go right. A number above 6 goes right with y left at 0,
		// because no branch below sets it.
		bool isLeft = position < 4;
		_leftRolePic.SetActive(isLeft);
		_rightRolePic.SetActive(!isLeft);

		// All four tweens play, including those on the hidden side, after Clear rewound them.
		_leftTweenA.Play();
		_leftTweenP.Play();
		_rightTweenA.Play();
		_rightTweenP.Play();

		GameObject role = isLeft ? _leftRolePic : _rightRolePic;		
		Vector3 position3;
		position3 = new Vector3();
		
		UISprite pic = role.transform.Find("Text/Background/Role/Pic").GetComponent<UISprite>();
		float picHeight = pic.height;
		
		// Right-side width is the label width plus half the portrait width plus a 100-unit margin.
		float textWidth = role.transform.Find("Text").GetComponent<UILabel>().width + pic.width * 0.5f + 100;
		
		float rootWidth = _root.width;
		float rootHeight = _root.height;

		// Example: with root width 1280, label 400 and portrait 200, textWidth is 600, so right x
		// = 640 - 600 = 40 and left x = -650.
		position3.x = position < 4 ? -rootWidth * 0.5f - 10 : rootWidth * 0.5f - textWidth;
		// Width is recorded for the right-side slots 4-6, so Update re-places them only when it changes.
		if(position >= 4)
		{
			_recordRightWorldWidth = role.transform.Find("Text").GetComponent<UILabel>().width;
		}
		
		// With root height 720, the y values are 288 for top, 72 for middle, and -360 + picHeight
		// for bottom.
		if(position == 1 || position == 4)
		{
			position3.y = rootHeight * 0.4f;
		}
		else if(position == 2 || position == 5)
		{
			position3.y = rootHeight * 0.1f;
		}
		else if(position == 3 || position == 6)
		{
			position3.y = -rootHeight * 0.5f + picHeight;
		}
		
		role.transform.localPosition = position3;
	}

	/// <summary>
	/// 设置某个区域的遮罩大小
	/// </summary>
	/// <param name="target">设置的遮罩</param>
	/// <param name="x">x轴的大小</param>
	/// <param name="y">y轴的大小</param>
	/// <param name="width">宽度</param>
	/// <param name="height">高度</param>
	private void SetMaskSize(GameObject target, float x, float y, int width, int height)
	{
		// Position, sprite size and collider size are set together so the visible strip and its
		// hit area match; the object must carry both a UISprite and a BoxCollider.
		target.transform.localPosition = new Vector3(x, y);
		
		UISprite sprite = target.GetComponent<UISprite>();
		sprite.width = width;
		sprite.height = height;
		
		BoxCollider box = target.GetComponent<BoxCollider>();		
		box.size = new Vector3(width, height);
	}

	/// <summary>
	/// 设置四个区域的遮罩大小
	/// </summary>
	/// <param name="x">需要指示物的位置</param>
	/// <param name="y">需要指示物的位置</param>
	/// <param name="width">需要指示物的宽度</param>
	/// <param name="height">需要指示物的高度</param>
	private void SetMasks(int x, int y, int width, int height)
	{
		// Height is rounded up to even so the half-height offsets below stay whole.
		if(height % 2 != 0)
		{
			height ++;
		}
		
		int rootWidth = (int)_root.width;
		int rootHeight = (int)_root.height;		
		float posX = 0, posY = 0;
		int surWidth = 0, surHeight = 0;
		
		// The up strip fills from the hole's top edge to the panel top. Example: root 720, hole
		// height 100, y 50 gives 360 - 50 - 50 = 260 and posY 230, spanning 100 to 360.
		surHeight = (int)Mathf.Ceil(rootHeight * 0.5f - height * 0.5f - y);
		if(surHeight % 2 != 0)
		{
			surHeight ++;
		}
		posX = 0;
		posY = y + height * 0.5f + surHeight * 0.5f;
		surWidth = rootWidth;
		SetMaskSize(_spriteUpMask, posX, posY, surWidth, surHeight);
		
		// Same example for the down strip: 360 - 50 + 50 = 360 and posY -180, spanning 0 to -360
		// and meeting the hole's bottom edge.
		surHeight = (int)Mathf.Ceil(rootHeight * 0.5f - height * 0.5f + y);
		if(surHeight % 2 != 0)
		{
			surHeight ++;
		}
		posX = 0;
		posY = y - height * 0.5f - surHeight * 0.5f;
		surWidth = rootWidth;
		SetMaskSize(_spriteDownMask, posX, posY, surWidth, surHeight);
		
		// The left and right strips are only as tall as the hole. Example: root 1280, width 200, x
		// 100 gives left width 640 and posX -320, spanning -640 to 0.
		surWidth = (int)(rootWidth * 0.5f - width * 0.5f + x);
		posX = -surWidth * 0.5f - width * 0.5f + x;
		posY = y;
		SetMaskSize(_spriteLeftMask, posX, posY, surWidth, height);
		
		// Same example for the right strip: width 440 and posX 420, spanning 200 to 640.
		surWidth = (int)(rootWidth * 0.5f - width * 0.5f - x);
		posX = surWidth * 0.5f + width * 0.5f + x;
		posY = y;
		SetMaskSize(_spriteRightMask, posX, posY, surWidth, height);
		
		_spriteUpMask.SetActive(true);
		_spriteDownMask.SetActive(true);
		_spriteLeftMask.SetActive(true);
		_spriteRightMask.SetActive(true);
	}
	
	/// <summary>
	/// 将场景坐标转化到本场景坐标
	/// </summary>
	/// <param name="scenePoint"></param>
	/// <returns></returns>
	private Vector3 ToMyPoint(Vector3 scenePoint)
	{
		// Maps a Camera.main world point to the screen, then into overlay space, with z flattened
		// to 0.
		Vector3 screenPoint = Camera.main.WorldToScreenPoint(scenePoint);
		Vector3 myPoint = _myCamera.ScreenToWorldPoint(screenPoint);
		
		return new Vector3(myPoint.x, myPoint.y, 0);
	}

	/// <summary>
	/// 点击Mask
	/// </summary>
	/// <param name="bnt"></param>
	private void OnClickMask(GameObject bnt)
	{
		// The fly effect plays only while a pointed target is showing.
		if(_target != null &&
		   _targetTrans != null &&
		   _currentTip.activeInHierarchy &&
		   _flyEffect != null) 
		{		
			RaycastHit hit;				
			Ray ray = _myCamera.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray, out hit))
			{
				// Flies from the raycast hit under the cursor to the pointer, showing the player
				// where to tap.
				_flyEffect.Fly(hit.point, _currentTip.transform.position);
			}
		}
	}
}
