/// <summary>
/// Shows details for one item. SetParam takes the DataItem from param[0], Init attaches an
/// ItemInforWin wired to this controller so it reads Item, and GetParam returns that item.
/// </summary>
public class ItemInforController : ControllerBase
{
    private DataItem _item;

    public ItemInforController()
    {
        _windowPath = new string[] { "Windows/ItemBag/ItemInfor.prefab" };
    }

    public override int Layer 
    {
        get
        {
            return 3;
        }
    } 

    public DataItem Item
    {
        get
        {
            return _item;
        }
    }

    protected override void Init()
    {
        base.Init();
       _mono_object.AddComponent<ItemInforWin>().Controller=this;
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // as leaves Item null when param[0] is not a DataItem.
        _item = param[0] as DataItem;
    }

    public override object[] GetParam()
    {
        return new object[] { _item };
    }
}
