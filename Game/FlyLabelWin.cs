/*
 * Shows a batch of floating labels, each a copy of the "Fly" template, starting one after another,
 * and disposes the whole window through its controller once the last has finished. _time holds the
 * moment of disposal: Awake sets it one second ahead, and ShowFly pushes it later as labels are
 * added.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlyLabelWin : MonoBehaviour {
    public FlyLabelController Controller;

    private GameObject _res;
    private Transform _myTransform;

    private float _time;

    void Awake()
    {
        _myTransform = transform;
        _res = _myTransform.Find("Fly").gameObject;

        _time = Time.time + 1;
    }

	void Start () {
        
    }

	void LateUpdate () {
	    if(_time < Time.time)
        {
            Controller.Dispose();
        }
	}


    public void ShowFly(List<string> text, Vector3 pos, float intervalTime = 0.4f, float playTime = 1.2f)
    {
        int i = 0;
        foreach(string txt in text)
        {
            // i starts at 1, so even the first label waits one interval.
            i++;
            GameObject go = Instantiate(_res);
            go.transform.parent = _myTransform;
            go.transform.localPosition = pos;
            go.transform.localScale = Vector3.one;
            go.AddComponent<FlyLabelComponent>().ShowFly(txt, intervalTime * i, playTime);
            // End time of this label; e.g. three labels with 0.4 and 1.2 give a last end 2.4
            // seconds after the call, which the window keeps only if it is later than the current
            // deadline.
            _time = Mathf.Max(Time.time + intervalTime * i + playTime, _time);
        }
            
    }

}
