/*
 * Builds a ten-step guide that goes from compounding to equipping. The player opens the bag,
 * switches to its third tab and picks the first item. Two compound buttons are pressed, the bag is
 * closed, and the hero window is opened. Finally the player picks a hero, the Now1 page slot and
 * equipment slot 1 in hero info. After Init the hero controller's NowPage is set to 1.
 */
using UnityEngine;

class GuideNewEquip3 : WindowGuide
{
	public GuideNewEquip3()
	{
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData("MainBar/Button3", null, ControlerManager.GetControler("MainWin"), "有足够的碎片可以合成神装啦！快去看看吧！", 2, 0.5f));
		AddGuide(2, new GuideData("PanelRight/Border/Item/ButtonBar/Tab3",
		                          null, ControlerManager.GetControler("ItemsBagWin"), "点击这里打开神装背包！", 2, 0.5f));
		// Steps 3 to 6 all target the bag window and use word position 5.
		AddGuide(3, new GuideData("PanelRight/Border/Item/SubPanel/UiGrid/ItemUnit0", 
		                          null, ControlerManager.GetControler("ItemsBagWin"), "背包最前面的就是可以合成的神装形态了，点他开始进行合成吧！", 5, 0.5f));
		// The compound button on the left panel comes first; step 5 then confirms with the one on
		// the right panel.
		AddGuide(4, new GuideData("PanelLeft/Border/Background/ButtonBar/ButtonCompound", 
		                          null, ControlerManager.GetControler("ItemsBagWin"), null, 5, 0.5f));
		AddGuide(5, new GuideData("PanelRight/Border/Compound/ButtonBar/ButtonCompound", 
		                          null, ControlerManager.GetControler("ItemsBagWin"), null, 5, 0.5f));
		AddGuide(6, new GuideData("PanelRight/Border/ButtonClose",
		                          null, ControlerManager.GetControler("ItemsBagWin"), null, 5, 0.5f));
		AddGuide(7, new GuideData("MainBar/Button4", null, ControlerManager.GetControler("MainWin"), null, 2, 0.5f));
		AddGuide(8, new GuideData(null, null, ControlerManager.GetControler("HeroWin"), "选择一个大于32级的英雄，为他装备神装吧！", 2, 0.5f));
		// This is the page slot that the NowPage = 1 setting after Init puts on screen.
		AddGuide(9, new GuideData("Background/Content/PagesPanel/Pages/Now1", null, ControlerManager.GetControler("HeroWin"), null, 5, 0.5f));
		AddGuide(10, new GuideData("SpriteRight/Background/NewEquips/Equip1", null, ControlerManager.GetControler("HeroInfoWin"), null, 1, 0.5f));
		
		Init();
		((HeroControler)ControlerManager.GetControler("HeroWin")).NowPage = 1;
	}

}
