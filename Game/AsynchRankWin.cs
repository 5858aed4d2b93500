/*
 * Rank window that creates 30 rows up front, requests the rank list in Start and fills the rows
 * when AsynchRankCallBack fires. The subscription is made in Awake and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;

public class AsynchRankWin : MonoBehaviour {
	private UIGrid _rankList;
	private List<AsynchRankItem> _itemList;
	private GameObject _rankItem;
	
	private void Awake() {
		_rankList = transform.Find("Background/Content/SubPanel/RankList")
			.GetComponent<UIGrid>();
		_rankItem = transform.Find("RankItem").gameObject;
		_itemList = new List<AsynchRankItem>();
		// The row count of 30 must match the loop in UpdateRankGrid.
		for (int i = 0; i < 30; i++) {
			var item = NGUITools.AddChild(_rankList.gameObject, _rankItem)
				.AddComponent<AsynchRankItem>();
			_itemList.Add(item);
		}
		_rankList.repositionNow = true;
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
		GameData.OFFLINE_DATA.AsynchRankCallBack += UpdateRankGrid;
	}
	
	private void Start() {
		var send = new network.cs_offline_pvp_rank_query();
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_PVP_RANK_QUERY, send);
	}
	
	private void OnDestroy() {
		if (GameData.OFFLINE_DATA != null) {
			GameData.OFFLINE_DATA.AsynchRankCallBack -= UpdateRankGrid;
		}
	}
	
	public void UpdateRankGrid() {
		var i = 0;
		// RankDic must hold every key from 1 to 30, since row i shows rank i + 1 and row 0
		// therefore shows rank 1.
		for (i = 0; i < 30; i++) {
			_itemList[i].SetInfo(GameData.OFFLINE_DATA.RankDic[i + 1]);
		}
	}
	
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().RemoveWindow("AsynchRankWin");
	}
}
