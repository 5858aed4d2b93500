/*
 * Holds the five purchase parameters for the shop item buy window. SetParam unpacks them in a
 * fixed order and GetParam returns them in the same order, so the window can be reopened with the
 * same state. The properties let the window read or change each value.
 */
using System;
using UnityEngine;

public class ItemBuyInfoController : ControllerBase
{
	private ItemBuyInfoWin _win;
	private int _type;
	private int _index;
	private DataItem _item;
	private string _sellType;
	private int _price;

	public ItemBuyInfoController()
	{
		_windowPath = new string[] { "Windows/Shop/ItemBuyInfo.prefab" };
	}

	public override int Layer
	{
		get{ return 3; }
	}

	protected override void Init ()
	{
		base.Init ();
		_win = _mono_object.AddComponent<ItemBuyInfoWin>();
		_win.Controller = this;
	}

	public override void SetParam (object[] param)
	{
		// With no parameters, it logs the expected layout and keeps the previous values.
		if (param == null || param.Length == 0)
        {
            Debug.LogError("打开ItemBuyInfoWin必须传入参数:[类型(1:商店 2:中立商店 3:神秘商店 4:野外商店 5:声望商店 6:功勋商店)] [索引(从1开始)] [物品数据(DataItem)] [售卖类型(钻石,金币,声望,功勋)] [价格(数值)]");
            return;
        }
        // At least five entries are required, in this order. Entries 0, 1 and 4 must be boxed ints
        // and entry 3 a string, or the cast throws InvalidCastException.
        _type = (int)param[0];
		_index = (int)param[1];
		_item = (DataItem)param[2];
		_sellType = (string)param[3];
		_price = (int)param[4];
	}

	public override object[] GetParam ()
	{
		return new object[]{_type, _index, _item, _sellType, _price};
	}
	
	public int Type
	{
		get{ return this._type;}
		set{ this._type = value;}
	}

	public int Index
	{
		get{ return this._index;}
		set{ this._index = value;}
	}

	public DataItem Item
	{
		get{ return this._item;}
		set{ this._item = value;}
	}

	public string SellType
	{
		get{ return this._sellType;}
		set{ this._sellType = value;}
	}

	public int Price
	{
		get{ return this._price;}
		set{ this._price = value;}
	}
}
