/*
 * Shows the infinite-mode save window on layer 3 and handles the read-archive reply while open. On
 * success it closes itself and continues battle entry through
 * InfiniteMainController.CheckEnterBattle. On failure it shows a text tip. The reply handler is
 * added in Init and removed in Dispose.
 */
using UnityEngine;

public class InfiniteSaveController : ControllerBase
{
    public InfiniteSaveController() {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteSaveWin.prefab"
        };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE, OnReadArchiveBack);

        _mono_object.AddComponent<InfiniteSaveWin>();
    }

    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_CHALLENGE_READ_ARCHIVE, OnReadArchiveBack);	
		base.Dispose();
    }

    void OnReadArchiveBack(object msg)
    {
        // The wait window under this key is hidden whatever the result.
        TipsUtils.HideWaitWin("cs_challenge_read_archive");
        network.sc_challenge_read_archive p = msg as network.sc_challenge_read_archive;
        // A result of 0 means the archive was read.
        if (p.result == 0)
        {
            WindowManager.GetInstance().CloseWindow("InfiniteSaveWin");
            // Finds the main controller by window name, so the bonus or difficulty check runs on
            // the data just loaded.
            InfiniteMainController infc = (InfiniteMainController)ControlerManager.GetControler("InfiniteMainWin");
            infc.CheckEnterBattle();
        }
        else
        {
            TipsUtils.ShowTextTips("读档失败", null, "关闭");
        }
    }
}
