/*
 * Shows a DataItem's icon on the "Icon" child, hides the icon for null, and keeps the item for the
 * Data property.
 */
using UnityEngine;

public class NewEquipIcon: MonoBehaviour
{
	private UISprite _icon;
	
	private DataItem _data;
	private void Awake()
	{
		_icon = transform.Find("Icon").GetComponent<UISprite>();
	}
	
	private void Start ()
	{
	
	}

	public void SetInfo(DataItem data)
	{
		_data = data;
		if (data == null)
		{
			_icon.gameObject.SetActive(false);
		}
		else
		{
			_icon.gameObject.SetActive(true);
			IconUtils.SetIcon(_icon, data.Icon, false);
		}
	}

	public DataItem Data { get { return _data;} }
}
