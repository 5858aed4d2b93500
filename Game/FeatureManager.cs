/*
 * Decides whether game features and windows are unlocked for the current player. Rules come either
 * from a window controller's OpenLevel and OpenBattleId or from the GameConfig.feature table. In
 * that table, an entry with battle_id 0 is gated by player level and any other entry by the
 * cleared normal battle id. CheckOpenWindow also shows the reason as a tip when a window is
 * locked.
 */
using UnityEngine;
using System;

class FeatureManager
{
    private static FeatureManager _instance;
    /// <summary>
    /// Created lazily on first access.
    /// </summary>
    public static FeatureManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FeatureManager();
            }
            return _instance;
        }
    }

    public bool CheckOpenWindow(string name, bool showTips = true)
    {
        ControllerBase ctrl = ControlerManager.GetControler(name);
        // Shown when no controller is registered under the name.
        string tips = "功能未开啟";
        bool isOpen = ctrl != null;
        if (isOpen == true && ctrl.OpenLevel > GameData.PLAYER_DATA.Level)
        {
            isOpen = false;
            tips = string.Format("此功能军团等级达到[ff0000]{0}[-]级后开啟", ctrl.OpenLevel);
            if (name == "CrusadeMainWin")
                tips += "\n（大量产出金币）";
        }
        // Runs only if the level check passed, so a player short on both sees the level tip; e.g.
        // OpenLevel 20 at player level 15 gives the level tip even when OpenBattleId is also
        // unmet.
        if (isOpen == true && ctrl.OpenBattleId > GameData.BATTLE_DATA.NormalId)
        {
            isOpen = false;
            tips = string.Format("此功能通关[ff0000]{0}[-]后开放", GameConfig.base_tuitu[ctrl.OpenBattleId].name);
            if (name == "InfiniteMainWin")
                tips += "\n（大量掉落用于强化的野怪）";
        }
        if (!isOpen)
        {
            if (showTips)
            {
                TipsUtils.ShowTextTips(tips, null);
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Matches by prefix, so an entry "Crusade" covers any feature name beginning with it, and the
    /// first matching entry in key order decides; a name with no entry counts as open.
    /// </summary>
    public bool HasOpenFeature(string feature)
    {
        foreach (int id in GameConfig.feature.Keys)
        {
            if (feature.StartsWith(GameConfig.feature[id].feature))
            {
                if (GameConfig.feature[id].battle_id == 0)
                    return GameConfig.feature[id].level <= GameData.PLAYER_DATA.Level;
                else
                    return GameConfig.feature[id].battle_id <= GameData.BATTLE_DATA.NormalId;
            }
        }
        return true;
    }

    /// <summary>
    /// Needs an exact name match and returns 0 when no entry has the name.
    /// </summary>
    public int GetFeatureOpenLevel(string feature)
    {
        int level = 0;
        foreach (int id in GameConfig.feature.Keys)
        {
            if (GameConfig.feature[id].feature == feature)
            {
                level = GameConfig.feature[id].level;
                break;
            }
        }
        return level;
    }

    /// <summary>
    /// Uses the same exact match as GetFeatureOpenLevel and returns 0 when none matches.
    /// </summary>
    public int GetFeatureOpenBattleId(string feature)
    {
        int battleId = 0;
        foreach (int id in GameConfig.feature.Keys)
        {
            if (GameConfig.feature[id].feature == feature)
            {
                battleId = GameConfig.feature[id].battle_id;
                break;
            }
        }
        return battleId;
    }
    
} 
