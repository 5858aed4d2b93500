/*
 * Loads a small floating model chosen by a role's first talent and camp, parents it under a given
 * object, and then either lets it wander at random around an anchor point taken from the art table
 * (LEISURE) or copies the parent's current animation clip (FOLLOW). Both SetInfo overloads build
 * the prefab path and request a load with LoadFlyPendantComplete as the callback. That callback
 * creates and places the instance. Update does nothing while _flyPendant is null. OnDestroy
 * removes the instance and unloads the path, and SetInfo calls it first when it replaces a pendant
 * that already exists.
 */
using UnityEngine;
using System;

public class FlyPendant : MonoBehaviour
{
	public enum Type
	{
		LEISURE = 0,
		FOLLOW = 1,
	}
	
	
	/// <summary>
	/// 类型
	/// </summary>
	private Type _type;
	
	/// <summary>
	/// 资源路径
	/// </summary>
	private string _path;
	
	
	/// <summary>
	/// 飘浮物体
	/// </summary>
	private Transform _flyPendant;
	/// <summary>
	/// 飘浮物体的Animation
	/// </summary>
	private Animation _flyPendantAction;
	
	/// <summary>
	/// 父对象
	/// </summary>
	private GameObject _parent;
	
	
	/// <summary>
	/// rolename
	/// </summary>
	private string _roleAsset;
	/// <summary>
	/// 移动范围半径
	/// </summary>
	private float _activeRadius;
	/// <summary>
	/// 移动范围最小半径
	/// </summary>
	private float _minRadius;
	
	
	/// <summary>
	/// 原始位置
	/// </summary>
	private Vector3 _originPoint;
	/// <summary>
	/// 当前位置
	/// </summary>
	private Vector3 _nowPoint;
	/// <summary>
	/// 目标位置
	/// </summary>
	private Vector3 _nextPoint;
	
	
	/// <summary>
	/// x轴移动速度
	/// </summary>
	private float _xSpeed;
	/// <summary>
	/// y轴移动速度
	/// </summary>
	private float _ySpeed;
	/// <summary>
	/// z轴移动速度
	/// </summary>
	private float _zSpeed;
	
	
	/// <summary>
	/// 到达目标点后的停留时间
	/// </summary>
	private int _stayTime;
	
	
	public void SetInfo(Type type, DataRole role, GameObject parent)
	{
		// A role with no talents returns at once and leaves any earlier pendant in place.
		if(role.TalentList.Count == 0)
		{
			return;
		}
		
		if (_flyPendant != null)
		{
			OnDestroy();
		}
		
		_parent = parent;
		_roleAsset = role.Asset;
		_type = type;
		_activeRadius = GameConfig.art_roles[_roleAsset].small_model_scope;
		_minRadius = 0.3f;
		
		int category = GameConfig.hero_category[role.Category].camp;
		string roleAsset = string.Empty;
		
		// Camp 1 selects effect_1 and camp 2 selects effect_2; any other camp leaves the name
		// empty, which gives the path "Role//M.prefab".
		if (category == 1)
		{
			roleAsset = GameConfig.talent_params[role.TalentList[0].Id].effect_1;
		}
		else if (category == 2)
		{
			roleAsset = GameConfig.talent_params[role.TalentList[0].Id].effect_2;
		}
		
		_path = "Role/" + roleAsset + "/" + roleAsset + "M.prefab";
		// The completion callback needs _path and _parent, so both are set before this call.
		MyResourceManager.GetInstance().LoadResources(_path, "FlyPendant", LoadFlyPendantComplete);
	}
	
	public void SetInfo(Type type, int talentId, string roleAsset, int roleCategory, GameObject parent)
	{
		if (_flyPendant != null)
		{
			OnDestroy();
		}
		
		_parent = parent;
		_roleAsset = roleAsset;
		_type = type;
		_activeRadius = GameConfig.art_roles[_roleAsset].small_model_scope;
		_minRadius = 0.3f;
		
		int category = GameConfig.hero_category[roleCategory].camp;
		string roleAssetPendant = string.Empty;
		
		if (category == 1)
		{
			roleAssetPendant = GameConfig.talent_params[talentId].effect_1;
		}
		else if (category == 2)
		{
			roleAssetPendant = GameConfig.talent_params[talentId].effect_2;
		}
		
		_path = "Role/" + roleAssetPendant + "/" + roleAssetPendant + "M.prefab";
		MyResourceManager.GetInstance().LoadResources(_path, "FlyPendant", LoadFlyPendantComplete);
	}
	
	private void LoadFlyPendantComplete()
	{
		_flyPendant = ((GameObject)Instantiate(MyResourceManager.GetInstance().GetResource(_path))).transform;
		_flyPendant.parent = _parent.transform;
		
		_unit_of_art_roles artRole = GameConfig.art_roles[_roleAsset];
		// All three points start at the anchor, so the first LEISURE frame counts as arrived and
		// begins a stay before the first path.
		_nowPoint = _nextPoint = _originPoint = VectorUtils.ConvertFloatsToVector3(artRole.small_model_point);
		_flyPendant.localPosition = _originPoint;
		_flyPendant.localRotation = new Quaternion();
		
		_flyPendantAction = _flyPendant.GetComponent<Animation>();
		_flyPendantAction.Play("idle");
		
		SetStayTime();
	}
	
