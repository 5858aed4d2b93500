/*
 * Shows the honor shop. InitInfo rebuilds the grid from GameData.SHOP_DATA.HonorShopItemList,
 * cloning the Item template for each entry, and shows the player's honor and the next refresh
 * time. InitInfo is public and clears the grid first, so it can be called again after a refresh.
 * The cached honor is changed through UpdateHonor and read through GetHonor. Clicking an item
 * opens ItemBuyInfoWin, and the refresh button shows a purchase prompt.
 */
using UnityEngine;
using System.Collections.Generic;

public class HonorShopWin : MonoBehaviour {

	// 属性
	private HonorShopController _controller;
	public HonorShopController Controller {
		get { return _controller; }
		set { _controller = value; }
	}

	// 组件
	private UIGrid _gridList;			// 格子列表
	private UILabel _textHonor;			// 荣誉币
	private GameObject _Button;           // 刷新按钮
	private UILabel _timeLabel;		    // 倒计时标签
	private List<MMItem> _itemList;		// 格子列表
	private GameObject _shopItem;		// 格子预制件
	private int _honor;					// 荣誉币值

	void Awake() {
		_gridList = transform.Find("Background/Content/SubPanel/GridList").GetComponent<UIGrid>();
		_textHonor = transform.Find("Background/ButtonBar/TextHonor").GetComponent<UILabel>();
		_Button = transform.Find("Background/ButtonBar/ButtonRefresh").gameObject;
		_timeLabel = transform.Find("Background/ButtonBar/TextTime").GetComponent<UILabel>();
		UIEventListener.Get( _Button).onClick = OnUpdateItem;
		UIEventListener.Get( transform.Find("Background/TitleBar/ButtonClose").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
		_itemList = new List<MMItem>();
		_shopItem = transform.Find("Background/Content/Item").gameObject;
	}

	void Start() {
		InitInfo();
	}

	// 初始化界面信息 ---------------------------------------------------
	public void InitInfo() {
		// 清空列表
		_gridList.transform.RemoveChildren();
		_itemList.Clear();
		// 拥有数量
		_honor = (int)GameData.OFFLINE_DATA.Hornor;
		_textHonor.text = _honor.ToString();
		// 创建物品格子
		for(int i=0,count=GameData.SHOP_DATA.HonorShopItemList.Count;i<count;i++) {
			network.pb_shop_common_item_info item = GameData.SHOP_DATA.HonorShopItemList[i];
			// 创建格子
			MMItem shopItem = NGUITools.AddChild(_gridList.gameObject,_shopItem).AddComponent<MMItem>();
			shopItem.SetInfo(item);
			// A left_num of zero marks the item sold out, and OnItemClick then ignores clicks on
			// it.
			shopItem.Sell = item.left_num == 0;	// 显示售空
			shopItem.Hot(item.is_hot);			// 显示热销
			// The name holds the item's 1-based position, which OnItemClick reads back: "Item3"
			// maps to _itemList[2].
			shopItem.name = "Item"+(i+1);
			UIEventListener.Get(shopItem.gameObject).onClick = OnItemClick;
			_itemList.Add(shopItem);
		}
		_gridList.repositionNow = true;
		// 计时器
		_timeLabel.text = GameData.SHOP_DATA.HonorShopNextRefreshTimeStr;
	}

	public void UpdateHonor(int honor) {
		_honor = honor;
		_textHonor.text = _honor.ToString();
	}

	// 获得荣誉币值
	public int GetHonor() {
		return _honor;
	}

	// 关闭按钮点击事件
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().RemoveWindow("HonorShopWin");
	}

	/* ====================================================================================================== */

	// 更新回调
	private void OnUpdateItem(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
		// The ||cost|| and ||times|| markers are passed unfilled to ShowBuyTips along with the
		// HonorShopWin type.
		TipsUtils.ShowBuyTips(VIPType.HonorShopWin,"是否花费||cost||进行刷新?\n(今日已刷新||times||次)",0);
	}

	// 物品点击回调
	private void OnItemClick(GameObject button) {
		// Drops the four-letter "Item" prefix, so "Item12" gives 12, and then subtracts one to get
		// the list index.
		int index = System.Convert.ToInt32(button.name.Substring(4));
		if(_itemList[index-1].Sell) return;
		DataItem item = new DataItem((int)_itemList[index-1].Data.reward_info.content);
		SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3");
		item.Count = _itemList[index-1].Data.reward_info.num;
		string currencyName = "Honor";
		int cost = (int)_itemList[index-1].Data.cost_num;
		// Passes the shop item id, a DataItem for the reward with its count set, the currency name
		// and the cost to the buy window.
		WindowManager.GetInstance().OpenWindow("ItemBuyInfoWin",new object[]{5, (int)(_itemList[index-1].Data.id),item,currencyName,cost});
	}
}
