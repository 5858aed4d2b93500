/*
 * Opens the record prefab and attaches MiningRecordWin to the object made by base.Init.
 */
using static GameEvent;

/// <summary>
/// Mine record popup on layer 3.
/// </summary>
public class MiningRecordController : ControllerBase
{
	protected MiningSelect _selectCallback = delegate{};
	
	public override int Layer
	{
		get { return 3; }
	}

	public MiningRecordController()
	{
		_windowPath = new string[]{"Windows/Mining/MiningRecordWin.prefab" };
	}
	
	protected override void Init ()
	{
		base.Init ();
		// No controller reference is handed to the window.
		_mono_object.AddComponent<MiningRecordWin>();
	}
}
