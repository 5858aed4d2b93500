/*
 * Static helpers for game screens. They read the config tables (heroes, items, campaign groups)
 * and the live player data in GameData, then check costs, show shortage prompts, set colored label
 * text, star icons and border sprites, start tweens, toggle colliders, forward red-dot hints to
 * the two main windows, and send player data to the platform SDK through EngineManager. The class
 * keeps no mutable state of its own; every result comes from the global GameData and GameConfig
 * tables at the moment of the call.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using static GameConfig;
using static GameEvent;
using System.Reflection;

/// <summary>
/// 游戏使用的静态方法
/// 游戏的静态数据存储在 GameConst 类中
/// </summary>
public static class GameUtils
{
    /// <summary>
    /// Type codes for CheckCondition; each of the ten values selects one case of its switch.
    /// </summary>
    public const int GOLD = 1;
    public const int ENERGY = 2;
    public const int LEVEL = 3;
    public const int DIAMOND = 4;
    public const int HONOR = 5;
    public const int MEDAL = 6;
    public const int SCORE = 7;
    public const int FAIR_HERCOCREDIT = 8;
    public const int HIGH_LADDER_HERCOCREDIT = 9;
    public const int PRESTIGE = 10;

    public static bool IsComplex()
    {
        // 判断是高配置还是低配置的，返回true表示是高配置的
        return true;
    }

    // 设置星级显示
    public static void SetStarLevel(GameObject parent, int level)
    {
        // Each child index from 1 to childCount must have a "Star{i}/Icon" path, or the
        // .gameObject access fails. With 5 children and level 3, the icons of Star1 to Star3 are
        // shown and those of Star4 and Star5 are hidden.
        for (int i = 1; i <= parent.transform.childCount; i++)
        {
            GameObject obj = parent.transform.FindChild("Star" + i + "/Icon").gameObject;
            obj.SetActive(i <= level);
        }
    }

    // 通过Id获取英雄表的全部信息
    public static _unit_of_heroes GetHeroByID(int id)
    {
        return GameConfig.heroes[id];
    }

    // 通过Id获取物品表的全部信息
    public static _unit_of_items GetItemByID(int id)
    {
        // A missing id is logged first, and the indexer lookup below still runs afterwards.
        if (!GameConfig.items.ContainsKey(id))
        {
            Debug.LogError("物品表里面没有ID为 " + id + " 的数据！");
        }
        return GameConfig.items[id];
    }

    // 播放所有的缓动效果
    public static void PlayTween(GameObject obj, Vector3 pTo, float aFrom = 0, float aTo = 0, float delay = 0f)
    {
        // 根据坐标来进行缓动
        TweenPosition tweenPostion = obj.GetComponent<TweenPosition>();
        // The position tween starts from wherever the object is right now, so calls made in a row
        // continue from the current spot. ResetToBeginning before PlayForward restarts a tween
        // that has already played.
        tweenPostion.from = obj.transform.localPosition;
        tweenPostion.to = pTo;
        tweenPostion.delay = delay;
        tweenPostion.ResetToBeginning();
        tweenPostion.PlayForward();
        // 根据透明度进行缓动
        if (aFrom != aTo)
        {
            // Only reached when the two alpha values differ, so with the default 0 and 0 the
            // object needs no TweenAlpha component.
            TweenAlpha tweenAlpha = obj.GetComponent<TweenAlpha>();
            tweenAlpha.from = aFrom;
            tweenAlpha.to = aTo;
            tweenAlpha.delay = delay;
            tweenAlpha.ResetToBeginning();
            tweenAlpha.PlayForward();
        }
    }
    /// <summary>
    /// 检查钻石，体力等等是否满足条件 type : 1为金币，2为体力，3为等级，4为钻石，5为声望值，6为功勋值，7为魔晶，8为公平竞技荣誉值, 9为天梯荣誉值, 10 威望值
    /// showTips : 当它不满足条件的时候是否需要提示
    /// </summary>
    public static bool CheckCondition(int value, int type = GOLD, bool showTips = true)
    {
        // result starts false, so a type code outside 1 to 10 returns false and, with showTips
        // set, shows a text tip whose text is still empty.
        bool result = false;
        string tips = string.Empty;
        switch (type)
        {
            case GOLD:
                // Gold is a ulong, so value is cast. In the default unchecked context a negative
                // value becomes a very large number and the check fails.
                result = GameData.PLAYER_DATA.Gold >= (ulong)value;
                if (showTips && !result)
                {
                    BuyTipsController buyTipsCtl = ControlerManager.GetControler("BuyTipsWin") as BuyTipsController;
                    // When the buy window is already open, the request it is showing is pushed
                    // onto its open stack together with a BuyType.Gold marker and the value, and
                    // then the gold purchase request is pushed. When the window is closed, a new
                    // buy tip is opened directly.
                    if (buyTipsCtl.IsOpened())
                    {
                        // 压入打开栈
                        buyTipsCtl.PushOpenStack(buyTipsCtl.BuyId, buyTipsCtl.Tips, buyTipsCtl.Extra, buyTipsCtl.TipsCallBack, buyTipsCtl.BuyTimes, new object[] { BuyType.Gold, value });
                        buyTipsCtl.PushOpenStack(VIPType.Gold, "金币不足！\n是否花费||cost||购买||num||金币？", 0, null, 1, null);
                    }
                    else
                    {
                        TipsUtils.ShowBuyTips(VIPType.Gold, "金币不足！\n是否花费||cost||购买||num||金币？", 0, null, 1);
                    }
                    // Returns early so the generic text tip at the end is not shown as well.
                    return result;
                }
                break;
            case ENERGY:
                result = GameData.PLAYER_DATA.Energy >= value;
                tips = "体力不足";
                break;
            case LEVEL:
                result = GameData.PLAYER_DATA.Level >= value;
                tips = "等级不足";
                break;
            case DIAMOND:
                // Diamond is cast to int before it is compared.
                result = (int)GameData.PLAYER_DATA.Diamond >= value;
                if (showTips && !result)
                {
                    BuyTipsController buyTipsCtl = ControlerManager.GetControler("BuyTipsWin") as BuyTipsController;
                    if (buyTipsCtl.IsOpened())
                    {
                        // Any pending stacked buy requests are dropped before the recharge prompt
                        // is shown.
                        buyTipsCtl.ClearOpenStack();
                    }
                    // Confirming opens RechargeWin; cancelling does nothing.
                    TipsUtils.ShowSelectTips("钻石不足,是否前往储值？", (confirm) =>
                    {
                        if (confirm)
                        {
                            WindowManager.GetInstance().OpenWindow("RechargeWin", null);
                        }
                    }, "确定", "取消");
                    return result;
                }
                break;
            case HONOR:
                // Honor is read from the offline data, not from the player data.
                result = GameData.OFFLINE_DATA.Hornor >= value;
                tips = "声望值不足";
                break;
            case MEDAL:
                result = (int)GameData.INFINITE_DATA.Medal >= value;
                tips = "功勋值不足";
                break;
            case FAIR_HERCOCREDIT:
                result = GameData.MY_FAIR_PVP_DATA.HerocreditPoint >= value;
                tips = "公平竞技荣誉值不足";
                break;
            case HIGH_LADDER_HERCOCREDIT:
                result = GameData.MY_HIGH_LADDER_DATA.HerocreditPoint >= value;
                tips = "天梯荣誉值不足";
                break;
            case SCORE:
                result = GameData.SHOP_DATA.GetScore() >= value;
                tips = "魔晶不足\n（酒馆使用钻石招募可获得魔晶）";
                break;
            case PRESTIGE:
                result = GameData.MY_GUILD.Prestige >= value;
                tips = "威望不足";
                break;
        }




        // The shared exit for every case that only set a text tip.
        if (showTips && !result)
            TipsUtils.ShowTextTips(tips, null, "关闭");
        return result;
    }

    /// <summary>
    /// 多个物品检查（items是仿造HeroMagic的数据结构）
    /// </summary>
    public static int CheckItemCount(int[][] items, bool showTips = true)
    {
        // Each row is {itemId, requiredCount}. The first row that falls short returns its id, and
        // 0 means every row was met. Example: {{101,5},{102,2}} with bag counts 5 and 1 passes 101
        // (5 >= 5) and returns 102. An empty array returns 0.
        for (int i = 0; i < items.Length; i++)
        {
            int count = GameData.BAG_DATA.OtherBag.GetCountById(items[i][0]);
            if (count < items[i][1])
            {
                if (showTips) TipsUtils.ShowTextTips(GetItemByID(items[i][0]).name + "的数量不足", null, "关闭");
                // The error log is written even when showTips is false.
                Debug.LogError("ID为" + items[i][0] + "的" + GetItemByID(items[i][0]).name + "的数量不足，当前数量为：" + count);
                return items[i][0];
            }
        }
        return 0;
    }

    /// <summary>
    /// 在所有关卡中检查是否有产出物品
    /// </summary>
    public static bool CheckItemProduceByCampaign(int type, int itemId)
    {
        // A linear scan over all campaign groups. It returns true as soon as a group of class type
        // lists itemId in its "item" client rewards.
        foreach (var item in GameConfig.base_campaign_group)
        {
            _unit_of_base_campaign_group info = item.Value;
            if (info.cls == type)
            {
                info = item.Value;
                if (info.rewards_in_client.ContainsKey("item"))
                {
                    info = item.Value;
                    if (info.rewards_in_client["item"].IndexOf(itemId) != -1)
                        return true;
                }
            }
        }
        return false;
    }

    // 设置游戏对象的Collider是否可以被用到,active为false表示假死
    public static void SetGameObjectColliderActive(GameObject gameObject, bool active)
    {
        // GetComponentsInChildren<T>() includes the object itself but skips inactive children, so
        // colliders on inactive children keep their current state.
        BoxCollider[] boxColliders = gameObject.GetComponentsInChildren<BoxCollider>();
        foreach (BoxCollider boxCollider in boxColliders)
        {
            boxCollider.enabled = active;
        }
    }

    // 红点提示
    // content 窗口名称 show 是否显示红点
    public static void GameHintFunc(string content, bool show)
    {
        // Only these twelve window names are forwarded; any other name is ignored. Both MainWin
        // and MainScene2DWin receive the same call, so the red dot stays the same on both.
        switch (content)
        {
            case "AsynchMainWin":
            case "TaskWin":
            case "DailyWin":
            case "FriendWin":
            case "ItemsBagWin":
            case "HeroWin":
            case "ShopWin":
            case "MailWin":
            case "ChatWin":
            case "CampaignWin":
            case "MiningWin":
            case "GuildWin":
                MainControler mainWindow = ControlerManager.GetControler("MainWin") as MainControler;
                mainWindow.GameHintFunc(content, show);
                MainScene2DController mainScene2DWin = ControlerManager.GetControler("MainScene2DWin") as MainScene2DController;
                mainScene2DWin.GameHintFunc(content, show);
                break;
        }
    }


    // 设置金币的UILabel文本
    public static void SetGold(UILabel label, int value)
    {
        // NGUI color markup: the number is white when affordable and "ff4054" otherwise. Example:
        // with gold 500 and value 800 the text is "[ff4054]800[-]".
        label.text = "[" + (GameData.PLAYER_DATA.Gold >= (ulong)value ? "ffffff" : "ff4054") + "]" + value + "[-]";
    }

    // 设置体力的UILabel文本
    public static void SetEnergy(UILabel label, int value)
    {
        // The color changes only when value exceeds the maximum. Example: 120 with max 100 gives
        // "[0ebeff]120/100[-]", and 100 gives "[d4ff8f]100/100[-]".
        label.text = "[" + (value > GameData.PLAYER_DATA.MaxEnergy ? "0ebeff" : "d4ff8f") + "]" + value + "/" + GameData.PLAYER_DATA.MaxEnergy + "[-]";
    }


    // 获取游戏对象的渲染相机
    public static Camera GetGameObjectCamera(GameObject target)
    {
        if (target == null)
            return null;
        // The UI camera is the default; the root object's name picks one of two other cameras.
        Camera camera = FirstSceneController._uiCamera;
        switch (target.transform.root.name)
        {
            case "MainSceneBall(Clone)":
                camera = FirstSceneController._modelCamera;
                break;
            case "HeroRecruit(Clone)":
                // Looks up a child named "Camera" under the clone's root by its full path.
                camera = GameObject.Find(target.transform.root.name + "/Camera").GetComponent<Camera>();
                break;
        }
        return camera;
    }

    // 获取全部类型为type的装备列表
    public static List<DataItem> GetItemListByType(int type)
    {
        // A new list is built on every call, with one new DataItem for each item whose cls
        // matches; an empty list means no match.
        List<DataItem> list = new List<DataItem>();
        foreach (var item in GameConfig.items)
        {
            if (item.Value.cls == type)
                list.Add(new DataItem((int)item.Key));
        }
        return list;
    }

    // 判断是否小内存设备 
    public static bool GetMemoryMini()
    {
        string model = EngineManager.GetInstance().GetModel();
        // Returns false for every device, whatever model string was read.
        return false;

    }

    // 上传玩家相关数据
    // 1 登陆游戏  2 玩家升级  3 创建玩家
    public static void SendExtDataToSDK(int type)
    {
        // The order of param matters: the SDK calls below read it by index.
        string[] param = { GameData.PLAYER_DATA.PlayerId, // 角色ID
            GameData.PLAYER_DATA.Name, // 角色名字
            GameData.PLAYER_DATA.Level.ToString(), // 角色等级 
            GameData.PLAYER_DATA.Diamond.ToString(), // 角色钻石
            GameData.PLAYER_DATA.ServerId.ToString(), // 服务器的ID
            GameData.PLAYER_DATA.ServerName, // 服务器的名字
            "无工会", // 角色工会
            GameData.VIP_DATA.Level.ToString(), // VIP等级
            GameData.PLAYER_DATA.User // 帐号名称
        };
        switch (type)
        {
            case 1:
                // Each SDK call receives entries 0 to 7; the account name at index 8 is not
                // included. Type codes other than 1, 2 or 3 send nothing.
                EngineManager.GetInstance().SendLoginGame(new string[] { param[0], param[1], param[2], param[3], param[4], param[5], param[6], param[7] });
                break;
            case 2:
                EngineManager.GetInstance().SendLevelUp(new string[] { param[0], param[1], param[2], param[3], param[4], param[5], param[6], param[7] });
                break;
            case 3:
                EngineManager.GetInstance().SendCreateRole(new string[] { param[0], param[1], param[2], param[3], param[4], param[5], param[6], param[7] });
                break;
        }
    }

    public static void SetItemBorder(UISprite sp, int type, int star = 0)
    {
        // The type code picks the border: 202/203/205 use the equipment fragment border, 1400 to
        // 1499 the soul stone border, 211 "JingpoBorder"+star, and 111 to 114
        // "MiraculousBorder"+star. Any other type hides the sprite and clears its name. Example:
        // type 211 with star 3 gives "JingpoBorder3".
        bool equipShow = type == 202 || type == 203 || type == 205;
        bool soulStoneShow = type >= 1400 && type <= 1499;
        bool jingpoShow = type == 211;
        bool miraculousShow = type == 111 || type == 112 || type == 113 || type == 114;
        // The color index is star - 1, so equipment borders need a star of 1 or more.
        if (equipShow) sp.color = ColorUtils.ItemColors[star - 1];
        sp.gameObject.SetActive(equipShow || soulStoneShow || jingpoShow || miraculousShow);
        sp.spriteName = equipShow ? "EquipFragmentBorder" : soulStoneShow ? "SoulStoneBorder" : jingpoShow ? "JingpoBorder" + star : miraculousShow ? "MiraculousBorder" + star : string.Empty;
    }

    //打印反射的值
    public static void PrintAllPropertyInfo(object obj)
    {
        // GetProperties() with no flags returns public properties only. Each one is logged at
        // error level.
        PropertyInfo[] properties = obj.GetType().GetProperties();
        foreach (var item in properties)
        {
            Debug.LogError(item.Name + ":" + item.GetValue(obj, null));
        }
    }
}
