/*
 * Builds a four-step campaign guide with the campaign window prefab listed. It uses the string
 * step "CampaignWin", then the main-scene campaign icon, its first cloned popup item and a closing
 * message.
 */
using UnityEngine;

class GuideNewEquip2 : WindowGuide
{
	public GuideNewEquip2()
	{
		_windowPath = new string[]{
			"Windows/Campaign/CampaignWin.prefab",
		};

		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, "CampaignWin");
		AddGuide(2, new GuideData("SubPanel/Background/Icon/CampaignWin", null, ControlerManager.GetControler("MainScene2DWin"),
		                          "透过地之裂隙，神界的真实装备散落在副本之中，被一群依附神力的怪物所守护着……", 3, 0.3f));
		// The delay is left at its default of 0, while the other steps wait 0.3 seconds.
		AddGuide(3, new GuideData("SubPanel/Background/Icon/CampaignWin/SecondChoose(Clone)/1", null, ControlerManager.GetControler("MainScene2DWin"),  null, 3));
		AddGuide(4, new GuideData(null, null, ControlerManager.GetControler("CampaignWin"),
		                          "不同等级的副本中分散着不同的神装零件，若能最终组合在一起，定能发挥出他们真正的实力！", 5, 0.3f));
		
		Init();
	}

}
