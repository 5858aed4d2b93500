/*
 * Shows floating text labels. ShowFly asks for the window on each call. Until the window's
 * component exists, the request is buffered in FlyList, and Init replays the buffer and then
 * clears it.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlyLabelController : ControllerBase
{
    FlyLabelWin _mono = null;

    List<FlyVO> FlyList = new List<FlyVO>();

    public FlyLabelController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[] { "Windows/Tips/FlyLabel.prefab" };
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<FlyLabelWin>();
        _mono.Controller = this;
        // _mono is set just above, so each replayed call goes to the window and not back into
        // FlyList.
        foreach (FlyVO fv in FlyList)
        {
            ShowFly(fv.text, fv.pos, fv.intervalTime, fv.playTime);
        }
        FlyList.Clear();
    }

    public void ShowFly(List<string> text, Vector3 pos, float intervalTime = 0.4f, float playTime = 1.2f)
    {
        Create();
        if (_mono == null)
        {
            FlyVO fv = new FlyVO();
            fv.text = text;
            fv.pos = pos;
            fv.intervalTime = intervalTime;
            fv.playTime = playTime;
            FlyList.Add(fv);
        }
        else
        {
            _mono.ShowFly(text, pos, intervalTime, playTime);
        }
    }

}

/// <summary>
/// Arguments of one buffered ShowFly call.
/// </summary>
class FlyVO
{
    public List<string> text;
    public Vector3 pos;
    public float intervalTime;
    public float playTime;
}
