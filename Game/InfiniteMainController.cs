/*
 * Controls the infinite-mode main window on layer 1 and steers the battle flow. CheckEnterBattle
 * chooses whether the property-add window or the difficulty-select window opens next.
 * CheckBattleResult stores a finished battle's outcome and opens the failure or winning window,
 * and the getters give that stored outcome to those windows. While open, each
 * INFINITE_DATA.DataUpdate rebuilds the main window. Dispose removes the three child windows this
 * flow opens.
 */
using UnityEngine;
using System.Collections.Generic;
using network;
using static GameConfig;

public class InfiniteMainController : ControllerBase
{
    InfiniteMainWin _mono;
    private int _currentLevelId;
    private int _result;
    private int _star;
    private List<pb_reward_info> _reward;
    private int _level;
    private int _time;

    public InfiniteMainController()
    {
        _windowPath = new string[] {
            "Windows/Infinite/InfiniteMainWin.prefab"
        };
        // The unlock battle and level for this window are read from FeatureManager by window name.
        _openBattleId = FeatureManager.Instance.GetFeatureOpenBattleId("InfiniteMainWin");
        _openLevel = FeatureManager.Instance.GetFeatureOpenLevel("InfiniteMainWin");
    }
    
    /// <summary>
    /// Static, so the value is shared by all instances and kept when the controller is made again.
    /// BackHere clears it when read.
    /// </summary>
    public static bool _backHere = false;

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    protected override void Init()
    {
        // Requests the friend list on every Init, before the base setup runs.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_LIST_QUERY, new cs_friend_list_query());
       
        base.Init();
        GameData.INFINITE_DATA.DataUpdate += UpdateWin;
        _mono = _mono_object.AddComponent<InfiniteMainWin>();
    }

    public override void Dispose()
    {
        GameData.INFINITE_DATA.DataUpdate -= UpdateWin;
        base.Dispose();
        WindowManager.GetInstance().RemoveWindow("InfinitePropertyAdd");
        WindowManager.GetInstance().RemoveWindow("InfiniteWarPrep");
        WindowManager.GetInstance().RemoveWindow("InfiniteDifficultySelect");
    }

    public void CheckEnterBattle()
    {
        // The next stage to play. HasExtraBuff, GetCurrentLevelId and IsSuccess all read it, so
        // this must run before them.
        _currentLevelId = GameData.INFINITE_DATA.LevelId + 1;
        //检查是否有Buff信息
        if (HasExtraBuff())
        {
            //先对属性提升检查
            WindowManager.GetInstance().AddWindow("InfinitePropertyAdd", null);
        } else {
            //直接进行难度检查
            WindowManager.GetInstance().AddWindow("InfiniteDifficultySelect", null);
        }
    }

    private bool HasExtraBuff()
    {
        // The bonus window is chosen only if a config row exists with at least one extra_buff, the
        // player has stars, and the bonus is not yet applied. Example: 2 buffs, CurrentStar 3,
        // ExtraAttrComplete false gives InfinitePropertyAdd.
        bool result = GameConfig.base_challenge.ContainsKey(_currentLevelId) && GameConfig.base_challenge[_currentLevelId].extra_buff.Length>=1;
        result &= GameData.INFINITE_DATA.CurrentStar > 0 && !GameData.INFINITE_DATA.ExtraAttrComplete;
        return result;
    }

    /// <summary>
    /// 战役结束检查战斗结果
    /// </summary>
    public void CheckBattleResult(int result, int star, List<pb_reward_info> reward, int level, int time, int overtime)
    {
        _result = result;
        _star = star;
        _reward = reward;
        _level = level;
        _time = time;
        // A result of 0 means a loss; any other value opens the winning window. Overtime goes to
        // InfiniteFailure in seconds.
        if (_result==0)
        {
            WindowManager.GetInstance().AddWindow("InfiniteFailure", new object[] { overtime });
        }
        else
        {
            WindowManager.GetInstance().AddWindow("InfiniteWinning", null);
        }
    }

    public int GetStar()
    {
        return _star;
    }

    public List<pb_reward_info> GetRewards()
    {
        List<pb_reward_info> result = new List<pb_reward_info>();
        // Copies the battle rewards and then INFINITE_DATA.ExtraReward into a new list, so the
        // stored list stays unchanged. CheckBattleResult must have set _reward first.
        foreach (pb_reward_info r in _reward)
        {
            result.Add(r);
        }
        foreach (pb_reward_info r in GameData.INFINITE_DATA.ExtraReward)
        {
            result.Add(r);
        }
        return result;
    }

    public int GetLevel() { return _level; }
    public int GetTime() { return _time; }
    public int GetCurrentLevelId() { return _currentLevelId; }

    public bool IsSuccess()
    {
        // True only when the battle was won and the stage just played is MaxLevel.
        return _result!=0 && _currentLevelId == GameData.INFINITE_DATA.MaxLevel;
    }


    public bool BackHere{
        get
        {
            // Read once: the flag is cleared after the first read, so a second read returns false.
            bool re = _backHere;
            _backHere = false;
            return re;
        }
    }

    public override object[] GetParam()
    {
        // Always returns true, so a restored window sees BackHere as true.
        return new object[] { true };
    }

    public override void SetParam(object[] param)
    {
        if (param != null && param.Length > 0)
        {
            _backHere = (bool)param[0];
        }
        else
        {
            _backHere = false;
        }
    }

    /// <summary>
    /// 数据更新
    /// </summary>
    public void UpdateWin()
    {
        // Does nothing until Init has made the window.
        if (_mono != null)
        {
            _mono.Init();
        }
    }
}
