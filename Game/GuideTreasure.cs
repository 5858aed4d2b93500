/*
 * Builds a two-step treasure guide: the string step "TreasureWin", then a message on the main
 * window with no delay. Disposal passes destroyWin through and then highlights the treasure icon
 * on the main scene.
 */
using UnityEngine;

class GuideTreasure : WindowGuide
{
	public GuideTreasure()
	{
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, "TreasureWin");
		AddGuide(2, new GuideData(null, null, ControlerManager.GetControler("MainWin"),
		                          "技能夺宝开啟啦！提高技能等级后，无论在是推图打竞技场都会无往不利的哟！", 3, 0));
		Init();
	}
	
	public override void Dispose (bool destroyWin = true)
	{
		base.Dispose (destroyWin);
		new ActiveFeatureEffect("SubPanel/Background/Icon/TreasureWin", ControlerManager.GetControler("MainScene2DWin"),
		                        ActiveFeatureEffectType.SCENE3D, 
		                        "SubPanel/Background/Icon/TreasureWin");
	}
}
