/*
 * Shows one message step on the battle window announcing the 1.5x battle speed, and starts it
 * right away with NextGuide after Init.
 */
using UnityEngine;

/// <summary>
/// 战斗(1.5倍)引导
/// </summary>
class GuideBattleSpeed2 : WindowGuide
{
    public GuideBattleSpeed2()
    {
        _alwaysMaskIndex = 100; 

        AddGuide(1, new GuideData(
            null,
            null,
            ControlerManager.GetControler("BattleWin"),
            "战斗加速（1.5倍）功能开啟了哟，\n这可是一个快速刷装备的利器哟！", 5, 0.3f, true, true));

        Init();

        NextGuide();
    }
}
