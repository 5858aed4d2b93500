/*
 * Runs the guild creation window and handles the server's create reply. On success it closes this
 * window and opens the guild main window. On failure it shows the server's error text.
 */
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

public class GuildCreateController : ControllerBase
{
    /// <summary>
    /// Kept in a field so Dispose removes the same delegate instance that Init added.
    /// </summary>
    private ProtoCallbackEvent createHandler;
    private GuildCreateWin _win;

    public GuildCreateController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildCreateWin.prefab" };
    }

    public override int Layer
    {
        get
        {
            return (int)FormLayer.FORM_NORMAL_MID;
        }
    }
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<GuildCreateWin>();
        _win.Controller = this;

        createHandler = new GameEvent.ProtoCallbackEvent(OnGuildCreateBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_GUILD_CREATE_BACK, createHandler);
    }

    private void OnGuildCreateBack(object msg)
    {
        int result = (int)(((sc_guild_create_back)msg).result);
        // Here 1 means success. Every other result shows err_msg from the reply.
        if (result != 1)
	    {
            TipsUtils.ShowTextTips(((sc_guild_create_back)msg).err_msg, null, "关闭");
	    } else {
            // The create window is closed first and then the main guild window is opened.
            WindowManager.GetInstance().CloseWindow("GuildCreateWin");
            WindowManager.GetInstance().OpenWindow("GuildMainWin");
        }
    }
    
    public override void Dispose()
    {
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_GUILD_CREATE_BACK, createHandler);
        
        base.Dispose();
    }
}
