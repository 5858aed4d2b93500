/*
 * Confirms a hero rebirth. The confirm button sends a rebirth request for the hero held by the
 * HeroRebornWin controller and shows a wait indicator, and a server callback registered in Awake
 * handles the reply. On success it closes the tips, rebirth and hero info windows, opens the
 * result window and hands any reward list to the controller. Failure codes become text tips, and
 * the wait indicator is hidden after either outcome.
 */
using UnityEngine;
using static GameEvent;

/// <summary>
/// 英雄重生提示窗口
/// </summary>
public class HeroRebornTipsWin : MonoBehaviour {

	private void Awake() {
		UIEventListener.Get(transform.Find("Background/ButtonClose").gameObject).onClick = OnClose;

		UIEventListener.Get(transform.Find("Background/Content/ButtonBar/ButtonConfirm").gameObject).onClick = OnConfirmReborn;
		UIEventListener.Get(transform.Find("Background/Content/ButtonBar/ButtonReturn").gameObject).onClick = OnReturn;

		// Registered in Awake alongside the confirm button, so the reply handler exists before any
		// request can be sent.
		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_METEMPSYCHOSIS_BACK, OnRebornResule);
	}

	private void OnConfirmReborn(GameObject go) {
		network.cs_hero_metempsychosis proto = new network.cs_hero_metempsychosis();
		proto.hero_uuid = (ControlerManager.GetControler("HeroRebornWin") as HeroRebornController).CurrentHero.Uuid;
        // The key "ConfirmReborn" pairs with the HideWaitWin call at the end of OnRebornResule,
        // which closes this indicator.
        TipsUtils.ShowWaitWin("ConfirmReborn", string.Empty);
		SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_HERO_METEMPSYCHOSIS, proto);
	}

	private void OnReturn(GameObject go) {
		WindowManager.GetInstance().CloseWindow("HeroRebornTipsWin");
	}

	private void OnRebornResule(object proto) {
		network.sc_hero_metempsychosis_back protoData = proto as network.sc_hero_metempsychosis_back;
		HeroRebornController heroRebornController = ControlerManager.GetControler("HeroRebornWin") as HeroRebornController;

		switch (protoData.result) {
			case 0:
				WindowManager.GetInstance().CloseWindow("HeroRebornTipsWin");
				WindowManager.GetInstance().CloseWindow("HeroRebornWin");
				WindowManager.GetInstance().CloseWindow("HeroInfoWin");

				// The two result ids are hero category times 100 plus six times the returned flag,
				// and the same plus 1. For category 12 and flag 1 they are 1206 and 1207.
				int id1 = heroRebornController.CurrentHero.Category * 100 + (int)protoData.flag * 6;
				int id2 = heroRebornController.CurrentHero.Category * 100 + (int)protoData.flag * 6 + 1;
				WindowManager.GetInstance().AddWindow("ReincarnationResultWin", new object[] { id1, id2, "" });
				if (protoData.list != null) {
					(ControlerManager.GetControler("HeroRebornWin") as HeroRebornController).RewardsList = protoData.list;
				}
				break;
			default:
				// Codes 1 to 4 have their own messages; any other non-zero code gets a generic
				// one.
				switch (protoData.result) {
					case 1:
						TipsUtils.ShowTextTips("只有英雄才能转生");
						break;
					case 2:
						TipsUtils.ShowTextTips("玩家等级不够或英雄装备升阶等级不满足");
						break;
					case 3:
						TipsUtils.ShowTextTips("转生石数量不够");
						break;
					case 4:
						TipsUtils.ShowTextTips("英雄星级不满足转生条件");
						break;
					default:
						TipsUtils.ShowTextTips("英雄条件不满足");
						break;
				}
				break;
		}
        TipsUtils.HideWaitWin("ConfirmReborn");
	}
	
	private void OnClose(GameObject button) {
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
		WindowManager.GetInstance().CloseWindow("HeroRebornTipsWin");
	}
}
