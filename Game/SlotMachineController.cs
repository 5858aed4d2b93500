/// <summary>
/// Opens the slot machine window prefab and attaches SlotMachineWin to its object in Init.
/// </summary>
public class SlotMachineController : ControllerBase {
	
	public SlotMachineController()
	{
		_windowPath = new string[] {"Windows/SlotMachineWin.prefab"};
	}
	
	public override int Layer
	{
		get{ return (int)REGION.MIDDLE + 3;}
	}
	
	protected override void Init ()
	{
		base.Init ();
		_mono_object.AddComponent<SlotMachineWin>();
	}
}
