/*
 * Tilts this object around its starting local rotation to follow the mouse. The cursor's offset
 * from screen center is eased into mRot each frame and turned into up to degrees.x of yaw and
 * degrees.y of pitch.
 */
using UnityEngine;

public class PanWithMouse : MonoBehaviour {
	
	Transform mTrans;
	Quaternion mStart;
	Vector2 mRot = Vector2.zero;
	
	public Vector2 degrees = new Vector2(5f, 3f);
	public float range = 1f;
	
	void Start () {
		mTrans = transform;
		mStart = mTrans.localRotation;
	}
	
	void Update () {
		float delta = RealTime.deltaTime;
		
		Vector3 mp = Input.mousePosition;
		float halfWidth = Screen.width * 0.5f;
		float halfHeight = Screen.height * 0.5f;
		
		// range divides the offset, so a smaller range reaches the ±1 clamp sooner, and the 0.1
		// floor keeps the division finite. Example: on a 1000-pixel-wide screen, mouse x 750 gives
		// 0.5 with range 1 and 1 with range 0.5.
		if (range < 0.1f) range = 0.1f;
		float x = Mathf.Clamp((mp.x - halfWidth) / halfWidth / range, -1f, 1f);
		float y = Mathf.Clamp((mp.y - halfHeight) / halfHeight / range, -1f, 1f);

		mRot = Vector2.Lerp(mRot, new Vector2(x, y), delta * 5f);
		mTrans.localRotation = mStart * Quaternion.Euler(-mRot.y * degrees.y, mRot.x * degrees.x, 0f);
	}
}
