/*
 * Loads the reborn tips prefab on layer 4 and attaches a HeroRebornTipsWin component during Init,
 * with no back-reference to this controller.
 */
using static GameData;
using UnityEngine;

public class HeroRebornTipsController:ControllerBase
{
	public HeroRebornTipsController ()
	{
		_windowPath = new string[]{"Windows/Reborn/HeroRebornTipsWin.prefab"};
	}

	public override int Layer
	{
		get { return 4; }
	}

	protected override void Init ()
	{
		base.Init ();
		_mono_object.AddComponent<HeroRebornTipsWin> ();
	}

}
