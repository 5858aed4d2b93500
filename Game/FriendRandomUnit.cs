/*
 * FriendRandomUnit is a row for a suggested player with an Add button. A click sends cs_friend_add
 * by the player's name, drops the player from FRIEND_DATA's random list and shows a "request sent"
 * tip. It then raises the change event so FriendWin rebuilds the random tab.
 */
using UnityEngine;
using network;

internal class FriendRandomUnit : FriendUnitBase
{
	private UILabel _friendName;
	private UILabel _friendLevel;
	private UILabel _friendRank;
	
	protected override void Awake()
	{
		base.Awake();
		// These labels live under InfoBar; FriendWin's search row uses the same prefab with
		// InfoBar hidden and idBar shown.
		_friendName = transform.Find("InfoBar/TextName").GetComponent<UILabel>();
		_friendLevel = transform.Find("InfoBar/TextLevel").GetComponent<UILabel>();
		_friendRank = transform.Find("InfoBar/TextRank").GetComponent<UILabel>();
		
		UIEventListener.Get (transform.Find("ButtonAdd").gameObject).onClick = OnAdd;
	}
	
	public override void SetInfor(pb_friend_info pfi)
	{
		base.SetInfor(pfi);
		_friendName.text = StringUtils.toUtf8(pfi.player_name);
		_friendLevel.text = "等级: " + pfi.player_level;
		if(pfi.offline_pvp_rank != 0)
		{
			_friendRank.text = "竞技场排名: " + pfi.offline_pvp_rank;
		}
		else
		{
			_friendRank.text = "竞技场排名: 未进榜";
		}
	}
	
	private void OnAdd(GameObject btn)
	{
		var proto = new cs_friend_add();
		// The name is passed as the raw player_name data, and the local removal matches it by its
		// decoded form.
		proto.player_name = _data.player_name;
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_ADD, proto);
		GameData.FRIEND_DATA.RemoveFriendRandom(StringUtils.toUtf8(proto.player_name));
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3",false);
		GameData.FRIEND_DATA.RemoveFriendRandom(StringUtils.toUtf8(_data.player_name));
		TipsUtils.ShowTextTips("好友申请已发送!", null, "关闭");
		// The event is raised last, after the removal, so the rebuilt list no longer contains this
		// player.
		OnChange(_data.player_uuid);
	}
}
