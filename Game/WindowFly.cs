/*
 * Moves a UI object from an origin along speedDirection until distance is used up. Its position is
 * the origin plus the accumulated _moved offset, with z always 0.
 */
using UnityEngine;

public class WindowFly : FlyTextBase
{
	protected Vector3 _origin;
	protected Vector2 _speedDirection;
	protected float _speed;
	protected float _distance;
	protected Vector2 _moved;

	public WindowFly (GameObject gameObj, Vector3 origin, float time = -1, Vector2 speedDirection = new Vector2 (), float distance = 0) : base(gameObj)
	{
		_origin = origin;
		_speedDirection = speedDirection;
		_speed = Vector2.Distance (new Vector2 (), _speedDirection);
		_distance = distance;
		// With time -1, speedDirection (3,4) and distance 10, speed is 5 and _time becomes 2.
		if (time < 0 && _speed > 0)
			_time = _distance / _speed;
		else
			_time = time;

        _moved = new Vector2();
	}

    public override void Start()
    {
        _origin.z = 0;
		_gameObj.transform.position = _origin;
		base.Start();
    }

    public override void Update(float deltaTime)
    {
		if (_distance > 0)
		{
			if (_distance > _speed * deltaTime)
			{
                _moved += _speedDirection * deltaTime;
				_distance -= _speed * deltaTime;
			}
			else
			{
				// The last step is shortened so it lands exactly on distance. With speed 5,
				// distance 1 and deltaTime 0.5, deltaTime becomes 0.2 and the move is 0.2 times
				// speedDirection.
				deltaTime = _distance / _speed;
                _moved += _speedDirection * deltaTime;
				_distance = 0;
			}
		}
		_gameObj.transform.position = new Vector3 (_origin.x + _moved.x, _origin.y + _moved.y);
    }
}
