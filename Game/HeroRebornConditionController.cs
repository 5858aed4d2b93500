/*
 * Defines the popup that shows reborn requirements on layer 3, loaded from its prefab, with
 * HeroRebornConditionWin attached once base initialisation has run.
 */
using static GameData;
using UnityEngine;

/// <summary>
/// Popup listing reborn requirements, on layer 3.
/// </summary>
public class HeroRebornConditionController:ControllerBase
{
	
	public HeroRebornConditionController ()
	{
		this._windowPath = new string[]{"Windows/Reborn/HeroRebornConditionWin.prefab"};
	}


	public override int Layer
	{
		get { return 3; }
	}

	protected override void Init ()
	{
		base.Init ();
		_mono_object.AddComponent<HeroRebornConditionWin> ();
	}
	
}
