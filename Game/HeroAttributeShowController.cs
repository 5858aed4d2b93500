/*
 * Holds a hero list for the hero-attribute window and hands it to HeroAttributeShowWin, whichever
 * of SetHeroInfos or Init runs first.
 */
using UnityEngine;
using System.Collections.Generic;
using network;


public class HeroAttributeShowController : ControllerBase
{
    
    private HeroAttributeShowWin _mono;
    private List<network.hero> _heros;

    public HeroAttributeShowController()
    {
        _windowPath = new string[] { "Windows/SynchPvp/HighLadderAttribute.prefab" };
    }

    public override int Layer
    {
        get { return (int)REGION.MIDDLE + 3; }
    }

    protected override void Init()
    {
        base.Init();
       
        _mono = _mono_object.AddComponent<HeroAttributeShowWin>();
        if (_heros != null)
            _mono.SetHeroInfos(_heros);
    }

    /// <summary>
    /// Stores the list so that Init can apply it if the window is created later, and pushes it at
    /// once when the window already exists.
    /// </summary>
    public void SetHeroInfos(List<network.hero> heros)
    {
        _heros = heros;
        if (_mono != null)
        {
            _mono.SetHeroInfos(_heros);
        }
    }

}
