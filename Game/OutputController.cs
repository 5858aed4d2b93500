/*
 * Holds the hero passed to SetParam and exposes it through Role for OutputWin, which gets this
 * controller in Init.
 */
using static GameData;
using UnityEngine;

/// <summary>
/// Output window for one hero, passed as the first parameter.
/// </summary>
public class OutputController : ControllerBase
{
	private OutputWin _mono;
	private DataRole _role;
	
	public OutputController()
	{
		_windowPath = new string[] { "Windows/OutputWin.prefab" };
	}
	
	protected override void Init()
	{
		base.Init();
		_mono = _mono_object.AddComponent<OutputWin>();
		_mono.Controller = this;
	}
	
	
	public override void Dispose()
	{
		base.Dispose();
	}

	public override void SetParam (object[] param)
	{
		base.SetParam (param);
		// With no parameter, _role keeps its earlier value, which is null on first open.
		if(param != null && param.Length > 0)
		{
			_role = (DataRole)param[0];
		}
	}

	public override object[] GetParam ()
	{
		return base.GetParam ();
	}
	
	public DataRole Role
	{
		get{return _role;}
	}
	
}
