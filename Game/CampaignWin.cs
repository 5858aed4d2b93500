/*
 * Campaign selection window that lists every open campaign whose group cls equals the controller's
 * Type, building one CampaignItem per campaign. Types 1 and 4 use the first template. The other
 * types use the second template, a raised and shorter scroll area, and a shared remaining-times
 * line. Update ticks every item and refreshes that line every eleventh frame. UpdateItems can run
 * again to rebuild the list, and it moves the point effect onto the controller's locked item.
 */
using UnityEngine;
using System.Collections.Generic;

using static ControlerManager;
using network;
using static GameConfig;

public class CampaignWin : MonoBehaviour
{
	private CampaignController _controller;

	private Transform _myTransform;
	
	private UISprite _title;

	private CampaignTipsPanel _campaignTips;
	
	private Dictionary<int, CampaignItem> _items;

	private UIPanel _subPanel;
	
	private UIGrid _grid;
	
	private int _updateCounter;

	private bool _subPanelMoved;

	protected GameObject _itemUnit;
	protected GameObject _itemUnit2;
	protected UILabel _shareTimes;
	protected GameObject _pointEffect;
	
	void Awake()
	{
		_controller = (CampaignController)ControlerManager.GetControler("CampaignWin");
		_myTransform = transform;
		
		_pointEffect = _myTransform.Find("PointEffect").gameObject;
		_pointEffect.SetActive(false);
		
		_title = _myTransform.Find("Background/TitleBar/Text").GetComponent<UISprite>();

		Transform tList = _myTransform.Find("Background/Content/SubPanel/GridList");
		_grid = tList.GetComponent<UIGrid>();
		_subPanel = _myTransform.Find("Background/Content/SubPanel").GetComponent<UIPanel>();

		_shareTimes = _myTransform.Find("Background/Content/ShareTimes").GetComponent<UILabel>();		
		_shareTimes.enabled = _controller.Type == 2 || _controller.Type == 3;
		
		UIEventListener.Get(_myTransform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
		UIEventListener.Get(_myTransform.Find("Mask").gameObject).onClick = OnClose;
		
		_campaignTips = _myTransform.Find("TipsPanel").gameObject.AddComponent<CampaignTipsPanel>();
		// If the panel object starts inactive, activating it runs the panel's Awake, which hides
		// it again, so the panel is wired up but not shown.
		_campaignTips.gameObject.SetActive(true);



		_itemUnit = base.transform.Find ("CampaignItem").gameObject;
		_itemUnit2 = base.transform.Find ("CampaignItem2").gameObject;
	}
	
	void Start()
	{
		// Created here rather than in Awake, so UpdateItems must not run before Start.
		_items = new Dictionary<int, CampaignItem>();

		UpdateItems();
		
		// Asks the grid for another reposition on its next update, after the one UpdateItems has
		// already done.
		_grid.repositionNow = true;
	}

	void OnDestroy(){

	}
	
	private void UpdateShareTimes()
	{
		if(_controller.Type != 1 && _controller.Type != 4)
		{
			// The first entry stands for all items: its rest time and times value feed the line.
			// With no items, the text is left unchanged.
			var ie = _items.GetEnumerator();
			if(!ie.MoveNext())
				return;
			int remainTime = ie.Current.Value.GetRestTime();
			if ( ie.Current.Value._status.times == 0 )
			{
				_shareTimes.text = string.Format("[ff0000]次数已用完[-]");
			}
			else if( remainTime <= 0 )
			{
				_shareTimes.text = string.Format("今日总剩余次数：{0}", ie.Current.Value._status.times);
			}
			else
			{
				_shareTimes.text = string.Format("[ff0000]{1}（今日总剩余次数：{0}）[-]", ie.Current.Value._status.times, remainTime.ToTimeFormatMMSS());
			}			
		}
	}

	void Update()
	{
		// The counter climbs from 0 to 10 over ten frames, and the work runs on the eleventh frame
		// before the counter resets.
		if(_updateCounter >= 10)
		{
			_updateCounter = 0;
			foreach(var item in _items.Values)
			{
				item.OnUpdate();
			}
			UpdateShareTimes();
		}
		else
		{
			++_updateCounter;
		}
	}
	
	public void UpdateItems()
	{
		_pointEffect.SetActive(false);
		// Moved back under the window before the old items are destroyed, so the effect is not
		// destroyed with the item it was attached to.
		_pointEffect.transform.parent = this.transform;
		
		foreach(var it in _items)
		{
			NGUITools.Destroy(it.Value.gameObject);
		}
		
		_items.Clear();
		GameObject itemUnit ;
		if(_controller.Type == 1 || _controller.Type == 4)
		{
			 itemUnit = _itemUnit;
		}
		else
		{
			 itemUnit = _itemUnit2;
			// Moved and clipped once for the window; a later refresh of the items leaves it.
			if(!_subPanelMoved)
			{
				_subPanelMoved = true;
				_subPanel.transform.localPosition += new Vector3(0, 20);
				_subPanel.baseClipRegion = new Vector4(_subPanel.baseClipRegion.x, _subPanel.baseClipRegion.y, 
					_subPanel.baseClipRegion.z, _subPanel.baseClipRegion.w - 40);
			}
		}

		GameObject o;
		CampaignItem item;

		int i = 0;
		foreach(int key in GameData.MY_CAMPAIGN_DATA.OpenTypes)
		{
			if(GameConfig.base_campaign_group[key].cls == _controller.Type)
			{
				o = NGUITools.AddChild(_grid.gameObject, itemUnit);
				// Zero-padded index, e.g. 7 becomes "07", so name order matches build order for up
				// to 100 items.
				o.name = string.Format("{0:00}", i);
				
				item = o.AddComponent<CampaignItem>();
				item.Type = key;
				item._status = GameData.MY_CAMPAIGN_DATA.GetCampaignForId(key);
				_items.Add(item.Type, item);
				i ++;
			}
		}
		
		if(_controller.PointEffectLockType != -1)
		{
			_pointEffect.SetActive(true);
			// The locked type must be among the items just built, or the dictionary lookup throws.
			_pointEffect.transform.parent = _items[_controller.PointEffectLockType].transform;
			_pointEffect.transform.localPosition = 
				new Vector3(0, _controller.Type == 1 || _controller.Type == 4? -130: -110);
		}
		else
		{
			_pointEffect.SetActive(false);
		}
		
		_grid.Reposition();
		UpdateShareTimes();
	}

	public void ShowTips(int type)
	{
		_campaignTips.SetInfo(type);
	}

	private void OnClose(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3",false);
		
		WindowManager.GetInstance().CloseWindow("CampaignWin");

		GuideManager.Instance.CheckGuide ("NewEquip");
	}
}
