/*
 * Pins a UI effect to a 3D world point. The point is projected through the main camera to screen
 * space and then into the UI camera's world space, and this is redone every frame so the effect
 * follows camera movement.
 */
using UnityEngine;

public class LockOnPosFly : WindowFly
{
	protected Vector3 _origin3DPos;

	public LockOnPosFly (GameObject gameObj, Vector3 origin, float time = -1, Vector2 speedDirection = new Vector2 (), float distance = 0) : base(gameObj, origin, time, speedDirection, distance)
	{
		_origin3DPos = origin;

        _speedDirection = speedDirection;
        _speed = Vector2.Distance(new Vector2(), _speedDirection);
        _distance = distance;
        if (time < 0 && _speed > 0)
            _time = _distance / _speed;
        else
            _time = time;

        _moved = new Vector2();
	}

    public override void Start()
    {
		
		// _origin must be set before base.Start, because WindowFly.Start places the object at it.
		Vector3 worldPos = Camera.main.WorldToScreenPoint (_origin3DPos);
		_origin = SceneController._nowSceneManager._uiCam.ScreenToWorldPoint (worldPos);
		base.Start();
    }

    public override void Update(float deltaTime)
    {
		Vector3 worldPos = Camera.main.WorldToScreenPoint (_origin3DPos);
		_origin = SceneController._nowSceneManager._uiCam.ScreenToWorldPoint (worldPos);
		_origin.z = 0;
		base.Update (deltaTime);
    }
}
