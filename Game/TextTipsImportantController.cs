/*
 * Reuses TextTipsController with its own prefab and moves the created window object to height
 * 1000; the null check covers Init returning early.
 */
using UnityEngine;

/// <summary>
/// 文字提示框 
/// </summary>
public class TextTipsImportantController : TextTipsController
{
    public TextTipsImportantController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/TextTipsImportant.prefab",
        };
    }
    protected override void Init()
    {
        base.Init();
        if (_mono_object != null)
            _mono_object.transform.position = new Vector3(0, 1000, 0);
    }
}
