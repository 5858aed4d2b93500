/*
 * Runs the lineup window for a PvP match. Init attaches HighLadderLineupWin, sends a
 * prepare-fighting request for the ladder (SynchPvpType 1) or fair-PvP mode, and registers
 * handlers for the prepare reply, the per-player hero lists and the hero-choice acknowledgement of
 * both modes. Each handler forwards its message to the window, and Dispose removes all six
 * registrations.
 */
using UnityEngine;
using network;

public class HighLadderLineupController : ControllerBase
{
    private HighLadderLineupWin _mono;

    public HighLadderLineupController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderLineup.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 2; }
    }

    protected override void Init()
    {
        base.Init();
        _mono = _mono_object.AddComponent<HighLadderLineupWin>();
        // One prepare request is sent per Init, and the mode chosen here decides which of the two
        // prepare-reply handlers receives the answer.
        if (SynchPvpWin.SynchPvpType == 1)
        {
            network.cs_prepare_fighting msg = new network.cs_prepare_fighting();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PREPARE_FIGHTING, msg);
        }
        else
        {
            network.cs_fair_prepare_fighting msg = new network.cs_fair_prepare_fighting();
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FAIR_PREPARE_FIGHTING, msg);
        }
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PREPARE_FIGHTING_BACK,OnFightingCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_LADDER_HERO_IN_WAR, OnUpdateHeroInfos);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LADDER_CHOOSE_HERO, OnChooseHeroCallBack);      
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FAIR_PREPARE_FIGHTING_BACK, OnFairPvpFightingCallBack);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR, OnFairPvpUpdateHeroInfos);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_FAIR_CHOOSE_HERO, OnChooseHeroCallBack);
    }

    void OnFightingCallBack(object proto)
    {
        sc_prepare_fighting_back msg = proto as sc_prepare_fighting_back;
        // A result of 0 means the preparation succeeded; an is_choose of 1 is passed as true and
        // any other value as false.
        if (msg.result == 0)
        {           
            //prepare success
            _mono.RedayChooseHero(msg.is_choose == 1 ? true : false);
        }
        else
        {
            Debug.LogError("OnFightingCallBack error");
        }
    }

    void OnUpdateHeroInfos(object proto)
    {
        sc_update_ladder_hero_in_war msg = proto as sc_update_ladder_hero_in_war;
        _mono.UpdateBattleHeroInfos(msg.player_uuid, msg.list);
    }

    /// <summary>
    /// Shared by the ladder and fair-PvP choose-hero replies; it ignores the message body, hides
    /// the "ChooseHero" wait window and has the window redraw its chosen heroes.
    /// </summary>
    void OnChooseHeroCallBack(object proto)
    {
        TipsUtils.HideWaitWin("ChooseHero");

        _mono.UpdateBattleHeroShow();
        
    }

    /// <summary>
    /// Mirror of OnFightingCallBack for the fair-PvP reply type, with the same result and is_choose
    /// rules and the same log text.
    /// </summary>
    void OnFairPvpFightingCallBack(object proto)
    {
        sc_fair_prepare_fighting_back msg = proto as sc_fair_prepare_fighting_back;
        if (msg.result == 0)
        {           
            //prepare success
            _mono.RedayChooseHero(msg.is_choose == 1 ? true : false);
        }
        else
        {
            Debug.LogError("OnFightingCallBack error");
        }
    }

    /// <summary>
    /// Fair-PvP counterpart of OnUpdateHeroInfos, routed to the window's separate fair-PvP update
    /// method.
    /// </summary>
    void OnFairPvpUpdateHeroInfos(object proto)
    {
        sc_update_fair_hero_in_war msg = proto as sc_update_fair_hero_in_war;
        _mono.UpdateFairPvpBattleHeroInfos(msg.player_uuid, msg.list);
    }

    public override void Dispose()
    {
        base.Dispose();
        // Each removal pairs with a registration in Init; OnChooseHeroCallBack is removed twice
        // because it was registered under two protocol ids.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_PREPARE_FIGHTING_BACK, OnFightingCallBack);       
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_UPDATE_LADDER_HERO_IN_WAR, OnUpdateHeroInfos);       
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_LADDER_CHOOSE_HERO, OnChooseHeroCallBack);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FAIR_PREPARE_FIGHTING_BACK, OnFairPvpFightingCallBack);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_UPDATE_FAIR_HERO_IN_WAR, OnFairPvpUpdateHeroInfos);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_FAIR_CHOOSE_HERO, OnChooseHeroCallBack);
    }

}
