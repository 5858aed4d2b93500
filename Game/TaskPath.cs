/*
 * Maps a mission's achievement condition type to the window or purchase prompt where that
 * condition can be progressed. The MissionData overload forwards the condition type and both
 * parameters. The string overload switches on the type and calls WindowManager.OpenWindow or
 * TipsUtils.ShowBuyTips. Several condition types share a destination, and an unmatched type logs
 * two errors and does nothing else.
 */
using UnityEngine;
using network;

public static class TaskPath
{
    /// <summary>
    /// Forwards AchieveConditionParam1 as the int array and AchieveConditionParam2 as the int.
    /// </summary>
    public static void GotoPathfinding(MissionData missionData)
    {
        GotoPathfinding(missionData.AchieveConditionType, missionData.AchieveConditionParam1,
            missionData.AchieveConditionParam2);
    }

    /// <summary>
    /// param1 defaults to null, yet battlefield, battlefield_elite and campaign3 read param1[0].
    /// Callers using those types must therefore pass an array with at least one element.
    /// </summary>
    public static void GotoPathfinding(string taskName, int[] param1 = null, int param2 = 0)
    {
        switch (taskName)
        {
            #region 战场任务
            case "battlefield":
                {
                    // The first element of param1 is passed to NormalBattleWin as its argument.
                    int campId = param1[0];
                    WindowManager.GetInstance().OpenWindow("NormalBattleWin", campId);
                    break;
                }
            /// <summary> 战场推进功能 </summary>
            case "battle_reward":
                WindowManager.GetInstance().OpenWindow("NormalBattleWin", null);
                break;
            case "battlefield_elite":
                {
                    int campId = param1[0];
                    // The same value from param1[0] is passed twice to EliteBattleWin.
                    WindowManager.GetInstance().OpenWindow("EliteBattleWin", campId, campId);
                    break;
                }
            /// <summary> 战场推进功能--精英副本 </summary>
            case "battle_jingying_reward":
                WindowManager.GetInstance().OpenWindow("EliteBattleWin", null);
                break;
            /// <summary>战场功能</summary>
            case "battle":
                WindowManager.GetInstance().OpenWindow("NormalBattleWin", null);
                break;
            /// <summary> 购买体力 </summary>
            case "buy_energy":
                // ShowBuyTips receives the VIPType of the purchase and a message template
                // containing ||cost||, ||num|| and ||times|| tokens.
                TipsUtils.ShowBuyTips(VIPType.Energy, "是否花费||cost||购买||num||点体力？（今日已购买||times||次）", 0);
                break;

            /// <summary> 领取X位好友赠送的任意物品 </summary>
            case "friends_gift":
                WindowManager.GetInstance().OpenWindow("FriendWin", null);
                break;

            /// <summary> 精英副本 </summary>
            case "battle_elite":
                WindowManager.GetInstance().OpenWindow("EliteBattleWin", null);
                break;
            #endregion
            #region 竞技场任务
            /// <summary>
            /// 竞技场挑战或本日领取记分奖励N次
            /// </summary>
            case "arena":
            case "arena_reward":
                // Both arena and arena_reward open AsynchMainWin with no argument.
                WindowManager.GetInstance().OpenWindow("AsynchMainWin", null);
                break;

            /// <summary>
            /// 在竞技场挑战中获胜N次
            /// </summary>
            case "arena_win":
                WindowManager.GetInstance().OpenWindow("AsynchMainWin", null);
                break;

            /// <summary>
            /// 购买竞技场挑战次数
            /// </summary>
            case "fight_buy":
                TipsUtils.ShowBuyTips(VIPType.PvpBattleTimes, "是否花费||cost||购买||num||次竞技场挑战次数？（今日已购买||times||次）", 0);
                break;
            #endregion
            #region 商城相关任务
            /// <summary>
            /// 免费购买或赠送商城物品N次
            /// </summary>
            case "shop_box":
                // ShopWin receives 1 and 0 here, while shopping passes 2 and 0 and buddy or cost
                // pass null.
                WindowManager.GetInstance().OpenWindow("ShopWin", 1, 0);
                break;

            case "buddy":
            case "cost":
                WindowManager.GetInstance().OpenWindow("ShopWin", null);
                break;
            #endregion
            #region 神兵装备系统相关任务
            /// <summary>
            /// 进行神兵进阶操作
            /// </summary>
            case "advancement":
                WindowManager.GetInstance().OpenWindow("HeroWin", null);
                break;

            /// <summary>
            /// 进行装备附魔材料转化操作
            /// </summary>
            case "enchanted":
            case "equipment":
                WindowManager.GetInstance().OpenWindow("HeroWin", null);
                break;

            /// <summary>
            /// 进行装备附魔操作
            /// </summary>
            case "enchanting":
                WindowManager.GetInstance().OpenWindow("HeroWin", null);
                break;

            /// <summary>
            /// 升级装备N次
            /// </summary>
            case "strengthen":
            case "skill_reward":
                WindowManager.GetInstance().OpenWindow("HeroWin", null);
                break;

            /// <summary>
            /// 在商城的购买页签中，购买N个强化石(物品ID600000012)
            /// </summary>
            case "shopping":
                WindowManager.GetInstance().OpenWindow("ShopWin", 2, 0);
                break;
            #endregion
            #region 关卡系统相关任务
            /// <summary>
            /// 完成N次掠夺
            /// </summary>
            case "pillage":
                // pillage breaks out without opening anything, so a goto for it has no visible
                // effect.
                break;

            /// <summary>
            /// 在战斗界面使用N次战棍
            /// </summary>
            case "battle_stick":
                // SystemCtrlWin is opened with 3 as its argument.
                WindowManager.GetInstance().OpenWindow("SystemCtrlWin", 3);
                break;

            /// <summary>
            /// 在远征中战斗N次枪
            /// </summary>
            case "yuanzheng":
                WindowManager.GetInstance().OpenWindow("CrusadeMainWin",null);
                break;

            /// <summary>
            /// 进行N次“点石成金”。
            /// </summary>
            case "buy_gold":
                WindowManager.GetInstance().OpenWindow("GoldCritWin", null);
                break;
            /// <summary>
            /// 进行N次充值操作、次数达到vip。
            /// </summary>
            case "pay":
            case "vip":
                WindowManager.GetInstance().OpenWindow("RechargeWin", null);
                break;

            case "mining":
            case "get_mine":
            case "mining_reward":
                // Three mining condition types share MiningWin.
                WindowManager.GetInstance().OpenWindow("MiningWin", null);
                break;
            case "expedition":
                WindowManager.GetInstance().OpenWindow("CrusadeMainWin", null);
                break;
            case "warsong":
            case "warsong_reward":
                WindowManager.GetInstance().OpenWindow("InfiniteMainWin", null);
                break;
            #endregion
            case "campaign_reward":
                WindowManager.GetInstance().OpenWindow("CampaignWin", null);
                break;
            /// <summary>
            /// 完成N次精英副本
            /// </summary>
            case "campaign1":
                // campaign1 and campaign2 pass 1 and 2 to CampaignWin; campaign3 passes 2, 0 and
                // the first entry of param1.
                WindowManager.GetInstance().OpenWindow("CampaignWin", 1);
                break;
            /// <summary>
            /// 完成N次金币副本
            /// </summary>
            case "campaign2":
                WindowManager.GetInstance().OpenWindow("CampaignWin", 2);
                break;
            /// <summary>
            /// 挑战金币副本章节N次
            /// </summary>
            case "campaign3":
                WindowManager.GetInstance().OpenWindow("CampaignWin", 2, 0, param1[0]);
                break;
            case "battlefield_nightmare":
                WindowManager.GetInstance().OpenWindow("NightmareBattleWin", null);
                break;
            default:
                // Unknown types, and a null taskName, fall through to this branch, which logs and
                // returns without opening a window.
                Debug.LogError("任务地点为空或不存在");
                Debug.LogError("任务地点:" + taskName);
                break;
        }
    }
}