	// 每次新走一条
	private void OnPath()
	{
		// 随机xyz坐标，不要太近
		float x;
		// Draws each axis again until it is at least _minRadius from the current position; this
		// needs the 2×_activeRadius range to contain such a value.
		do
		{
			x = UnityEngine.Random.Range(_originPoint.x - _activeRadius, _originPoint.x + _activeRadius);
		} while (x - _nowPoint.x > -_minRadius && x - _nowPoint.x < _minRadius);
		
		float y;
		do
		{
			y = UnityEngine.Random.Range(_originPoint.y - _activeRadius, _originPoint.y + _activeRadius);
		} while (y - _nowPoint.y > -_minRadius && y - _nowPoint.y < _minRadius);
		
		float z;
		do
		{
			z = UnityEngine.Random.Range(_originPoint.z - _activeRadius, _originPoint.z + _activeRadius);
		} while (z - _nowPoint.z > -_minRadius && z - _nowPoint.z < _minRadius);
		
		_nextPoint = new Vector3(x, y, z);
		
		// 根据坐标差计算速度
		_xSpeed = (x - _nowPoint.x) / 3 * Time.deltaTime;
		_ySpeed = (y - _nowPoint.y) / 3 * Time.deltaTime;
		_zSpeed = (z - _nowPoint.z) / 3 * Time.deltaTime;
		
		_flyPendantAction.CrossFade("run");
	}
	
	// 赋值stayTime
	private void SetStayTime()
	{
		// The stay is counted in frames: for example, 4.5 s at deltaTime 0.02 gives 225 frames.
		_stayTime = (int)(UnityEngine.Random.Range(3f, 6f) / Time.deltaTime);
	}
	
	
	// Update is called once per frame
	void Update()
	{
		if (_flyPendant == null)
		{
			return;
		}
		
		switch (_type)
		{
			case Type.LEISURE:
				// 到指定点后，等待一会，再继续下一点
				if ((_nowPoint.x <= _nextPoint.x + 0.1f && _nowPoint.x >= _nextPoint.x - 0.1f)
					&& (_nowPoint.y <= _nextPoint.y + 0.1f && _nowPoint.y >= _nextPoint.y - 0.1f)
					&& (_nowPoint.z <= _nextPoint.z + 0.1f && _nowPoint.z >= _nextPoint.z - 0.1f))
				{
					_flyPendantAction.CrossFade("idle");
					
					if (_stayTime > 0)
					{
						_flyPendant.localRotation = new Quaternion();
						_stayTime--;
						return;
					}
					
					SetStayTime();
					OnPath();
				}
				
				// Moves by the fixed per-frame step with no clamping; stopping relies on the 0.1
				// arrival tolerance.
				Vector3 originPoint = new Vector3(_nowPoint.x + _xSpeed, _nowPoint.y + _ySpeed, _nowPoint.z + _zSpeed);
				_flyPendant.localPosition = originPoint;
				_nowPoint = originPoint;
				
				// Faces the heading on the horizontal plane only, ignoring height.
				_flyPendant.localRotation = Quaternion.LookRotation(new Vector3(_nextPoint.x, 0, _nextPoint.z) - new Vector3(_nowPoint.x, 0, _nowPoint.z));
				
				break;
			case Type.FOLLOW:
				// Checks the parent's clips in a fixed order and copies the first one playing; if
				// none matches, the pendant keeps its current clip.
				Animation otherAction = _parent.GetComponent<Animation>();
				
				if (otherAction.IsPlaying("idle"))
				{
					_flyPendantAction.CrossFade("idle");
				}
				else if (otherAction.IsPlaying("idle01"))
				{
					_flyPendantAction.CrossFade("idle01");
				}
				else if (otherAction.IsPlaying("attack"))
				{
					_flyPendantAction.CrossFade("attack");
				}
				else if (otherAction.IsPlaying("attack01"))
				{
					_flyPendantAction.CrossFade("attack01");
				}
				else if (otherAction.IsPlaying("run"))
				{
					_flyPendantAction.CrossFade("run");
				}
				else if (otherAction.IsPlaying("hit"))
				{
					_flyPendantAction.CrossFade("hit");
				}
				else if (otherAction.IsPlaying("die"))
				{
					_flyPendantAction.CrossFade("die");
				}
				else if (otherAction.IsPlaying("attidle"))
				{
					_flyPendantAction.CrossFade("attidle");
				}
				else if (otherAction.IsPlaying("dash"))
				{
					_flyPendantAction.CrossFade("dash");
				}
				break;
		}
	}
	
	void OnDestroy()
	{
		if(_flyPendant != null)
		{
			Destroy(_flyPendant.gameObject);
		}
		
		// Unloads with the same tag used for loading, and runs before SetInfo replaces _path, so
		// the old resource is the one released.
		MyResourceManager.GetInstance().UnloadResources(_path, "FlyPendant");
	}
}
