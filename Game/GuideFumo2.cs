/*
 * Builds a one-step prompt that asks the player to pick equipment in the hero info window.
 */
using UnityEngine;

class GuideFumo2 : WindowGuide
{
	public GuideFumo2()
	{
		AddGuide(1, new GuideData(null, null, ControlerManager.GetControler("HeroInfoWin"), "点选其中的一件装备，开始附魔吧！", 3, 0.5f));

		Init();
	}
	
}
