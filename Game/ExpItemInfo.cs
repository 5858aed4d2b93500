/*
 * Lists every bag item of type 601 as an icon and spends them on one hero, once per click or
 * repeatedly while an icon is held. Start builds the list and subscribes to bag updates and
 * deletions, and OnDestroy unsubscribes. SetInfo must supply the hero and exp bar before any use
 * request is made. UpdateExp animates the exp bar from the last recorded exp and level to the new
 * ones.
 */
using UnityEngine;
using System.Collections.Generic;

public class ExpItemInfo : MonoBehaviour
{
	private UIScrollView	_scrollView;
	private UIGrid			_itemGrid;
	private GameObject		_itemUnit;
	private List<ItemIcon>	_items;
	
	private ExpBar			_expBar;

	private DataRole		_role;

	private ItemIcon		_lastPressItem;

	/// <summary>
	/// Uses still allowed for the pressed item, set from the bag count at press or click time; it
	/// caps the requests sent before any bag update arrives.
	/// </summary>
	private int				_itemLeft;

	private int				_oldExp;
	private int				_oldExpMax;
	private int				_oldLevel;

	private Timer			_pressTimer;

	// Use this for initialization
	void Start ()
	{
		_scrollView		= transform.Find("Background/SubPanel")				.GetComponent<UIScrollView>();
		_itemGrid		= transform.Find("Background/SubPanel/ItemList")	.GetComponent<UIGrid>();
		_itemUnit		= transform.Find("ItemIcon")						.gameObject;

		_items			= new List<ItemIcon>();
		foreach (DataItem item in GameData.BAG_DATA.OtherBag.Items)
		{
			if (item.Type == 601)
			{
				GameObject icon = NGUITools.AddChild(_itemGrid.gameObject, _itemUnit);
				ItemIcon iconScript = icon.AddComponent<ItemIcon>();
				iconScript.SetInfo(item);
				_items.Add(iconScript);
				
				UIEventListener.Get(icon).onClick	= OnClickItem;
				UIEventListener.Get(icon).onPress	= OnPressItem;
			}
		}
		_itemGrid.Reposition();

		GameData.BAG_DATA.OthersUpdateCallBack	+= UpdateItem;
		GameData.BAG_DATA.DeleteItemCallBack	+= DeleteItem;
	}
	
	/// <summary>
	/// Unsubscribes so the bag does not call back into a destroyed component; skipped when the bag
	/// data is already gone.
	/// </summary>
	private void OnDestroy()
	{
		if (GameData.BAG_DATA != null)
		{
			GameData.BAG_DATA.OthersUpdateCallBack	-= UpdateItem;
			GameData.BAG_DATA.DeleteItemCallBack	-= DeleteItem;
		}
	}

	public void SetInfo(DataRole role, ExpBar expBar, UIEventListener.VoidDelegate OnBack)
	{
		_role			= role;
		_expBar			= expBar;

		_oldExp			= (int)_role.Exp;
		_oldExpMax		= (int)_role.MaxExp;
		_oldLevel		= _role.Level;

		// Records the starting exp, max and level as the baseline for the next animation.
		_expBar.SetInfo(ExpBar.Type.Normal, _oldExp, _oldExpMax);

		UIEventListener.Get(transform.Find("ButtonBar/ButtonBack").gameObject).onClick = OnBack;
	}
	
	private void OnClickItem(GameObject btn)
	{
		_lastPressItem		= btn.GetComponent<ItemIcon>();
		_itemLeft			= GameData.BAG_DATA.OtherBag.GetCountById(_lastPressItem.Data.Id);

		UseItem();
	}

	/// <summary>
	/// Any press event first deactivates the running timer. Press starts a new repeating timer that
	/// calls UseItem, and release drops the reference.
	/// </summary>
	private void OnPressItem(GameObject btn, bool isPress)
	{
		if (_pressTimer != null)
		{
			_pressTimer._active = false;
		}
		
		if (isPress)
		{
			_lastPressItem		= btn.GetComponent<ItemIcon>();
			_itemLeft			= GameData.BAG_DATA.OtherBag.GetCountById(_lastPressItem.Data.Id);

			_pressTimer			= new PeriodicTimer(1f, UseItem, 0.2f, 0, 0, true);
		}
		else
		{
			_lastPressItem		= null;
			_pressTimer			= null;
		}
	}

	/// <summary>
	/// Sends one use request and lowers the local count; for example, with 3 in the bag, holding
	/// sends at most 3 requests.
	/// </summary>
	private void UseItem()
	{
		if (_itemLeft > 0)
		{
			GameData.BAG_DATA.SendUseItem(_lastPressItem.Data.Id, _role.Uuid, false, string.Empty);

			_itemLeft--;
		}
	}

	public void UpdateExp(DataRole role)
	{
		_role = role;
		if (_expBar != null)
		{
			// Animates only when exp or level changed, then makes the new values the baseline.
			if ((int)role.Exp != _oldExp || role.Level != _oldLevel)
			{
				_expBar.SetInfo(ExpBar.Type.IncHeroExp, _oldExp, (int)role.Exp, _oldLevel, role.Level);
				
				_oldExp			= (int)_role.Exp;
				_oldExpMax		= (int)_role.MaxExp;
				_oldLevel		= _role.Level;
			}
		}
	}
	
	private void UpdateItem(params object[] obj)
	{
		// Matches by UUId and refreshes only icons of item type 601.
		DataItem item = obj[0] as DataItem;

		if (item.Type == 601)
		{
			foreach (ItemIcon icon in _items)
			{
				if (icon.Data.UUId == item.UUId)
				{
					icon.SetInfo(item);
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// The icon is removed from the list after the loop, because a list cannot be changed inside
	/// its own foreach.
	/// </summary>
	private void DeleteItem(params object[] obj)
	{
		string				uuid	= obj[0] as string;
		ItemIcon			tmp		= null;
		foreach (ItemIcon icon in _items)
		{
			if (icon.Data.UUId == uuid)
			{
				Destroy(icon.gameObject);
				tmp				= icon;
				break;
			}
		}

		if (tmp != null)
			_items.Remove(tmp);
	}
}
