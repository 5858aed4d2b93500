/*
 * Rotates a 3D scene with drag input. Latitude tilts this transform about X, and longitude turns
 * the SubScene3D child about Z. OnDrag stores a velocity; while dragging, Update integrates it and
 * clamps the angles to the edges, and after release it lets the velocity decay with a spring back
 * from the edges. LateUpdate zeroes the velocity on every dragged frame, so only fresh drag deltas
 * move the scene. Drag and Update stop while any layer-one or layer-two window is open, and
 * LockDrag blocks press and drag handling.
 */
using System;
using UnityEngine;

public class MainScene3DUtils : MonoBehaviour
{
	private Transform mTrans;
	private Transform subScene;
	public float smooth=2.5f;				// 平滑度
	public float dragSpeedRate=0.038f;			// 移动速度
	public float minSpeed=0.1f;				// 最小移动速度（碎屏特效）
	public float aboveEdge=-10;				// 纬度高边界
	public float belowEdge=-50;				// 纬度低边界
	public float leftEdge=-10;				// 经度低边界
	public float rightEdge=20;				// 经度高边界
	public float subEdge=1;					// 安全边距

	public float slowAreaCost=120;			// 边界区减速（x:bound/(x-bound)花费的angle2speed）
	public float boundRate=0.3f;			// 边界换结算区

	private bool isDragging;				// 是否拖动中

	private float axisX;					// 上次的x方向力
	private float axisZ;					// 上次的y方向力
	private float _longitude;			// 经度
	private float _latitude;			// 纬度

	private Quaternion nextRotation;		// 角度
	private Quaternion nextSubSceneRotation;// 角度

	private bool _lockDrag = false;

	void Awake()
	{
		mTrans = transform;
		subScene = mTrans.Find("SubScene3D");
		
		isDragging=false;
		
		_latitude=-24;
		_longitude=0;
	}
	
	public void LockDrag(bool locked) { _lockDrag = locked; }
	
	void Start()
	{
		mTrans.localEulerAngles=new Vector3(_latitude,0,0);
		subScene.localEulerAngles=new Vector3(0,0,_longitude);
	}

	/// <summary>
	/// Release ends dragging, so Update switches to the decaying branch.
	/// </summary>
	public void OnPress(bool isDown)
	{
		if (_lockDrag) return;
		
		if(!isDown)
		{
			isDragging=false;
		}
	}
	
	public void OnDrag(Vector2 delta)
	{
		if (ControlerManager.OpenLayerOneAndTwoWins > 0)
		{
			return;
		}
		
		if (_lockDrag) return;
		
		isDragging=true;
		// Scaled by dragSpeedRate and 30, with the x sign flipped. Example: with the defaults, a
		// 10-pixel horizontal drag gives an axisX of -11.4 degrees per second.
		axisX=-1*dragSpeedRate*delta.x*30;
		axisZ=1*dragSpeedRate*delta.y*30;
	}

	public void GotoPosition(float latitude, float longitude)
	{
		_latitude=latitude;
		_longitude=longitude;
		
		mTrans.localEulerAngles = new Vector3(_latitude, 0, 0);
		subScene.localEulerAngles = new Vector3(0, 0, _longitude);
	}
	
	void Update()
	{
		if (ControlerManager.OpenLayerOneAndTwoWins > 0)
		{
			return;
		}
		
		if(isDragging)
		{
			_latitude+=axisZ*Time.deltaTime;
			_longitude+=axisX*Time.deltaTime;
			// While dragging, the angles are hard-clamped to the edge values.
			if(_latitude>aboveEdge)
			{
				_latitude=aboveEdge;
			}
			else if(_latitude<belowEdge)
			{
				_latitude=belowEdge;
			}
			
			if(_longitude<leftEdge)
			{
				_longitude=leftEdge;
			}
			else if(_longitude>rightEdge)
			{
				_longitude=rightEdge;
			}
		}
		else
		{
			Vector2 newSpeed=GetAvgSpeedAndSlowDown(ref axisX,ref axisZ,Time.deltaTime);
			_latitude+=newSpeed.y*Time.deltaTime;
			_longitude+=newSpeed.x*Time.deltaTime;
			
			if(_latitude>aboveEdge)
			{
				// When coasting past an edge, the overshoot is mirrored back inside and scaled by
				// boundRate, and the velocity is reversed and damped. Example: with aboveEdge -10,
				// a latitude of -8 becomes -10 + (-2)*0.3 = -10.6.
				_latitude=aboveEdge+(aboveEdge-_latitude)*boundRate;
				axisZ=-axisZ*boundRate;
			}
			else if(_latitude<belowEdge)
			{
				_latitude=belowEdge+(belowEdge-_latitude)*boundRate;
				axisZ=-axisZ*boundRate;
			}
			
			if(_longitude<leftEdge)
			{
				_longitude=leftEdge+(leftEdge-_longitude)*boundRate;
				axisX=-axisX*boundRate;
			}
			else if(_longitude>rightEdge)
			{
				_longitude=rightEdge+(rightEdge-_longitude)*boundRate;
				axisX=-axisX*boundRate;
			}
		}
		
		mTrans.localEulerAngles=new Vector3(_latitude,0,0);
		subScene.localEulerAngles=new Vector3(0,0,_longitude);
	}

	void LateUpdate()
	{
		if(isDragging)
		{
			axisX=0;
			axisZ=0;
		}
	}

	/// <summary>
	/// 计算小于0系数的移动速度
	/// </summary>
	/// <returns>平均速度 </returns>
	/// <param name="x">X.</param>
	/// <param name="z">The z coordinate.</param>
	/// <param name="deltaTime">Delta time.</param>
	private Vector2 GetAvgSpeedAndSlowDown(ref float x,ref float z,float deltaTime)
	{
		// Decays each velocity by the factor 1 - deltaTime*smooth. It zeroes a velocity below
		// minSpeed, or when the frame is long enough that the factor would turn negative. It then
		// pushes the velocity inward in proportion to how deep the angle lies in the subEdge
		// margin. x and z are updated through ref, and the return value is the mean of the old and
		// new velocity. Example: with smooth 2.5, deltaTime 0.02 and x 10, x becomes 9.5 and 9.75
		// is returned, before any edge push.
		float oldX=x;
		float oldZ=z;
		float delta=deltaTime*smooth;
		
		if(Math.Abs(x)<minSpeed || delta>1)
		{
			x=0;
		}
		else
		{
			x=x*(1-delta);
		}
		
		if(Math.Abs(z)<minSpeed || delta>1)
		{
			z=0;
		}
		else
		{
			z=z*(1-delta);
		}
		
		// Example near the edge: with aboveEdge -10 and subEdge 1, a latitude of -10.5 lies 0.5
		// into the margin, so z drops by 0.5*120*deltaTime.
		if(_latitude>aboveEdge-subEdge)
		{
			z=z-(_latitude-aboveEdge+subEdge)*slowAreaCost*deltaTime;
		}
		else if(_latitude<belowEdge+subEdge)
		{
			z=z+(belowEdge+subEdge-_latitude)*slowAreaCost*deltaTime;
		}
		
		if(_longitude<leftEdge+subEdge)
		{
			x=x+(leftEdge+subEdge-_longitude)*slowAreaCost*deltaTime;
		}
		else if(_longitude>rightEdge-subEdge)
		{
			x=x-(_longitude-rightEdge+subEdge)*slowAreaCost*deltaTime;
		}
		
		return new Vector2((x+oldX)*0.5f,(z+oldZ)*0.5f);
	}
}
