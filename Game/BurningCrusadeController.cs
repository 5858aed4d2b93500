/*
 * Controls the main expedition window on layer 1. It attaches the window behaviour in Init,
 * refreshes it whenever expedition info changes, and drops that subscription on Dispose.
 */
using UnityEngine;

public class BurningCrusadeController : ControllerBase
{
    private CrusadeMainWin _cmw;

    public BurningCrusadeController()
    {
        _windowPath = new string[] { "Windows/Crusade/BurningCrusade.prefab" };
        // The window's unlock level comes from the "YuanZheng" feature entry.
        _openLevel = FeatureManager.Instance.GetFeatureOpenLevel("YuanZheng");
    }

    public override int Layer
    {
        get { return 1; }
    }

    private void AddEventListener()
    {
        GameData.EXPEDITION_DATA.ExpeditionStartBack += new DataEvent.ProtoSignalWithParams(ExpeditionStartBack);
    }

    private void CrusadeInforUpdate()
    {
        if (_cmw != null)
        {
            _cmw.UpdateData();
        }
    }

    private void ExpeditionStartBack(object[] param)
    {
        // The first parameter is the success flag. On failure a text tip is shown, and on success
        // the result is only logged.
        if ((bool)param[0])
        {
            Debug.Log("进入远征成功");
        }
        else
        {
            TipsUtils.ShowTextTips("进入远征失败", null, "关闭");
        }
    }

    protected override void Init()
    {
        base.Init();
        // The component is added only when the prefab object exists; otherwise _cmw stays null and
        // updates are ignored.
        if (_mono_object)
        {
            _cmw = _mono_object.AddComponent<CrusadeMainWin>();
        }
        GameData.EXPEDITION_DATA.CrusadeInforUpdate += new DataEvent.ProtoSignal(CrusadeInforUpdate);
    }

    public override void Dispose()
    {
        base.Dispose();
        // This removes the handler that Init added, so a closed window no longer receives
        // refreshes.
        GameData.EXPEDITION_DATA.CrusadeInforUpdate -= new DataEvent.ProtoSignal(CrusadeInforUpdate);
    }
}
