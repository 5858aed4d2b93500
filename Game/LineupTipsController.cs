/*
 * Attaches LineupTipsWin to the window object and links it back; Msg (untyped) and Type are public
 * fields callers fill directly.
 */
using UnityEngine;
using network;
/// <summary>
/// 阵容提示框 
/// </summary>
public class LineupTipsController : ControllerBase
{
	public object Msg;
	public int Type;
    public LineupTipsController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/LineupTips.prefab",
        };
    }
    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<LineupTipsWin>().Controller = this;
    }
}
