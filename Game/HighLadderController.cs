/*
 * Drives the ladder window and the lookup of another player's heroes. RequestHeroAttribute sends a
 * ladder or fair-PvP request depending on SynchPvpWin.SynchPvpType and shows a wait window.
 * Whichever reply arrives hides that wait window, passes the hero list to the HeroAttributeShowWin
 * controller and opens that window. Init registers both reply handlers and Dispose removes them.
 */
using UnityEngine;
using network;

public class HighLadderController : ControllerBase
{

    public HighLadderController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderWin.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 2; }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<HighLadderWin>();
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_LADDER_PLAYER_HERO_INFO, OnCheckHeroAttribute);        
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_FAIR_PLAYER_HERO_INFO, OnCheckFairPvpHeroAttribute);
    }

    public void RequestHeroAttribute(string uuid)
    {
        // Type 1 selects the ladder protocol; every other value falls through to the fair-PvP
        // protocol.
        if (SynchPvpWin.SynchPvpType == 1)
        {
            cs_ladder_player_heros_info ladderInfo = new cs_ladder_player_heros_info();
            ladderInfo.player_uuid = uuid;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_LADDER_PLAYER_HEROS_INFO, ladderInfo);
        }
        else
        {
            cs_fair_player_heros_info fairInfo = new cs_fair_player_heros_info();
            fairInfo.player_uuid = uuid;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FAIR_PLAYER_HEROS_INFO, fairInfo);
        }

        //show waitwin
        TipsUtils.ShowWaitWin("RequestHeroAttribute");
    }

    void OnCheckHeroAttribute(object proto)
    {
        //hide waitwin
        TipsUtils.HideWaitWin("RequestHeroAttribute");

        sc_update_ladder_player_hero_info heroMsg = proto as sc_update_ladder_player_hero_info;


        // The list is set before AddWindow, so the attribute controller already holds it when its
        // Init runs, or pushes it straight into a window that is already open.
        HeroAttributeShowController heroAttContoller = (HeroAttributeShowController)ControlerManager.GetControler("HeroAttributeShowWin");
        heroAttContoller.SetHeroInfos(heroMsg.list);
        WindowManager.GetInstance().AddWindow("HeroAttributeShowWin");
    }

    /// <summary>
    /// Same flow as OnCheckHeroAttribute, for the fair-PvP reply type.
    /// </summary>
    void OnCheckFairPvpHeroAttribute(object proto)
    {
        //hide waitwin
        TipsUtils.HideWaitWin("RequestHeroAttribute");

        sc_update_fair_player_hero_info heroMsg = proto as sc_update_fair_player_hero_info;


        HeroAttributeShowController heroAttContoller = (HeroAttributeShowController)ControlerManager.GetControler("HeroAttributeShowWin");
        heroAttContoller.SetHeroInfos(heroMsg.list);
        WindowManager.GetInstance().AddWindow("HeroAttributeShowWin");
    }

    public override void Dispose()
    {
        base.Dispose();        
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_UPDATE_LADDER_PLAYER_HERO_INFO, OnCheckHeroAttribute);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_UPDATE_FAIR_PLAYER_HERO_INFO, OnCheckFairPvpHeroAttribute);
    }
}
