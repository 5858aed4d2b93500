using UnityEngine;

public class BaseData : MonoBehaviour {

	public ObjectBase _objBase;

	// Use this for initialization
	void Start () {
		// Runs once on the first frame after the view exists, so role setup that needs live
		// components can happen here rather than in the constructor.
		_objBase.RunInFisrtFrame();
	}
}
