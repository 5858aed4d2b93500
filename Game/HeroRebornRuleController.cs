/// <summary>
/// Loads the reborn rule prefab and, on Init, attaches a HeroRebornRuleWin component without
/// linking it back to this controller.
/// </summary>
public class HeroRebornRuleController:ControllerBase
{
	public HeroRebornRuleController ()
	{
		this._windowPath = new string[]{"Windows/Reborn/HeroRebornRuleWin.prefab"};
	}

	protected override void Init ()
	{
		base.Init ();
		_mono_object.AddComponent<HeroRebornRuleWin> ();
	}
}
