/*
 * Runs the equipment detail popup, which hosts the attribute, strengthen and transfer panels over
 * one shared controller. Awake attaches the three panel components, and Start hands each of them
 * the controller and this window before filling them. The Update methods let callers refresh a
 * single panel. Clicking the mask or calling OnClose closes the window through the window manager.
 */
using UnityEngine;

/// <summary>
/// 神装界面的神装详细信息弹框
/// </summary>
public class MiraculousInfoWin : MonoBehaviour
{
    private MiraculousInfoController _controller;
    private MiraculousAttribute _attribute;//神装属性
    private MiraculousStrengthen _strengthen;//神装强化
    private MiraculousTransfer _transfer;//神装转移


    void Awake()
    {
        Transform backgroundTransform = transform.Find("Background");
        _attribute = backgroundTransform.Find("AttributePanel").gameObject.AddComponent<MiraculousAttribute>();//神装属性
        _strengthen = backgroundTransform.Find("StrengthenPanel").gameObject.AddComponent<MiraculousStrengthen>();//神装强化
        _transfer = backgroundTransform.Find("TransferPanel").gameObject.AddComponent<MiraculousTransfer>();//神装转移

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

    }

    /// <summary>
    /// Controller must already be set here, since each panel's Init reads it.
    /// </summary>
    void Start()
    {
        _attribute.Controller = _controller;
        _attribute.Parent = this;
        _strengthen.Controller = _controller;
        _strengthen.Parent = this;
        _transfer.Controller = _controller;
        _transfer.Parent = this;
        // Links come first because every Init reads the controller and the parent.
        UpdateInfo();
    }

    /// <summary>
    /// 更新界面
    /// </summary>
    public void UpdateInfo()
    {
        _attribute.Init();
        _strengthen.Init();
        _transfer.Init();
    }

    /// <summary>
    /// 更新强化信息
    /// </summary>
    public void UpdateStrengthen()
    {
        _strengthen.UpdateMiraculous();
    }

    /// <summary>
    /// 更新转移信息
    /// </summary>
    public void UpdateTransfer()
    {
        _transfer.UpdateSelectEquip(true);
    }


    public void OnClose(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        // The window manager is given this class's name as the window key.
        WindowManager.GetInstance().CloseWindow(GetType().Name);
    }

    public MiraculousInfoController Controller
    {
        set { _controller = value; }
    }
}
