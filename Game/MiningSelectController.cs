/*
 * Holds the callback for the mining select window. It starts as an empty delegate, so it can be
 * invoked before SetParam replaces it with param[0]. Empty parameters keep the current callback.
 */
using static GameEvent;

public class MiningSelectController : ControllerBase
{
	protected MiningSelect _selectCallback = delegate{};
	
	public override int Layer
	{
		get { return 3; }
	}
	
	public MiningSelect SelectCallback
	{
		get{ return this._selectCallback;}
	}

	public MiningSelectController()
	{
		_windowPath = new string[]{"Windows/Mining/MiningSelectWin.prefab" };
	}
	
	protected override void Init ()
	{
		base.Init ();
		MiningSelectWin win = _mono_object.AddComponent<MiningSelectWin>();
		win.Controller = this;
	}

	public override void SetParam (object[] param)
	{
		if (param != null && param.Length > 0)
		{
			_selectCallback = (MiningSelect)param[0];
		}
	}
}
