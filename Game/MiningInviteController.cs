/*
 * Opens the invite prefab and attaches MiningInviteWin to the object made by base.Init.
 */
using static GameEvent;

/// <summary>
/// Mine invite popup on layer 3.
/// </summary>
public class MiningInviteController : ControllerBase
{
	protected MiningSelect _selectCallback = delegate{};

	public override int Layer
	{
		get { return 3; }
	}
	
	public MiningInviteController()
	{
		_windowPath = new string[]{"Windows/Mining/MiningInviteWin.prefab" };
	}
	
	protected override void Init ()
	{
		base.Init ();
		// The window gets no reference back to this controller.
		_mono_object.AddComponent<MiningInviteWin>();
	}
}
