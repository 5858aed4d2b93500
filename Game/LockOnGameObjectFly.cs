/*
 * A fly effect that tracks a game object plus an offset. It re-reads that object's position every
 * frame and destroys itself once the object is gone.
 */
using UnityEngine;

public class LockOnGameObjectFly : LockOnPosFly
{
	public GameObject _baseObj;
	public Vector3 _posOff;

	/// <summary>
	/// baseObj must exist at construction, because its position seeds the base origin.
	/// </summary>
	public LockOnGameObjectFly (GameObject gameObj, GameObject baseObj, Vector3 posOff = new Vector3 (), float time = -1, Vector2 speedDirection = new Vector2 (), float distance = 0)
        : base(gameObj, baseObj.transform.position + posOff, time, speedDirection, distance)
	{
		_baseObj = baseObj;
		_posOff = posOff;
	}

    public override void Start()
    {
        _origin3DPos = _baseObj.transform.position + _posOff;
        base.Start();
    }

    public override void Update(float deltaTime)
    {
		if (_baseObj == null)
		{
			Destroy ();
			return;
		}
		
        _origin3DPos = _baseObj.transform.position + _posOff;
        base.Update(deltaTime);
    }
}
