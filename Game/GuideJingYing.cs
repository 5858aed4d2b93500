/*
 * Builds a five-step elite dungeon guide and lists the elite battle and fighting info prefabs. Two
 * messages on the main window come first. The player then presses the elite button on the normal
 * battle window, the first map item, and finally the fight button.
 */
using UnityEngine;

class GuideJingYing : WindowGuide
{
	public GuideJingYing()
	{
		_windowPath = new string[]{
			"Windows/Battle/EliteBattleWin.prefab",
			"Windows/FightingInfoWin.prefab",
		};

		AddGuide(1, new GuideData(
			null, null, ControlerManager.GetControler("MainWin"),
			"精英副本开啟了，这里可以得到各种英雄魂石！", 2, 0.3f));
		AddGuide(2, new GuideData(
			null, null, ControlerManager.GetControler("MainWin"),
			"集齐一定数量的英雄魂石，可以合成或升星英雄喔！", 2, 0.3f));
		AddGuide(3, new GuideData(
			"Border/ButtonElite", null, ControlerManager.GetControler("NormalBattleWin"), null,
			3, 0.3f));
		AddGuide(4, new GuideData(
			"Map/MapItems/Item0", null, ControlerManager.GetControler("EliteBattleWin"), null,
			3, 0.3f));
		AddGuide(5, new GuideData(
			"Background/ButtonBar/ButtonFighting", null, ControlerManager.GetControler("FightingInfoWin"), null,
			3, 0.3f));

		Init();
	}
	
}
