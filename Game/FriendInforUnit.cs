/*
 * FriendInforUnit is a row for an existing friend, with a gift button and a delete button. The
 * gift button is disabled and its text hidden once is_give_gift is set. When FriendWin marks the
 * row for one-key gifting, a click first asks whether to gift all friends. Delete asks for
 * confirmation before sending cs_friend_delete.
 */
using UnityEngine;
using network;

public class FriendInforUnit : FriendUnitBase
{
	private UILabel _friendName;
	private UILabel _friendLevel;
	private UILabel _friendRank;
	private UIButton _btnGive;
	private UIButton _btnDel;

	private GameObject _textGive;
	
	/// <summary>
	/// Set by FriendWin to true when more than one friend is still ungifted; it decides whether a
	/// gift click opens the confirm dialog.
	/// </summary>
	private bool _canSendGiftForOneKey;

	protected override void Awake()
	{
		base.Awake();

		_friendName = transform.Find("TextName").GetComponent<UILabel>();
		_friendLevel = transform.Find("TextLevel").GetComponent<UILabel>();
		_friendRank = transform.Find("TextRank").GetComponent<UILabel>();
		_btnGive = transform.Find("TimeBar/ButtonGive").GetComponent<UIButton>();
		UIEventListener.Get (_btnGive.gameObject).onClick = OnSendGift;
		_textGive = _btnGive.transform.Find("Text").gameObject;

		_btnDel = transform.Find("TimeBar/ButtonDel").GetComponent<UIButton>();
		UIEventListener.Get (_btnDel.gameObject).onClick = OnDelFriend;
	}

	public override void SetInfor(pb_friend_info pfi)
	{
		base.SetInfor(pfi);
		
		// Hiding the text and disabling the button both key off the same flag, so a gifted friend
		// cannot be gifted again from this row.
		_textGive.SetActive(!pfi.is_give_gift);
		_btnGive.isEnabled = !pfi.is_give_gift;
		_friendName.text = StringUtils.toUtf8(pfi.player_name);
		_friendLevel.text = "等级: " + pfi.player_level;
		if (pfi.offline_pvp_rank != 0)
		{
			_friendRank.text = "竞技场排名: " + pfi.offline_pvp_rank;
		}
		else
		{
			_friendRank.text = "竞技场排名: 未进榜";
		}
	}

	public void SetOneKey(bool canSendGiftForOneKey)
	{
		_canSendGiftForOneKey = canSendGiftForOneKey;
	}

	private void OnSendGift(GameObject btn)
	{
		if (_canSendGiftForOneKey)
		{
			TipsUtils.ShowSelectTips("是否对所有好友赠送体力", ChooseBack, "确定", "取消");
		}
		else
		{
			SendGiftProto();
		}
	}

	/// <summary>
	/// Confirming sends the one-key request for every friend, while cancelling still gifts this one
	/// friend, so either answer sends a gift.
	/// </summary>
	private void ChooseBack(bool isOK)
	{
		if (!isOK)
		{
			SendGiftProto();
		}
		else
		{
			SendGiftOneKeyProto();
		}
	}

	private void SendGiftProto()
	{
		var proto = new cs_friend_give_gift();
		proto.obj_player_uuid = _data.player_uuid;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_GIVE_GIFT, proto);
		SoundManager.GetInstance().PlaySound("CSSound/Other/give-heart.mp3",false);
		// After each gift request a wait window opens, tagged with the request name.
		TipsUtils.ShowWaitWin("cs_friend_give_gift", string.Empty);
	}

	private void SendGiftOneKeyProto()
	{
		var proto = new cs_friend_gift_onekey();
		proto.flag = 1;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_GIFT_ONEKEY, proto);
		SoundManager.GetInstance().PlaySound("CSSound/Other/give-heart.mp3",false);
		TipsUtils.ShowWaitWin("cs_friend_gift_onekey", string.Empty);
	}

	private void OnDelFriend(GameObject btn)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/tips-shown.mp3",false);
		TipsUtils.ShowSelectTips("确定要删除好友吗？", CallBack, "确定", "取消");
	}

	private void CallBack(bool isOk)
	{
		// Only a confirmed delete sends the request; the row is not removed here and stays until
		// the list is rebuilt.
		if (isOk)
		{
			var proto = new cs_friend_delete();
			proto.player_uuid = _data.player_uuid;
			SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_DELETE, proto);
		}
	}
}
