/*
 * Builds a three-step enchanting guide: a message on the main window, a press on MainBar/Button4,
 * then a prompt in the hero window. It lists the hero window prefab and first clears other windows
 * when the main view is active.
 */
using UnityEngine;

class GuideFumo : WindowGuide
{
	public GuideFumo()
	{
		_windowPath = new string[]{
			"Windows/HeroWin.prefab",
		};
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData(null, null, ControlerManager.GetControler("MainWin"), "装备附魔开啟啦！快去看看吧！", 3, 0.5f));
		AddGuide(2, new GuideData("MainBar/Button4", null, ControlerManager.GetControler("MainWin"), null, 1, 0.5f));
		AddGuide(3, new GuideData(null, null, ControlerManager.GetControler("HeroWin"), "点击需要进行附魔的英雄", 3, 0.5f));

		Init();
	}
	
}
