/*
 * Shows an item's compound recipe and sends the compound request. SetInfo starts the stack
 * _itemList with the target item, and UpdateShow draws the top item's gold cost and up to five
 * materials with owned and needed counts. Clicking a material that can itself be compounded pushes
 * it onto the stack. OnReturn pops back one level, or runs onReturn once only one item is left.
 * OnCompound sends the request only after UpdateShow has found every material sufficient and the
 * gold check passes.
 */
using System.Collections.Generic;
using UnityEngine;
using network;

public class NewCompoundPanel : MonoBehaviour
{
	private DataItem _item;
	private UISprite _mainIcon;
	private UILabel _mainName;
	private UISprite _line;
	private Transform _minorItem;
	private List<UISprite> _minorItemList;
	private List<UILabel> _minorTextList;
	private UILabel _textGold;
	private ParticleSystem _effect;
	private GameObject _pointEffect;
	
	/// <summary>
	/// Run when returning from the first item, or when returning before SetInfo has been called.
	/// </summary>
	public List<EventDelegate> onReturn = new List<EventDelegate>();

	private Animation _mainAction;
	
	/// <summary>
	/// Material ids in the order the material dictionary is enumerated, matching the slots "Item1"
	/// to "Item5". Rebuilt on each UpdateShow.
	/// </summary>
	private List<int> _materialList;
	
	private bool _canCompound;
	
	/// <summary>
	/// The stack of items visited; the last one is shown.
	/// </summary>
	private List<DataItem> _itemList;
	void Awake()
	{
		Transform containerTrans = transform.Find("Background");
		_mainIcon = containerTrans.Find("MainItem/Icon").GetComponent<UISprite>();
		_mainName = containerTrans.Find("MainItem/Name").GetComponent<UILabel>();
		_line = containerTrans.Find("Line").GetComponent<UISprite>();
		_minorItem = containerTrans.Find("MinorItem");
		_minorItemList = new List<UISprite>();
		_minorTextList = new List<UILabel>();
		for (int i = 1; i <= 5; i++)
		{
			UISprite icon = _minorItem.Find("Item" + i + "/Icon").GetComponent<UISprite>();
			UIEventListener.Get(icon.transform.parent.gameObject).onClick = onItemClick;
			_minorItemList.Add(icon);
			UILabel count = _minorItem.Find("Item" + i + "/Count").GetComponent<UILabel>();
			_minorTextList.Add(count);
		}
		_textGold = containerTrans.Find("GoldBar/Text").GetComponent<UILabel>();
		_effect = containerTrans.Find("MainItem/Effect").GetComponent<ParticleSystem>();
		_pointEffect = containerTrans.Find("MinorItem/PointEffect").gameObject;
		_pointEffect.SetActive(false);
		_mainAction = _mainIcon.transform.parent.GetComponent<Animation>();
		
		
		UIEventListener.Get(transform.Find("ButtonBar/ButtonReturn").gameObject).onClick = OnReturn;
		UIEventListener.Get(transform.Find("ButtonBar/ButtonCompound").gameObject).onClick = OnCompound;
	}
	public void SetInfo(DataItem item)
	{
		// Stops any effect left over from an earlier compound.
		_effect.Stop();
		
		_item = item;
		_itemList = new List<DataItem>();
		_itemList.Add(_item);
		UpdateShow();
	}
	
	private void onItemClick(GameObject button)
	{
		// "Item3" gives 3, which maps to material index 2.
		int i = int.Parse(button.name.Substring(4));
		// A material that can be compounded is opened in this panel. Otherwise, if campaign 2
		// produces it, CampaignWin opens for it; failing both, a tip is shown.
		if (ItemUtils.CanCompound(_materialList[i - 1]))
		{
			_item = new DataItem(_materialList[i - 1]);
			_itemList.Add(_item);
			UpdateShow();
		}
		else if (GameUtils.CheckItemProduceByCampaign(2, _materialList[i - 1]))
		{
			WindowManager.GetInstance().OpenWindow(WindowNames.CampaignWin, new object[] { 2, _materialList[i - 1] });
		}
		else
		{
			TipsUtils.ShowEventTips("由于虚空撕扯用力太猛，部分神装下落不明……", new Vector3(0, -15), 0);
		}
	}
	
