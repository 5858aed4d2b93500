/*
 * Sets the campaign prefab as this guide's window list, clears down to the main window when it is
 * active, registers five steps in order, then calls Init once all are added.
 */
using UnityEngine;

class GuideMiningWin : WindowGuide
{
	public GuideMiningWin()
	{
		_windowPath = new string[]{
			"Windows/Campaign/CampaignWin.prefab",			
		};
		if(WindowManager.GetInstance()._isMain)
            WindowManager.GetInstance().ClearButMain();
		
		// Steps 2 to 4 are text only on the main scene. Step 5 then points at the mining icon.
		AddGuide(1, "MiningWin");
		
		AddGuide(2, new GuideData(null, null, ControlerManager.GetControler("MainScene2DWin"),"自魔古山被地精工程师们占领后，这里一直都显得非常神秘！", 2, 0.3f));
		// Passes 5 where steps 2 and 4 pass 2.
		AddGuide(3, new GuideData(null, null, ControlerManager.GetControler("MainScene2DWin"),"直到有一天，地精工程师们撤离了魔古山……", 5, 0.3f));
		AddGuide(4, new GuideData(null, null, ControlerManager.GetControler("MainScene2DWin"),"现在，让我们一探究竟吧！", 2, 0.3f));
		AddGuide(5, new GuideData("SubPanel/Background/Icon/MiningWin", null, ControlerManager.GetControler("MainScene2DWin"), null, 3, 0.3f));
		
		// Init comes after every AddGuide call.
		Init();
	}
}
