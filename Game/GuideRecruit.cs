/*
 * Builds an eleven-step tavern recruiting guide. A gold recruit and a free diamond recruit are
 * each confirmed and then wait for the SC_SHOP_BUY_RESULT message, and the shop is closed at the
 * end. Three prefabs are listed. Disposal keeps windows open and asks GuideManager for the
 * BattleTuitu guide, which chains the next tutorial.
 */
using UnityEngine;

class GuideRecruit : WindowGuide
{
	public GuideRecruit()
	{
		_windowPath = new string[]{
			"Windows/ShopWin.prefab",
			"Windows/Effect/TreasureBox.prefab",
            "Windows/Effect/HeroRecruit.prefab",
		};

		AddGuide(1, "ShopWin");
		AddGuide(2, new GuideData(
			"SubPanel/Background/Icon/ShopWin", null, ControlerManager.GetControler("MainScene2DWin"), "酒馆有很多英雄哦！出发前先去看看吧！", 3, 0.5f));
		AddGuide(3, new GuideData(
			"Background/Content/Tavern/SubPanel/TavernGold/ButtonRecruit", null, ControlerManager.GetControler("ShopWin"), null, 1, 0.3f));
		AddGuide(4, new GuideData(
			"Background/Content/One/ButtonRecruit", null, ControlerManager.GetControler("ShowManyRecruit"), null, 1, 0.3f));
		// Steps 5 and 9 are keyed by the shop purchase reply instead of a UI target.
		AddGuide(5, ProtoNameIds.SC_SHOP_BUY_RESULT);
		AddGuide(6, new GuideData(
			"Content/ButtonClose", null, ControlerManager.GetControler("TreasureBoxWin"), null, 1, 1.5f));
		AddGuide(7, new GuideData(
			"Background/Content/Tavern/SubPanel/TavernDiamond/ButtonRecruit", null, ControlerManager.GetControler("ShopWin"), 
			"酒馆中每隔一段时间就能免费招募一次，可不要浪费了哟！", 6, 0.3f));
		AddGuide(8, new GuideData(
			"Background/Content/One/ButtonRecruit", null, ControlerManager.GetControler("ShowManyRecruit"), null, 1, 0.3f));
		AddGuide(9, ProtoNameIds.SC_SHOP_BUY_RESULT);
        AddGuide(10, new GuideData(
            "EffectBg/ButtonConfirm", null, ControlerManager.GetControler("HeroRecruit"), null, 1, 3f));

		AddGuide(11, new GuideData(
			"Background/TitleBar/ButtonClose", null, ControlerManager.GetControler("ShopWin"), null, 1, 0.3f));
		
		Init();		
	}
	
	public override void Dispose (bool destroyWin = true)
	{
		// Ignores destroyWin and always passes false, so ending this guide does not destroy the
		// windows.
		base.Dispose (false);
		CheckNextGuide();
	}
	
	private void CheckNextGuide()
	{
		// CheckGuide returns null while GuideManager still holds a guide. BattleTuitu therefore
		// starts here only if this guide's completion has already cleared that slot.
		GuideManager.Instance.CheckGuide("BattleTuitu");
	}

	protected override void ClearPreGuide ()
	{
		// When _current_step is 4 or 7 at clear time, sends process 8 or 9 to the server before
		// the base cleanup. Other steps only run the base cleanup.
		if(_current_step == 4)
		{
			SocketClient.GetInstance().SendCommenProcess(8);
		}
		else if(_current_step == 7)
		{
			SocketClient.GetInstance().SendCommenProcess(9);
		}
		
		base.ClearPreGuide();
	}
}