	public void UpdateShow()
	{
		_materialList = new List<int>();
		_canCompound = true;

		_textGold.text = GameConfig.equipments_compound[this._item.Id].gold_cost.ToString();
		
		IconUtils.SetIcon(_mainIcon, _item.Icon, false);
		_mainName.text = _item.Name;
		Dictionary<int, int> dict = ItemUtils.GetMaterialDict(_item.Id);
		// The line sprite and the row offset depend on the material count. For example, 3
		// materials use "CompoundLine3" and move the row to x = -70.
		_line.spriteName = "CompoundLine" + dict.Count;
		_minorItem.localPosition = new Vector3(-35 * (dict.Count - 1), -30, 0);
		for (int i = 0; i < 5; i++)
		{
			// Slots past the material count are hidden, and every count label is cleared first.
			_minorItemList[i].transform.parent.gameObject.SetActive(dict.Count > i);
			_minorTextList[i].text = string.Empty;
		}
		int j = 0;
		int failIndex = 0;
		foreach (KeyValuePair<int, int> item in dict)
		{
			_materialList.Add(item.Key);
			IconUtils.SetIcon(_minorItemList[j], GameUtils.GetItemByID(item.Key).icon, false);
			
			int itemCount = 0;
			// The count stays 0 when no bag holds the item.
			DataBag dataBag = GameData.BAG_DATA.GetItemInBag(item.Key);
			if (dataBag != null)
			{
				itemCount = dataBag.GetCountById(item.Key);	
			}
			
			int compoundItemCount = item.Value;
			
			// Green when enough is owned and red when not; for example, owning 2 of 5 shows in
			// red.
			_minorTextList[j].text = "[" + (itemCount >= compoundItemCount ? "9eec23" : "a00b0b") + "]" + itemCount + "[-]/" + compoundItemCount;
			// Only the first material that falls short is recorded for the point effect.
			if (itemCount < compoundItemCount && _canCompound)
			{
				failIndex = j;
				_canCompound = false;
			}
			j++;
		}
		
		_pointEffect.SetActive(!_canCompound);
		if (!_canCompound)
		{
			// Moves the point effect onto the first short material's slot.
			_pointEffect.transform.localPosition = _minorItemList[failIndex].transform.parent.transform.localPosition;
		}
	}
	
	private void OnReturn(GameObject go)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		
		if (_itemList == null)
		{
			EventDelegate.Execute(onReturn);
			return;
		}
		// Pops the current item and redraws the one before it.
		if (_itemList.Count > 1)
		{
			_itemList.RemoveAt(_itemList.Count - 1);
			_item = _itemList[_itemList.Count - 1];
			UpdateShow();
		}
		else
		{
			EventDelegate.Execute(onReturn);
		}
	}
	
	private void OnCompound(GameObject go)
	{
		if (!_canCompound)
		{
			TipsUtils.ShowTextTips("没有合适的材料，快去收集一些再来吧！", null, "关闭");
			SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
			return;
		}
		
		// The request is sent only if GameUtils.CheckCondition accepts the item's gold cost.
		if (GameUtils.CheckCondition(GameConfig.equipments_compound[_item.Id].gold_cost, 1, true))
		{
			SoundManager.GetInstance().PlaySound("CSSound/Other/item-get.mp3", false);
			
			cs_item_compound_req cs = new cs_item_compound_req();
			cs.item_id = (uint)_item.Id;
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_ITEM_COMPOUND_REQ, cs, callBack);
			// The scale animation is not restarted while it is still playing.
			if (!_mainAction.isPlaying)
			{
				_mainAction.Play("CompoundScale");
			}
		}
	}
	/// <summary>
	/// Send callback for the compound request; plays the main item effect.
	/// </summary>
	private void callBack()
	{
		_effect.Play();
	}
}
