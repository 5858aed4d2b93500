/*
 * Builds a two-step guide to the special equipment: a message on MainBar/Button5, then the first
 * hero entry in the equipment window's scroller.
 */
using UnityEngine;

class GuideMiraEquip : WindowGuide
{
	public GuideMiraEquip()
	{
		_windowPath = new string[]{
			"Windows/Hero/MiraculousWin.prefab",
		};

		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData("MainBar/Button5", null, ControlerManager.GetControler("MainWin"),
			"为了抵抗大妖王，神界将真实装备悄悄地绕过寒冰王座放到了刀塔大陆", 3, 0.5f));
		AddGuide(2, new GuideData("SpriteButtom/Background/SubPanel/UIScroller/Scroll00", null, ControlerManager.GetControler("MiraculousWin"), "现在，选择一个英雄，为他装备一件神装吧！", 3, 0.5f));
		
		Init();
	}
}
