/*
 * Popup for a treasure item that shows the item's icon, name and description. Type 1 shows the
 * book icon with a confirm button that only closes the popup. Type 2 shows the fragment icon with
 * a rob button: it stores the item, asks the server which players hold it, and opens the player
 * list when the reply is not empty. Controller must be set before the rob button is used.
 */
using UnityEngine;
using static GameEvent;
using System.Collections.Generic;
using network;

public class TreasureInfo : MonoBehaviour
{
    private TreasureController _controller;
    private UISprite _bookIcon;
    private UISprite _fragmentIcon;
    private UIButton _buttonCtrl;
    private UILabel _buttonText;
    private UILabel _textDesc;
    private UILabel _textName;
    private TweenAlpha _mask;

    private int _type;
    private DataItem _item;

    private void Awake()
    {
        Transform bg = transform.Find("Background");
        _bookIcon = bg.Find("BookIcon/Icon").GetComponent<UISprite>();
        _fragmentIcon = bg.Find("FragmentIcon/Icon").GetComponent<UISprite>();
        _buttonCtrl = bg.Find("ButtonCtrl").GetComponent<UIButton>();
        UIEventListener.Get(_buttonCtrl.gameObject).onClick = OnButtonClick;
        _buttonText = _buttonCtrl.transform.Find("Button/Text").GetComponent<UILabel>();
        _textDesc = bg.Find("DescBar/Text").GetComponent<UILabel>();
        _textName = bg.Find("TextName").GetComponent<UILabel>();
        _mask = transform.Find("Mask").GetComponent<TweenAlpha>();
        UIEventListener.Get(_mask.gameObject).onClick = OnClose;
    }

    public void SetInfo(int type, DataItem item)
    {
        _type = type;
        _item = item;
        // The mask fade plays forward on each SetInfo; OnClose rewinds it for the next showing.
        _mask.PlayForward();
        _bookIcon.transform.parent.gameObject.SetActive(type == 1);
        _fragmentIcon.transform.parent.gameObject.SetActive(type == 2);
        switch(type)
        {
            case 1:
                IconUtils.SetIcon(_bookIcon, item.Icon, false);
                break;
            case 2:
                IconUtils.SetIcon(_fragmentIcon, item.Icon, false);
                break;
        }
        _buttonText.text = type == 1 ? "确定" : "抢夺";
        _textDesc.text = item.Desc;
        _textName.text = item.Name;
        // When SysType is 0, the item id is appended to the displayed name.
        if(EngineManager.GetInstance().SysType == 0)
        {
            _textName.text += " " + item.Id;
        }
    }

    private void OnButtonClick(GameObject button)
    {
        if(_type == 1)
        {
            OnClose(button);
            return;
        }
        ((TreasurePlayerListController)ControlerManager.GetControler("TreasurePlayerList")).SetItemId(_item.Id);

        // The item id is also passed to the player-list controller above, before the query is
        // built.
        cs_offline_rob_object_query query = new cs_offline_rob_object_query();
        query.base_id = (uint)_item.Id;
        // TreasurePlayer later reads the item id from the TreasureController registered under
        // TreasureWin's name when it starts a rob.
        _controller.Item = _item;
        // The reply handler is registered before sending and removes itself in CallBack, so it
        // acts once per query.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE, CallBack);
        TipsUtils.ShowWaitWin(typeof(TreasureWin).Name, string.Empty);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_ROB_OBJECT_QUERY, query);
    }
    private void CallBack(object msg)
    {
        TipsUtils.HideWaitWin(typeof(TreasureWin).Name);
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_OFFLINE_ROB_OBJECT_UPDATE, CallBack);

        List<pb_offline_rob_object_info> retList = ((sc_offline_rob_object_update)msg).obj_info_list;
        // An empty reply opens no list; the wait window has already been hidden.
        if(retList.Count == 0)
        {
            return;
        }
        WindowManager.GetInstance().OpenWindow("TreasurePlayerList", null);
    }

    private void OnClose(GameObject button)
    {
        // Deactivated rather than destroyed, so the same popup can be shown again through SetInfo.
        gameObject.SetActive(false);
        _mask.ResetToBeginning();
    }

    public TreasureController Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
}
