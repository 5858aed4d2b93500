/*
 * Builds a five-step guide into the Infinite mode and lists its main window prefab. Step 1 uses
 * the string form of AddGuide. The player then clicks the main-scene icon and the start button,
 * and two messages close the guide.
 */
using UnityEngine;

class GuideInfinite : WindowGuide
{
	public GuideInfinite()
	{
		_windowPath = new string[]{
			"Windows/Infinite/InfiniteMainWin.prefab",
		};
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		// This step takes a window name instead of GuideData, the same form used by several other
		// guides.
		AddGuide(1, "InfiniteWin");
		AddGuide(2, new GuideData(
			"SubPanel/Background/Icon/InfiniteMainWin", null, ControlerManager.GetControler("MainScene2DWin"),
			"战歌峡谷中挤满了英雄，快去扬名吧！", 2, 0.5f));
		AddGuide(3, new GuideData(
			"Panel/ButtonStart", null, ControlerManager.GetControler("InfiniteMainWin"),
			"战歌峡谷可以获得大量强化英雄的野怪", 2, 0.3f));
		AddGuide(4, new GuideData(
			null, null, ControlerManager.GetControler("InfiniteMainWin"),
			"除了丰厚的奖励外，战歌中还有很多有趣的战斗小窍门 ", 2, 0.3f));
		AddGuide(5, new GuideData(
			null, null, ControlerManager.GetControler("InfiniteMainWin"),
			"这些小窍门就等您自己去发现咯！", 5, 0.3f));

		Init();
	}
	
}
