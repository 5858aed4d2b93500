/*
 * Builds a six-step task guide. The player opens tasks, presses receive on the first task and
 * waits for the reward reply. The item tips are then dismissed, a soul stone note is shown, and
 * the guide ends on the second task's go button.
 */
using UnityEngine;

class GuideMission : WindowGuide
{
	public GuideMission()
	{
		_windowPath = new string[]{
			"Windows/Task/TaskWin.prefab",
		};
		if(WindowManager.GetInstance()._isMain)
			WindowManager.GetInstance().ClearButMain();

		AddGuide(1, new GuideData("MainBar/Button1", null, ControlerManager.GetControler("MainWin"),
			"完成一个大型BOSS关卡后可以到任务界面领取任务奖励哟", 2, 0.5f));
		AddGuide(2, new GuideData("Background/Content/SubPanel/GridList/TaskItem00/Recieve", null, ControlerManager.GetControler("TaskWin"), null, 1, 0.5f));
		// Step 3 is keyed by the mission reward reply protocol id rather than a UI target.
		AddGuide(3, ProtoNameIds.SC_DRAW_MISSION_RESULT_REPLY);
		AddGuide(4, new GuideData("Mask", null, ControlerManager.GetControler("ItemTipsWin"), null, 1, 0.5f));
		AddGuide(5, new GuideData(null, null, ControlerManager.GetControler("TaskWin"), "英雄魂石是用来合成或升星英雄的神奇物品，千万不要错过哟！", 2, 0.3f));
		AddGuide(6, new GuideData("Background/Content/SubPanel/GridList/TaskItem01/ButtonGoto", null, ControlerManager.GetControler("TaskWin"), null, 1, 0.5f));
		
		Init();
		// GuideManager.CheckGuideByNormalId only constructs this guide and does not keep it, and
		// here the constructor advances to the first step itself.
		NextGuide();
	}
	
}
