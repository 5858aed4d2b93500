/*
 * Shares one wait window among callers, keyed by sign strings. Create registers a sign and builds
 * the window only if none exists, returning false when one already does. Dispose drops a sign and
 * destroys the window once no signs remain.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 等待窗口控制器
/// </summary>
public class WaitController : ControllerBase
{
    private List<string> _sign = new List<string>();

    public WaitController() : base()
    {
        _windowPath = new string[] { "CSGo/WaitWin.prefab" };
    }

    public bool Create(string sign, string tips = "")
    {
        // A sign is stored once, so several Creates with the same sign need only one Dispose.
        if (_sign.IndexOf(sign) == -1) _sign.Add(sign);
        if (_mono_object != null) return false;
        _mono_object = Object.Instantiate(MyResourceManager.GetInstance().GetResource(_windowPath[0]), _vector3, Quaternion.identity) as GameObject;
        GameObject tipsText = _mono_object.transform.Find("TextTips").gameObject;
        // The tips label shows only for non-empty text.
        tipsText.SetActive(tips != string.Empty);
        if (tips != string.Empty) tipsText.GetComponent<UILabel>().text = tips;
        return true;
    }

    public void Dispose(string sign)
    {
        _sign.Remove(sign);
        if (_sign.Count == 0)
        {
            NGUITools.Destroy(_mono_object);
            _mono_object = null;
        }
    }
}
