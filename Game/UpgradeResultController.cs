/*
 * Sets up a hero upgrade result window: Init attaches UpgradeResultWin to the loaded prefab, and
 * the window reads Attributes, which SetParam takes from the first parameter entry.
 */
using UnityEngine;
using network;

public class UpgradeResultController : ControllerBase
{
	private string _www;
	private hero_attribute_change _attributes;
    public UpgradeResultController()
    {
        _windowPath = new string[]{"Windows/UpgradeResultWin.prefab"};
	}

    public override int Layer
    {
        get
        {
            return 3;
        }
    }
	
	protected override void Init()
    {
		base.Init();
		_mono_object.AddComponent<UpgradeResultWin>().Controller = this;
	}
    public override void Dispose()
    {
        // A second Dispose returns here without calling base.Dispose again.
        if (_disposed)
            return;

        base.Dispose();
    }
    public hero_attribute_change  Attributes
    {
        get { return _attributes; }
    }

    public override void SetParam(object[] param)
    {
        // A null or empty param keeps the previous attributes.
        if (param != null && param.Length > 0)
        {
            // The window gets null if the first entry is not a hero_attribute_change.
            _attributes = param[0] as hero_attribute_change;
        }
    }
}
