/*
 * Builds a four-step guide to the new equipment. It opens heroes from MainBar/Button4, shows a
 * message, then points at the Now1 page slot and equipment slot 1 in hero info. After Init it sets
 * the hero controller's NowPage to 1, the page that the step-3 path names.
 */
using UnityEngine;

class GuideNewEquip : WindowGuide
{
	public GuideNewEquip()
	{
		_windowPath = new string[]{
			"Windows/HeroWin.prefab",
			"Windows/HeroInfoWin.prefab",
		};
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData("MainBar/Button4", null, ControlerManager.GetControler("MainWin"), 
			"为了抵抗大妖王，神界将真实装备悄悄地绕过寒冰王座放到了刀塔大陆", 2, 0.5f));
		AddGuide(2, new GuideData(null, null, ControlerManager.GetControler("HeroWin"),
			"现在，选择一个英雄，为他装备一件神装吧！", 5, 0.5f));
		AddGuide(3, new GuideData("Background/Content/PagesPanel/Pages/Now1", null, ControlerManager.GetControler("HeroWin"),
		                          null, 5, 0.5f));
		AddGuide(4, new GuideData("SpriteRight/Background/NewEquips/Equip1", null, ControlerManager.GetControler("HeroInfoWin"), null, 1, 0.5f));
		
		Init();
		((HeroControler)ControlerManager.GetControler("HeroWin")).NowPage = 1;
	}

}
