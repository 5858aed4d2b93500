/*
 * Base class for UI fly effects. FlyTextManager polls its _destroyed flag to drop finished entries
 * from its lists.
 */
using UnityEngine;


public class FlyTextBase
{
	protected GameObject _gameObj;
	public bool _destroyed;
	protected float _time;

	protected Timer _destroyTimer;

	protected FlyTextBase (GameObject gameObj)
	{
		_gameObj = gameObj;
		_destroyed = false;
	}

	public GameObject FlyObject
	{
		get { return _gameObj; }
	}

    public float Time
    {
        get { return _time; }
    }

    public virtual void Start()
    {
		// When _time is zero or negative, no timer is created, so the effect lives until it is
		// destroyed elsewhere.
		if (_time > 0)
        {
			_destroyTimer = new Timer (_time, Destroy, 1, true);
		}
    }

    public virtual void Update(float deltaTime)
    {
	}

	public virtual void Destroy ()
	{
		_destroyed = true;
		if (_destroyTimer != null)
			_destroyTimer._active = false;
		Object.Destroy (_gameObj);
	}
}
