/*
 * Opens the rules prefab and attaches MiningRuleWin, without a controller reference, to the object
 * made by base.Init.
 */
using static GameEvent;

/// <summary>
/// Mine rules popup on layer 3.
/// </summary>
public class MiningRuleController : ControllerBase
{

	public override int Layer
	{
		get { return 3; }
	}
	
	public MiningRuleController()
	{
		_windowPath = new string[]{"Windows/Mining/MiningRuleWin.prefab" };
	}
	
	protected override void Init ()
	{
		base.Init ();
		_mono_object.AddComponent<MiningRuleWin>();
	}
}
