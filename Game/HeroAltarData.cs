/*
 * Registers a handler for the hero altar info message when constructed. The handler stores how
 * many altar entries arrived and passes the message to the HeroAltarWin controller. It then
 * refreshes the main window's activity bar.
 */
using static GameEvent;
using NetWork;

public class HeroAltarData
{
    private int _altarIconOpen;


    public HeroAltarData()
    {
        Init();
    }

    public int AltarIconOpen
    {
        get { return _altarIconOpen; }
        set { _altarIconOpen = value; }
    }

    private void Init()
    {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_ALTAR_INFO, OnHeroAltarInfo);

    }

    private void OnHeroAltarInfo(object proto)
    {
        network.sc_hero_altar_info heroAltarInfo = proto as network.sc_hero_altar_info;
        _altarIconOpen = heroAltarInfo.hero_altar_list.Count;

        HeroAltarController hero = ControlerManager.GetControler("HeroAltarWin") as HeroAltarController;
        hero.HeroAltarInfo = heroAltarInfo;
        MainControler mainCon = ControlerManager.GetControler("MainWin") as MainControler;
        // The refresh waits until the main view exists and its icon positions are set up.
        if (mainCon.Mono != null && mainCon.Mono.IsIconsPosInited)
        {
            mainCon.Mono.UpdateActivityBar();
        }
    }

}
