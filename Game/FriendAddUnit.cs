/*
 * FriendAddUnit is a list row for an incoming friend request, with Agree and Refuse buttons.
 * Either choice sends cs_friend_add_choise with the accept flag and removes the request from
 * FRIEND_DATA. It then raises the change event so FriendWin rebuilds the request tab.
 */
using UnityEngine;
using network;


internal class FriendAddUnit : FriendUnitBase
{
	private UILabel _friendName;
	private UILabel _friendLevel;
	private UILabel _friendRank;
	protected override void Awake()
	{
		base.Awake();
		
		// The child names here must match the request-row prefab that FriendWin instantiates.
		_friendName = transform.Find("TextName").GetComponent<UILabel>();
		_friendLevel = transform.Find("TextLevel").GetComponent<UILabel>();
		_friendRank = transform.Find("TextRank").GetComponent<UILabel>();

		UIEventListener.Get (transform.Find("ButtonAgree").gameObject).onClick = OnAgree;
		UIEventListener.Get (transform.Find("ButtonRefuse").gameObject).onClick = OnRefuse;
	}	

	private void OnAgree(GameObject btn)
	{
		// Accepting is refused at 50 or more friends, the same cap FriendWin checks before a
		// search add; refusing has no limit.
		if(GameData.FRIEND_DATA.FriendList.Count >= 50)
		{
			TipsUtils.ShowTextTips("好友已达上限", null, "关闭");
			return;
		}

		SendRequestProto(true);
	}

	private void OnRefuse(GameObject btn)
	{
		SendRequestProto(false);
	}

	private void SendRequestProto(bool status)
	{
		var proto = new cs_friend_add_choise();
		proto.is_accept = status;
		proto.plyaer_uuid = _data.player_uuid;
		// The local removal and the change event come before the send, so the row disappears
		// without waiting for a reply. OnChange needs a ChangeEvent subscriber, which FriendWin
		// adds when it builds this row.
		GameData.FRIEND_DATA.RemoveFriendRequest(_data);
		OnChange(this._data.player_uuid);
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_ADD_CHOISE, proto);
	}

	public override void SetInfor(pb_friend_info pfi)
	{
		base.SetInfor(pfi);
		_friendName.text = StringUtils.toUtf8(pfi.player_name);
		_friendLevel.text = "等级: " + pfi.player_level;
		// A rank of 0 means the player is not ranked, so a fixed not-ranked text replaces the
		// number.
		if(pfi.offline_pvp_rank != 0)
		{
			_friendRank.text = "竞技场排名: " + pfi.offline_pvp_rank;
		}
		else
		{
			_friendRank.text = "竞技场排名: 未进榜";
		}
	}
}
