/*
 * Static helpers that open the game's tip and popup windows. Most methods get a controller from
 * ControlerManager by window name, cast it to its controller type and copy the arguments onto it.
 * They then either call a show method on the controller or ask WindowManager to add the window of
 * the same name, so the controller is always filled before AddWindow runs. Both ShowItemTips
 * overloads also look for a hero among the rewards; if one is found, a hero showcase window opens
 * first, and its close callback opens the item tips window that is already filled in. The
 * wait-window helpers do nothing when the wait prefab resource is absent.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using network;

//这个文件是用来整理复杂的功能调用，

public static class TipsUtils
{
    /// <summary>
    /// 显示文字飘动
    /// </summary>
    /// <param name="text"></param>
    /// <param name="intervalTime">显示间隔时间</param>
    /// <param name="playTime">播放时间</param>
    public static void ShowLabelTips(List<string> text, Vector3 pos = new Vector3(), float intervalTime = 0.4f, float playTime = 1.2f)
    {
        // The explicit cast throws InvalidCastException if the controller registered under this
        // name is of another type; every helper below follows the same pattern.
        FlyLabelController controller = (FlyLabelController)ControlerManager.GetControler("FlyLabelWin");
        controller.ShowFly(text, pos, intervalTime, playTime);
    }

    /// <summary>
    /// 访问好友阵容，竞技场弹出阵容
    /// </summary>
    /// <param name="uuid">唯一标识</param>
    public static void ShowLineupTips(string uuid, int type)
    {
        // A null or empty uuid returns before the controller is touched, so no type is set and no
        // request is sent.
        if (uuid == null || uuid == String.Empty)
        {
            return;
        }
        LineupTipsController controller = (LineupTipsController)ControlerManager.GetControler("LineupTipsWin");
        // No window is opened here; the type is stored on the controller and then passed with the
        // uuid to SendOfflineHero.
        controller.Type = type;
        GameData.OFFLINE_DATA.SendOfflineHero(uuid, type);
    }

    /// <summary>
    ///  公會派送  駐守界面上点击好友弹出阵容
    /// </summary>
    public static void ShowLineupTips(pb_mine_rob_enemy_single_guard info)
    {
        LineupTipsController controller = (LineupTipsController)ControlerManager.GetControler("LineupTipsWin");
        // This overload fixes Type at 4 and hands the guard message straight to the controller,
        // then calls Create, with no request sent.
        controller.Type = 4;
        controller.Msg = info;
        controller.Create();
    }

    /// <summary>
    /// 显示飘提示
    /// </summary>
    /// <param name="tips"></param>
    /// <param name="pos"></param>
    /// <param name="time"></param>
    public static void ShowEventTips(string tips, Vector3 pos = new Vector3(), float time = 0)
    {
        EventTipsController controller = (EventTipsController)ControlerManager.GetControler("EventTipsWin");
        controller.ShowTips(tips, pos, time);
    }

    /// <summary>
    /// 显示技能提示框
    /// </summary>
    /// <param name="skill"></param>
    /// <param name="pos"></param>
    /// <param name="showOpenStrengthen"></param>
    /// <param name="time"></param>
    public static void ShowSkillTips(DataSkill skill, Vector3 pos, bool showOpenStrengthen = false, float time = 0)
    {
        SkillTipsController controller = (SkillTipsController)ControlerManager.GetControler("SkillTipsWin");
        controller.ShowTips(skill, pos, showOpenStrengthen, time);
    }

    public static void HideSkillTips()
    {
        SkillTipsController controller = (SkillTipsController)ControlerManager.GetControler("SkillTipsWin");
        controller.HideTips();
    }

    public static void HideEventTips()
    {
        EventTipsController controller = (EventTipsController)ControlerManager.GetControler("EventTipsWin");
        controller.HideTips();
    }

    /// <summary>
    /// 显示购买界面
    /// </summary>
    /// <param name="buyId"></param>
    /// <param name="tips"></param>
    public static void ShowBuyTips(VIPType buyId, string tips, int extra = 0, GameEvent.TipsCallBack tipsCallBack = null, int buyTimes = 1)
    {
        // All fields are written before AddWindow so the window opens with this call's values;
        // buyTimes defaults to 1 and extra to 0.
        BuyTipsController controller = (BuyTipsController)ControlerManager.GetControler("BuyTipsWin");
        controller.BuyId = buyId;
        controller.Tips = tips;
        controller.Extra = extra;
        controller.TipsCallBack = tipsCallBack;
        controller.BuyTimes = buyTimes;
        WindowManager.GetInstance().AddWindow("BuyTipsWin", null);
    }

    /// <summary>
    /// 显示道具提示
    /// </summary>
    /// <param name="items"></param>
    /// <param name="tipsCallBack"></param>
    /// <param name="tips"></param>
    public static void ShowItemTips(List<pb_reward_info> items, List<pb_reward_info_1_d> finalItems = null, GameEvent.TipsCallBack tipsCallBack = null, string tips = "恭喜你获得了")
    {
        // shownItems ends up holding either the first converted entry for each item or the items
        // list itself; showHero 0 means no hero was found and heroCount -1 means no count.
        List<pb_reward_info> shownItems = new List<pb_reward_info>();
        int showHero = 0;
        int heroCount = -1;
        
        if (finalItems != null)
        { 
            //此段代码是为了解决hero碎片存在概率的方法
            bool find = false;//防止出现多个hero时，只视图读取第一个的错误
            // The loop runs over items.Count but indexes finalItems with the same i, so finalItems
            // needs at least as many entries as items, and each needs at least one element in
            // pb_reward_info_s.
            for (int i = 0; i < items.Count; i++)
            {
                // Several converted rewards for one item are only logged; only the first is shown.
                if (finalItems[i].pb_reward_info_s.Count > 1)
                {
                    Debug.LogError("转换成多个！？");
                    foreach(var reward in finalItems[i].pb_reward_info_s)
                        Debug.LogError(reward.content);
                }
                var finalItem = finalItems[i].pb_reward_info_s[0];
                shownItems.Add(finalItem);

                //如果是英雄碎片可能会合成英雄的道具
                if (!find && items[i].type == (uint)RewardCommon.Reward_Type.HERO)
                {
                    // Only the first hero that is not MOBS is picked, because find blocks later
                    // ones. A MOBS hero is skipped after its converted item has already been
                    // added, so it still appears in the list.
                    int heroId = (int)items[i].content;
                    if (GameConfig.heroes[heroId].cls == RoleType.MOBS)
                    {
                        continue;
                    }
                    int count = -1;
                    // heroCount is the converted item's num only when the hero came back as an
                    // item; for example, a hero converted into an item with num 30 gives heroCount
                    // 30, while a hero that stays a hero keeps -1.
                    if(finalItem.type == (uint)RewardCommon.Reward_Type.ITEM)
                    {
                        count = (int)finalItem.num;
                    }
                    showHero = heroId;
                    heroCount = count;
                    find = true;
                }
            }            
        }
        else
        {
            // Without finalItems, the first hero that is not MOBS is picked and the loop breaks;
            // heroCount stays -1 and the caller's list is assigned as it is.
            for (int i = 0; i < items.Count; i++)
            {
                //获取英雄id
                if (items[i].type == (uint)RewardCommon.Reward_Type.HERO)
                {
                    if (GameConfig.heroes[(int)items[i].content].cls == RoleType.MOBS)
                    {
                        continue;
                    }
                    showHero = (int)items[i].content;
                    break;
                }
            }
            shownItems = items;
        }
        ItemTipsController controller = (ItemTipsController)ControlerManager.GetControler("ItemTipsWin");
        // Rewards is reset to an empty array so only Items from this call are shown; the
        // RewardItem overload does the reverse.
        controller.Rewards = new RewardItem[]{};
        controller.Items = shownItems;
        controller.TipsCallBack = tipsCallBack;
        controller.Title = tips;

        // When a hero was found, HeroRecruit opens with "0", the hero id, a prefab path,
        // heroCount, false and the close callback. For asset "abc" the path is
        // "Role/abc/abcM.prefab". ItemTipsWin opens only after that window closes.
        if (showHero != 0)
        {
            WindowManager.GetInstance().AddWindow(
                "HeroRecruit",
                new object[] { "0", showHero, "Role/" + GameConfig.heroes[showHero].asset + "/" + GameConfig.heroes[showHero].asset + "M.prefab", heroCount, false, new GameEvent.CloseWin(CloseHeroShowOpenItemTips) });
        }
        else
        {
            WindowManager.GetInstance().AddWindow("ItemTipsWin", null);
        }
    }
    
    /// <summary>
    /// Same flow as the overload above, but it uses RewardItem arrays and the strings "hero" and
    /// "item" in place of the enum types; each finalRewards[i] must hold at least one element for
    /// every i below rewards.Length.
    /// </summary>
    public static void ShowItemTips(RewardItem[] rewards, RewardItem[][] finalRewards, GameEvent.TipsCallBack tipsCallBack = null, string tips = "恭喜你获得了")
    {
        List<RewardItem> shownRewards;
        int showHero = 0;
        int heroCount = -1;

        if (finalRewards != null)
        {
            shownRewards = new List<RewardItem>();
            //此段代码是为了解决hero碎片存在概率的方法
            bool find = false;//防止出现多个hero时，只视图读取第一个的错误
            for (int i = 0; i < rewards.Length; i++)
            {
                if (finalRewards[i].Length > 1)
                {
                    Debug.LogError("转换成多个！？");
                    foreach (var reward in finalRewards[i])
                        Debug.LogError(reward.item_id);
                }
                var finalReward = finalRewards[i][0];
                shownRewards.Add(finalReward);

                //如果是英雄碎片可能会合成英雄的道具
                if (!find && rewards[i].item_type == "hero")
                {
                    int heroId = rewards[i].item_id;
                    if (GameConfig.heroes[heroId].cls == RoleType.MOBS)
                    {
                        continue;
                    }
                    int count = -1;
                    if (finalReward.item_type == "item")
                    {
                        count = finalReward.item_count;
                    }
                    showHero = heroId;
                    heroCount = count;
                    find = true;
                }
            }
        }
        else
        {
            for (int i = 0; i < rewards.Length; i++)
            {
                //获取英雄id
                if (rewards[i].item_type == "hero")
                {
                    if (GameConfig.heroes[rewards[i].item_id].cls == RoleType.MOBS)
                    {
                        continue;
                    }
                    showHero = rewards[i].item_id;
                    break;
                }
            }
            // The array is copied into a new list, and ToArray below builds another array, so the
            // controller never holds the caller's array.
            shownRewards = new List<RewardItem>(rewards);
        }
        ItemTipsController controller = (ItemTipsController)ControlerManager.GetControler("ItemTipsWin");
        // Items is reset to an empty list so only Rewards from this call are shown.
        controller.Items = new List<pb_reward_info>();
        controller.Rewards = shownRewards.ToArray();
        controller.TipsCallBack = tipsCallBack;
        controller.Title = tips;

        // Unlike the other overload, ReincarnationResultWin gets neither the "0" nor the hero id;
        // its arguments start with the prefab path.
        if (showHero != 0)
        {
            WindowManager.GetInstance().AddWindow(
                "ReincarnationResultWin",
                new object[] { "Role/" + GameConfig.heroes[showHero].asset + "/" + GameConfig.heroes[showHero].asset + "M.prefab", heroCount, false, new GameEvent.CloseWin(CloseHeroShowOpenItemTips) });
        }
        else
        {
            WindowManager.GetInstance().AddWindow("ItemTipsWin", null);
        }
    }

    /// <summary>
    /// 在招募英雄动画界面之上继续打开ItemTips
    /// </summary>
    private static void CloseHeroShowOpenItemTips()
    {
        // Close callback shared by both ShowItemTips overloads; it relies on ItemTipsController
        // having been filled in before the hero window opened.
        WindowManager.GetInstance().AddWindow("ItemTipsWin", null);
    }

    /// <summary>
    /// 显示道具信息提示框
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="tipsCallBack"></param>
    public static void ShowInfoTips(int itemId, GameEvent.TipsCallBack tipsCallBack = null, string textTrue = "确定", string textFalse = "取消")
    {
        // TextTrue and TextFalse default to the confirm and cancel labels; the callback may be
        // null.
        InfoTipsController controller = (InfoTipsController)ControlerManager.GetControler("InfoTipsWin");
        controller.ItemId = itemId;
        controller.TipsCallBack = tipsCallBack;
        controller.TextTrue = textTrue;
        controller.TextFalse = textFalse;
        WindowManager.GetInstance().AddWindow("InfoTipsWin", null);
    }

    /// <summary>
    /// 显示选择提示
    /// </summary>
    /// <param name="tipsCallBack"></param>
    public static void ShowSelectTips(string tips, GameEvent.TipsCallBack tipsCallBack = null, string textTrue = "确定", string textFalse = "取消")
    {
        SelectTipsController controller = (SelectTipsController)ControlerManager.GetControler("SelectTipsWin");
        controller.Tips = tips;
        controller.TipsCallBack = tipsCallBack;
        controller.TextTrue = textTrue;
        controller.TextFalse = textFalse;
        WindowManager.GetInstance().AddWindow("SelectTipsWin", null);
    }

    public static void ShowSelectTipsImportant(string tips, GameEvent.TipsCallBack tipsCallBack = null, string textTrue = "确定", string textFalse = "取消")
    {
        // Same controller type as ShowSelectTips, but fetched and opened under a separate window
        // name, so each window keeps its own settings.
        SelectTipsController controller = (SelectTipsController)ControlerManager.GetControler("SelectTipsImportantWin");
        controller.Tips = tips;
        controller.TipsCallBack = tipsCallBack;
        controller.TextTrue = textTrue;
        controller.TextFalse = textFalse;
        WindowManager.GetInstance().AddWindow("SelectTipsImportantWin", null);
    }

    public static void ShowTextTips(string tips, GameEvent.TipsCallBack tipsCallBack = null, string buttonText = "关闭")
    {
        TextTipsController controller = (TextTipsController)ControlerManager.GetControler("TextTipsWin");
        controller.Tips = tips;
        controller.TipsCallBack = tipsCallBack;
        controller.ButtonText = buttonText;
        WindowManager.GetInstance().AddWindow("TextTipsWin", null);
    }

    public static void ShowTextTipsImportant(string tips, GameEvent.TipsCallBack tipsCallBack = null, string buttonText = "关闭")
    {
        // Same controller type as ShowTextTips, but fetched and opened under a separate window
        // name.
        TextTipsController controller = (TextTipsController)ControlerManager.GetControler("TextTipsImportantWin");
        controller.Tips = tips;
        controller.TipsCallBack = tipsCallBack;
        controller.ButtonText = buttonText;
        WindowManager.GetInstance().AddWindow("TextTipsImportantWin", null);
    }

    /// <summary>
    /// 显示等待状态提示
    /// </summary>
    public static void ShowWaitWin(string sign, string tips = "")
    {
		// If the wait prefab is not available, the call is silently ignored.
		if( !MyResourceManager.GetInstance().HasResource("CSGo/WaitWin.prefab") )
			return;

        WaitController controller = (WaitController)ControlerManager.GetControler("WaitWin");
        // HideWaitWin passes the same sign string to Dispose.
        controller.Create(sign, tips);
    }

    /// <summary>
    /// 隐藏等待状态提示
    /// </summary>
    public static void HideWaitWin(string sign)
    {
		// Same resource check as ShowWaitWin, so hiding is also skipped when the prefab is
		// missing.
		if( !MyResourceManager.GetInstance().HasResource("CSGo/WaitWin.prefab") )
			return;

        WaitController controller = (WaitController)ControlerManager.GetControler("WaitWin");
        controller.Dispose(sign);
    }
}
