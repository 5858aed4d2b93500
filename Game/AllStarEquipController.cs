/// <summary>
/// Opens the AllStarEquip window for one item. SetParam stores the DataItem from param[0], the
/// window reads it through Item after Init gives it this controller, and GetParam hands the same
/// item back.
/// </summary>
public class AllStarEquipController :ControllerBase
{
    private AllStarEquip _win;

    private DataItem _item;

    public AllStarEquipController()
	{
        _windowPath = new string[] { "Windows/AllStarEquip.prefab" };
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
        _win = _mono_object.AddComponent<AllStarEquip>();
        _win.Controller = this;
	}

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // as yields null instead of throwing when param[0] is not a DataItem.
        _item = param[0] as DataItem;
    }

    public override object[] GetParam()
    {
        return new object[] { _item };
    }

    public DataItem Item
    {
        get
        {
            return _item;
        }
    }
}
