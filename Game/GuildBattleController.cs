/*
 * Runs the guild battle window and ties the guild battle update event to the window's UpdateInfo
 * while it is open.
 */
using static GameConfig;
using static GameEvent;
using network;
using UnityEngine;

public class GuildBattleController : ControllerBase
{
    private ProtoCallbackEvent createHandler;
    private GuildBattleWin _win;

    public GuildBattleController()
    {
        this._windowPath = new string[] { "Windows/Guild/GuildBattleWin.prefab" };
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
        _win = _mono_object.AddComponent<GuildBattleWin>();
        _win.Controller = this;
        // Subscribes the window method itself, so Dispose must remove it before base.Dispose
        // releases the window.
        GameData.MY_GUILD.GuildTuitu.updateGuildBattle += _win.UpdateInfo;
    }

    public override void Dispose()
    {
        GameData.MY_GUILD.GuildTuitu.updateGuildBattle -= _win.UpdateInfo;
        base.Dispose();
    }
}
