/*
 * Opens the ten-and-one recruit window with ShowManyRecruit attached, and carries the shop item to
 * recruit, which is set through SetParam and exposed as CruitItem.
 */
using UnityEngine;
using ProtoBuf;
using network;

public class TenAndOneController : ControllerBase {
	private ShowManyRecruit _smr;
	private _unit_of_shop_items _cruitItem;
	
	public TenAndOneController() 
	{
		_windowPath = new string[] {"Windows/Shop/TenAndOneRecuit.prefab"};
	}
	
	public override int Layer
	{
		get{ return (int)REGION.MIDDLE + 3;}
	}
	
	protected override void Init ()
	{
		base.Init ();
		_smr = _mono_object.AddComponent<ShowManyRecruit>();
		
	}	
	
	public override void Dispose ()
	{		
		_smr = null;
		base.Dispose ();
	}
	
	public _unit_of_shop_items CruitItem
	{
		get{ return _cruitItem; }	
	}

    public override void SetParam(object[] param)
    {
        // A null or empty param leaves the previous item in place.
        if (param != null && param.Length > 0)
        {
            _cruitItem = (_unit_of_shop_items)param[0];
        }
    }


    public override object[] GetParam()
    {        
         // Returns the item in the one-element shape that SetParam reads.
         return new object[]{_cruitItem};
    }
}
