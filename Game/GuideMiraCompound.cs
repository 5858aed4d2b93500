/*
 * Builds a three-step furnace guide. It starts with the string step "FurnaceWin", shows a message
 * on the main-scene furnace icon, then points at item 2 of the cloned popup under that icon.
 */
using UnityEngine;

class GuideMiraCompound : WindowGuide
{
	public GuideMiraCompound()
	{
		_windowPath = new string[]{
			"Windows/Hero/MiraculousCompoundWin.prefab",
		};

		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, "FurnaceWin");
		AddGuide(2, new GuideData(
			"SubPanel/Background/Icon/FurnaceWin", null, ControlerManager.GetControler("MainScene2DWin"), "低品质的神装可以在熔炉内锻造成高品质的神装！", 6, 0.5f));
		AddGuide(3, new GuideData(
			"SubPanel/Background/Icon/FurnaceWin/SecondChoose(Clone)/2", null, ControlerManager.GetControler("MainScene2DWin"), null, 6, 0.5f));

		Init();
	}
	
};
