/*
 * Shows one shop item's details in a popup and sends the purchase request to the server. Awake
 * finds the child widgets and wires the buy and mask clicks. Start fills the widgets from the
 * Controller, so the Controller must be assigned before Start runs. A buy click checks the price
 * against the currency named by SellType, then sends one of two shop messages chosen by
 * Controller.Type; the server's reply closes the window through CallBack.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ItemBuyInfoWin:MonoBehaviour{
	private ItemBuyInfoController _controller;     // 控制器
    private ItemIcon _itemIcon;
    private UILabel _textName;
    private UILabel _textCount;
    private UILabel _itemAttries;
    private UILabel _textDesc;
    private UISprite _costIcon;
    private UILabel _costLabel;
    
	/// <summary>
	/// Set by whoever opens the window, and must be non-null before Start reads its Item, SellType
	/// and Price.
	/// </summary>
	public ItemBuyInfoController Controller { 
        get
		{ return _controller; } 
		set {
			_controller = value;
		}
	}
	
	void Awake()
	{
	    Transform parent = transform.Find("Background/Content");
        _itemIcon = parent.Find("ItemIcon").gameObject.AddComponent<ItemIcon>();
	    _textName = parent.Find("TextName").GetComponent<UILabel>();
	    _textCount = parent.Find("TextCount").GetComponent<UILabel>();
	    _itemAttries = parent.Find("AttributeBar/TextAttribute").GetComponent<UILabel>();
	    _textDesc = parent.Find("TextDesc").GetComponent<UILabel>();
	    _costIcon = parent.Find("GoldBar/Icon").GetComponent<UISprite>();
	    _costLabel = parent.Find("GoldBar/Gold").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonBuy").gameObject).onClick = OnButtonClick;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnCloseClick;
	}

    void Start()
    {
        _itemIcon.SetInfo(_controller.Item);
        _textName.text = _controller.Item.Name;
        _textCount.text = _controller.Item.Count.ToString();
        _itemAttries.text = string.Empty;
        // Entry 0 is read first, so AttributesList must hold at least one entry. An empty first
        // entry means the item's Tips text fills the attribute bar. Otherwise every entry is
        // shown, each followed by a newline.
        if (_controller.Item.AttributesList[0] != string.Empty)
        {
            for (var i = 0; i < _controller.Item.AttributesList.Count; i++)
            {
                _itemAttries.text += _controller.Item.AttributesList[i] + "\n";
            }
        }
        else
        {
            _itemAttries.text = _controller.Item.Tips;
        }
        _textDesc.text = _controller.Item.Desc;
        // SellType is both the sprite name of the currency icon and the key into the cost table in
        // OnButtonClick.
        _costIcon.spriteName = _controller.SellType;
        _costLabel.text = _controller.Price.ToString();
    }

    public void OnButtonClick(GameObject button)
    {
        // Maps each SellType string to a GameUtils currency id. A SellType that is not one of
        // these seven keys throws KeyNotFoundException at the lookup below.
        Dictionary<string, int> _costList = new Dictionary<string, int>
                                                {
                                                    {"Diamond", GameUtils.DIAMOND},
                                                    {"Gold", GameUtils.GOLD},
                                                    {"Honor", GameUtils.HONOR},
                                                    {"Exploit", GameUtils.MEDAL},
                                                    {"FairHercocredit", GameUtils.FAIR_HERCOCREDIT},
                                                    {"HighLadderHercocredit", GameUtils.HIGH_LADDER_HERCOCREDIT},
                                                    {"Prestige", GameUtils.PRESTIGE}
                                                };
       

        // Nothing is sent unless CheckCondition passes for Price in that currency.
        if (GameUtils.CheckCondition(_controller.Price, _costList[_controller.SellType], true))
        {
            switch (_controller.Type)
            {
                // Type 1 uses its own shop message and shows no wait window.
                case 1:
                    network.cs_shop_buy msgBase = new network.cs_shop_buy();
                    msgBase.id = (uint) _controller.Index;
                    SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_BUY, msgBase, CallBack);
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 8:
                case 9:
                case 10:
                    network.cs_shop_common_item_buy msgCommon = new network.cs_shop_common_item_buy();
                    // The common message carries the shop as Type minus one, e.g. Type 3 sends
                    // shop_flag 2. A Type outside 1 to 6 and 8 to 10 sends nothing.
                    msgCommon.shop_flag = (uint)(_controller.Type - 1);
                    msgCommon.id = (uint)_controller.Index;
                    SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_SHOP_COMMON_ITEM_BUY, msgCommon, CallBack);
                    // The wait window is keyed by the message name.
                    TipsUtils.ShowWaitWin("cs_shop_common_item_buy", string.Empty);
                    break;
            }
        }
    }

    /// <summary>
    /// Runs on the server's reply to either purchase message and closes the window.
    /// </summary>
    void CallBack()
    {
        OnCloseClick(null);
    }

    void OnCloseClick(GameObject btn)
    {
        WindowManager.GetInstance().CloseWindow("ItemBuyInfoWin");
    }


}
