/*
 * Displays an item slot: the icon, border colour, type frame, an optional stack count and a star
 * sprite, filled from either a DataItem or a bare item id. Awake tolerates missing TextCount and
 * Stars children. On Android it also adds a press handler that shows a tip with the item name and
 * id while the slot is held and hides the tip on release.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{
	private UILabel _textCount;
	private UISprite _stars;
	private UISprite _icon;
	private UISprite _border;
	private Transform _myTransform;
	private UISprite _typeBorder;

	void Awake()
	{
		_myTransform = transform;
		Transform trans = _myTransform.Find("TextCount");
		if(trans != null)
		{
			_textCount = trans.GetComponent<UILabel>();
		}
		trans = _myTransform.Find("Stars");
		if(trans != null)
		{
			_stars = trans.GetComponent<UISprite>();
		}
		_icon = _myTransform.Find("Icon").GetComponent<UISprite>();
		_border = _myTransform.GetComponent<UISprite>();
		_typeBorder = transform.Find("TypeBorder").GetComponent<UISprite>();
		_typeBorder.gameObject.SetActive(false);

		if (EngineManager.GetInstance().SysType == (int)SystemType.Android)
			UIEventListener.Get(gameObject).onPress = OnIconPress;
	}

	private void OnIconPress(GameObject go, bool isPress)
	{
		if (isPress)
		{
			if (_data != null)
				TipsUtils.ShowEventTips(_data.Name + " " + _data.Id, Vector3.zero);
		}
		else
			TipsUtils.HideEventTips();
	}

	private DataItem _data;
	public DataItem Data { get { return _data; } }

	public void SetInfo(DataItem item)
	{
	    _data = item;

	    if (_textCount != null && item != null)
	    {
	        // Counts below 2 show no number, so a single item shows only its icon.
	        _textCount.text = item.Count < 2 ? string.Empty : item.Count.ToString();
	    }

	    // A null item hides the icon but keeps the previous border colour and type frame.
	    _icon.gameObject.SetActive(item != null);

	    if (_stars != null)
	    {
	        _stars.gameObject.SetActive(item != null);

	        if (item != null)
	        {
	            _stars.spriteName = "Star" + item.Star;
	        }
	    }

	    if (item != null)
	    {
	        _border.color = ColorUtils.GetItemColor(item.Id);
	        IconUtils.SetIcon(_icon, item.Icon, false);
	        GameUtils.SetItemBorder(_typeBorder, item.Type, item.Star);
	    }
	}

	/// <summary>
	/// Builds a new DataItem for the id and reads the icon, class and star from the item table. The
	/// star argument only drives the star sprite, and 0 hides it.
	/// </summary>
	public void SetInfo(int id, int star = 0)
	{
	    _data = new DataItem(id);


	    if (_textCount != null)
	    {
	        _textCount.text = string.Empty;
	    }

	    if (_stars != null)
	    {
	        _stars.gameObject.SetActive(star > 0);
	        _stars.spriteName = "Star" + star;
	    }

	    _border.color = ColorUtils.GetItemColor(id);

	    _unit_of_items item = GameUtils.GetItemByID(id);

	    // An id of 0 or below hides the icon.
	    _icon.gameObject.SetActive(id > 0);
	    IconUtils.SetIcon(_icon, item.icon, false);
	    GameUtils.SetItemBorder(_typeBorder, item.cls, item.star);
	}
}
