/*
 * Builds a two-step skill upgrade guide: open heroes from MainBar/Button4, then a prompt to choose
 * a hero.
 */
using UnityEngine;

class GuideSkillUpgrade : WindowGuide
{
	public GuideSkillUpgrade()
	{
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData(
			"MainBar/Button4", null, ControlerManager.GetControler("MainWin"), "霜之哀伤的光芒似乎暗淡了，您的技能升级可以进行升级了", 2, 0.5f));
		AddGuide(2, new GuideData(
			null, null, ControlerManager.GetControler("HeroWin"), "现在，选择一个英雄提升技能吧", 2, 0.5f));
		
		Init();		

	}
}
