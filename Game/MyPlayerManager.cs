/*
 * Holds the local player's profile (currencies, energy, vigour, level, skill points, story and
 * guide progress, comment states) and keeps it in step with the server. The constructor registers
 * one handler per server message id with ProtoCallbackMgr. Each handler casts the incoming object
 * to its message type, overwrites the cached fields and may then call an optional public delegate
 * so the UI can refresh. Outgoing requests open a wait window under a string key, and the matching
 * reply handler closes it. Skill points are projected forward from the last server value each time
 * they are read, and account binding polls a helper on a periodic timer until its result callback
 * fires.
 */
using System;
using System.Collections.Generic;
using static DataEvent;
using static GameEvent;
using network;
using NetWork;

public class MyPlayer
{
    private string _serverName;
    private int _serverId;
    private string _player_id;
    private string _player_uuid;
    private string _name;
    private ulong _gold;
    private ulong _diamond;
    private int _vigour;
    private int _vigour_time;
    private int _exp;
    private int _maxExp;
    private int _level;
    private int _hero_max_level;
    private string _icon;
    private string _user;
    private bool _hasTips;
    private LevelUp _levelUp;
    private int _story_id;
    private List<uint> _guide_id = new List<uint>();     //指引ID
    /// <summary>
    /// Cleared on GameData.PLAYER_DATA when account binding succeeds.
    /// </summary>
    public bool IsTempPlayer;
    private string _newUser;
    private string _newPassword;
    /// <summary>
    /// Created by BindUser to poll the bind helper, and deactivated by BindCallback once a result
    /// arrives.
    /// </summary>
    private Timer _checkTimer;
    private float _skill_point; // 技能点
    /// <summary>
    /// Zero means the server reported no countdown, and SkillPoint and SkillPointTime then skip all
    /// projection.
    /// </summary>
    private long _nextSkillPointTimeMilli; // 下次自动增加的时间点（毫秒）
    private int _skillPointUpdateDelay = 3600; // 每多少秒增加一点
    private float _maxSkillPoint; // 技能点上限
    public uint CommonFucntionControl; // 通用功能功能开启限制
    public TitleData TITLE_DATA;

    /// <summary>
    /// Optional listeners, each invoked after its handler has stored new values; a null delegate is
    /// simply skipped.
    /// </summary>
    public UpdataBaseInfo updateBaseInfoCallback;
    public updataEnergy updateEnergyCallback;
    public updataEnergy updateVigourCallback;
    public ProtoSignal OnUpdateSkillPointCallback;
    public QuickBuyFun QuickBuyFun;
    public MakeNameFun MakeNameFun;//强制改名

    public MyPlayer()
    {
        // The starting value of CommonFucntionControl depends on this check, 0 or 100000, until an
        // SC_COMMON_FUNCTION_CONTROL message replaces it.
        if (GameUtils.IsComplex())//内地版
        {
           CommonFucntionControl = 0;  
        }
        else//海外版
        {
            CommonFucntionControl = 100000;
        }
        TITLE_DATA = new TitleData();
        InitEventListener();
    }

    private void InitEventListener()
    {
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_BASE_INFO, OnUpdateBaseInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_ENERGY, OnUpdateEnergyInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_QUICK_BUY_BACK, OnQuickBuy);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_BASE_MAKE_NAME_BACK, OnMakeName);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_PLOT_UPDATE, OnStoryUpdateCallBack); 
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_GUIDE_UPDATE, OnGuideUpdateCallBack);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_VIGOUR, OnUpdateVigourInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_SKILL_POINT, OnSkillPointInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_UPDATE_HERO_SKILL_POINT, OnUpdateSkillPointInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_HERO_SKILL_POINT_CONTROL_INFO, OnUpdateSkillPointControlInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_CURRENCY_INFO, OnUpdatePlayerCurrencyInfo);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_GAME_COMMENT_STATE, OnPlayerGameCommentState);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_GAME_COMMENT_REWARD, OnPlayerGameCommentReward);
        ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_COMMON_FUNCTION_CONTROL, OnUpdateFunctionControl);
    }

    /// <summary>
    /// Stores the full skill point value without notifying anyone, unlike OnUpdateSkillPointInfo
    /// below.
    /// </summary>
    private void OnSkillPointInfo(object msg)
    {
        sc_hero_skill_point proto = (sc_hero_skill_point)msg;
        _skill_point = proto.skill_point;
    }

    private void OnUpdateSkillPointInfo(object msg)
    {
        sc_update_hero_skill_point proto = (sc_update_hero_skill_point)msg;
        _skill_point = proto.skill_point;
        if (OnUpdateSkillPointCallback != null)
        {
            OnUpdateSkillPointCallback();
        }
    }

    /// <summary>
    /// Sets where the local projection starts and the cap it cannot exceed. For example,
    /// nearest_balance_time 90 gives a next point 90000 ms after the current realTimeMilli.
    /// </summary>
    private void OnUpdateSkillPointControlInfo(object msg)
    {
        sc_hero_skill_point_control_info proto = (sc_hero_skill_point_control_info)msg;
        if (!proto.is_countdown)
        {//技能点已经达到上限，不会继续增加
            _nextSkillPointTimeMilli = 0;
        }
        else
        {
            _nextSkillPointTimeMilli = Time.realTimeMilli + proto.nearest_balance_time * 1000;
        }

        _maxSkillPoint = proto.max_skill_point;
    }

    private void OnUpdateBaseInfo(object msg)
    {
        sc_player_base_info proto = (sc_player_base_info)msg;

        // A level-up popup is shown only when a level was already known and the new one is higher.
        // For example, stored level 5 and message level 7 gives true, but the first message after
        // login finds level 0 and gives false.
        _hasTips = _level > 0 && _level < proto.level;
        int oldLevel = 0;
        int oldEnergy = 0;
        int oldMaxEnergy = 0;
        int oldMaxLevel = 0;
        // The old values must be copied before the fields below are overwritten, or LevelUp would
        // hold the new values twice.
        if (_hasTips)
        {
            oldLevel = _level;
            oldEnergy = _energy;
            oldMaxEnergy = _max_energy;
            oldMaxLevel = _hero_max_level;
        }
        _name = StringUtils.toUtf8(proto.name);
        _player_id = proto.player_id.ToString();
        _player_uuid = proto.player_uuid;
        _gold = proto.gold;
        _diamond = proto.diamond;
        _energy = (int)proto.energy;
        _vigour = (int)proto.vigour;
        _exp = (int)proto.exp;
        _level = (int) proto.level;
        // Reads the config entry for the new level directly, while the next lines check
        // ContainsKey and fall back to 5 energy and hero level 10.
        _maxExp = GameConfig.player_level_upgrade[_level].upgrade_exp;
        _icon = proto.icon;
        _user = StringUtils.toUtf8(proto.user);
        _max_energy = GameConfig.player_level_upgrade.ContainsKey(_level) ? GameConfig.player_level_upgrade[_level].max_energy : 5;
        _hero_max_level = GameConfig.player_level_upgrade.ContainsKey(_level) ? GameConfig.player_level_upgrade[_level].hero_max_level : 10;
        if (_hasTips)
        {
            _levelUp = new LevelUp(oldLevel, _level, oldEnergy, _energy, oldMaxEnergy, _max_energy, oldMaxLevel, _hero_max_level);
            // Schedules showLevelUpWin through a Timer, so the sound and LevelUpWin come after the
            // data above is stored; the window can read the LevelUp property built just before.
            new Timer(2F, showLevelUpWin, 0, true);
            GameUtils.SendExtDataToSDK(2);
            //战斗中升级，触发剧情开启
            if (MyScene.GetInstance().NowBattleScene != null)
            {
                // Only while a battle scene is active are guides checked against the new level
                // here.
                GuideManager.Instance.CheckGuideByLevel(_level);
            }
        }
        if (updateBaseInfoCallback != null)
        {
            updateBaseInfoCallback();
        }
        // Runs on every base info message: vigour of 20 or more turns the "TreasureWin" hint on,
        // anything lower turns it off.
        if (_vigour >= 20)
        {
            GameUtils.GameHintFunc("TreasureWin", true);
        }
        else
        {
            GameUtils.GameHintFunc("TreasureWin", false);
        }
    }

    private void showLevelUpWin()
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/lvlup.mp3", false);
        WindowManager.GetInstance().AddWindow("LevelUpWin", null);
    }

    private void OnUpdateEnergyInfo(object msg)
    {
        _energy = (int) ((sc_player_energy)msg).energy;
        // recover_time is kept as EnergyTime; both fields are set before the listener is called.
        _energyTime = (int)((sc_player_energy)msg).recover_time;
        if (updateEnergyCallback != null)
        {
            updateEnergyCallback();
        }
    }

    private void OnUpdateVigourInfo(object msg)
    {
        _vigour = (int)((sc_player_vigour)msg).vigour;
        _vigour_time = (int)((sc_player_vigour)msg).recover_time;
        if (updateVigourCallback != null)
        {
            updateVigourCallback();
        }
    }

    /// <summary>
    /// flag, times and extra are passed to the server unchanged; times defaults to 1 and extra to
    /// 0.
    /// </summary>
    public void SendQuickBuy(uint flag, uint times = 1, uint extra = 0)
    {
        cs_player_quick_buy proto = new cs_player_quick_buy();
        proto.flag = flag;
        proto.times = times;
        proto.extra = extra;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_QUICK_BUY, proto);
        // The key must match the one OnQuickBuy hides, or the wait window stays open.
        TipsUtils.ShowWaitWin("cs_player_quick_buy", string.Empty);
    }

    private void OnQuickBuy(object msg)
    {
        sc_player_quick_buy_back proto = (sc_player_quick_buy_back)msg;
        // The listener gets both outcomes; a failure additionally shows the decoded server message
        // as a tip at offset (0, -15).
        if (QuickBuyFun != null)
        {
            QuickBuyFun(proto.result, StringUtils.toUtf8(proto.msg));
        }
        if (!proto.result)
        {
            TipsUtils.ShowEventTips(StringUtils.toUtf8(proto.msg), new UnityEngine.Vector3(0, -15), 2);
        }
        TipsUtils.HideWaitWin("cs_player_quick_buy");
    }

    #region 强制改名

    /// <summary>
    /// The request carries no fields; the reply handler passes the server-chosen name to
    /// MakeNameFun.
    /// </summary>
    public void SendMakeName()
    {
        cs_player_base_make_name proto = new cs_player_base_make_name();
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_BASE_MAKE_NAME, proto);
        TipsUtils.ShowWaitWin("cs_player_base_make_name", string.Empty);
    }

    private void OnMakeName(object msg)
    {
        sc_player_base_make_name_back proto = (sc_player_base_make_name_back)msg;
       
        if(MakeNameFun != null)
            MakeNameFun(StringUtils.toUtf8(proto.name));
        
        TipsUtils.HideWaitWin("cs_player_base_make_name");
    }
    #endregion

    #region 剧情信息更新
    private void OnStoryUpdateCallBack(object msg)
    {
        _story_id = (int)((sc_player_plot_update)msg).id;
        StoryManager.Instance.Init();
    }
    #endregion

    #region 指引信息更新
    private void OnGuideUpdateCallBack(object msg)
    {
        // Replaces the stored list with the message's list before GuideManager re-initialises.
        _guide_id = ((sc_player_guide_update)msg).id;
        GuideManager.Instance.Init();
    }
    #endregion

    #region 玩家货币信息
    private void OnUpdatePlayerCurrencyInfo(object msg)
    {
        sc_player_currency_info proto = (sc_player_currency_info)msg;
        // The yunzhi amount is handed to shop data, which is then told to run its score callback.
        GameData.SHOP_DATA.SetScore(proto.yunzhi);
        GameData.SHOP_DATA.UpdateScoreCallBack();
    } 
    #endregion


    #region 游戏评论相关

    private int _dianzanState;
    /// <summary>
    /// Starts at 2 and keeps that value until a comment state message with flag 2 arrives.
    /// </summary>
    private int _facebookState = 2;
    private void OnPlayerGameCommentState(object msg)
    {
        sc_player_game_comment_state proto = (sc_player_game_comment_state)msg;
        // Flag 1 sets the like state and flag 2 the share state; entries with any other flag are
        // ignored.
        foreach (pb_player_game_comment_state comment in proto.list)
        {
            switch (comment.flag)
            {
                case 1:
                    _dianzanState = (int)comment.state;
                    break;
                case 2:
                    _facebookState = (int)comment.state;
                    break;
            }
        }
    }

    private void OnPlayerGameCommentReward(object msg)
    {
    } 
    #endregion

    #region 账号绑定

    /// <summary>
    /// Starts binding the temporary account to the given credentials, using the old stored
    /// credentials to identify it. The new credentials are kept so BindCallback can save them on
    /// success.
    /// </summary>
    public void BindUser(string user, string password)
    {
        TipsUtils.ShowWaitWin("Bind", string.Empty);
        RegisterAndLoginUtils.BindTemporaryName(user, password, GameData.OldUser, GameData.OldPassword, BindCallback);
        _newUser = user;
        _newPassword = password;
        // Every 0.1 s CheckCallback asks the helper to run any ready callback, which is how
        // BindCallback gets invoked.
        _checkTimer = new PeriodicTimer(0.1f, CheckCallback, 0.1f);
    }

    private void CheckCallback()
    {
        RegisterAndLoginUtils.CheckAndRunCallback();
    }

    protected void BindCallback(string result)
    {
        // Polling stops first, whether the result is a success, a server error or unparseable.
        _checkTimer._active = false;
        TipsUtils.HideWaitWin("Bind");

        try
        {
            XML xml = new XML(result);
            // The result is XML: a "code" attribute of "0" on the msg element means success, any
            // other value shows the msg element's text as the error.
            if (xml.GetAttribute(new string[] { "msg" }, "code") != "0")
            {
                TipsUtils.ShowTextTips(xml.GetValue(new string[] { "msg" }), null, "关闭");
            }
            else
            {
                TipsUtils.ShowTextTips("绑定成功", null, "关闭");
                WindowManager.GetInstance().CloseWindow("SystemCtrlWin");
                WindowManager.GetInstance().CloseWindow("PlayerInfoWin");
                GameData.PLAYER_DATA.IsTempPlayer = false;
                // The new credentials are written and saved so the next start logs in with the
                // bound account rather than the temporary one.
                EngineManager.GetInstance().Message.SetAttribute("user", _newUser);
                EngineManager.GetInstance().Message.SetAttribute("password", _newPassword);
                EngineManager.GetInstance().Message.Save();
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
            TipsUtils.ShowTextTips(string.Format("绑定账号验证异常！\n{0}", result), null, "关闭");
            return;
        }
    }
 
    #endregion

    /// <summary>
    /// Replaces the platform default set in the constructor with the server's value.
    /// </summary>
    public void OnUpdateFunctionControl(object msg)
    {
        sc_common_function_control proto = msg as sc_common_function_control;
        CommonFucntionControl = proto.id;
    }

    #region 属性

    public int ServerId
    {
        get { return _serverId; }
        set { _serverId = value; }
    }

    public string ServerName
    {
        get { return _serverName; }
        set { _serverName = value; }
    }

    public string Name
    {
        get { return _name; }
    }

    public ulong Gold
    {
        get { return _gold; }
    }

    public ulong Diamond
    {
        get { return _diamond; }
    }

    private int _energy;

    public int Energy
    {
        get { return _energy; }
    }

    private int _max_energy;

    public int MaxEnergy
    {
        get { return _max_energy; }
        set { _max_energy = value; }
    }

    public int Vigour
    {
        get { return _vigour; }
    }

    private int _energyTime;

    public int EnergyTime
    {
        get { return _energyTime; }
        set { _energyTime = value; }
    }

    public int VigourTime
    {
        get { return _vigour_time; }
        set { _vigour_time = value; }
    }

    public int Exp
    {
        get { return _exp; }
    }

    public int MaxExp
    {
        get { return _maxExp; }
        set { _maxExp = value; }
    }

    public int Level
    {
        get { return _level; }
    }

    public int HeroMaxLevel
    {
        get { return _hero_max_level; }
        set { _hero_max_level = value; }
    }

    public string Icon
    {
        get { return _icon; }
    }

    public string User
    {
        get { return _user; }
    }

    public string PlayerId
    {
        get { return _player_id; }
    }

    public string PlayerUuid
    {
        get { return _player_uuid; }
    }

    public bool HasTips
    {
        get { return _hasTips; }
        set { _hasTips = value; }
    }

    public LevelUp LevelUp
    {
        get { return _levelUp; }
        set { _levelUp = value; }
    }

    public int StoryId
    {
        get { return _story_id; }
    }

    public List<uint> GuideId
    {
        get { return _guide_id; }
    }


    public float SkillPoint
    {
        // Adds one point for each elapsed interval past the next due time, truncates to one
        // decimal and caps at the maximum. For example, _skill_point 2.57 with the due time 7300 s
        // in the past: -7300 becomes -3700, -100, then 3500, adding 3 to give 5.57, which
        // truncates to 5.5, and a maximum of 5 returns 5.
        get
        {
            float ret = _skill_point;
            if (_nextSkillPointTimeMilli > 0)
            {
                // 距离自动增加的时间
                long delayMilli = (_nextSkillPointTimeMilli - Time.realTimeMilli) / 1000;
                while (delayMilli <= 0)
                {
                    ret += 1;
                    delayMilli += _skillPointUpdateDelay;
                }
                // 特殊处理，往下取一位
                ret = (int)(ret * 10) / 10f;
                ret = UnityEngine.Mathf.Min(ret, _maxSkillPoint);
            }
            return ret;
        }
    }

    public long NextSkillPointTimeMilli
    {
        get { return _nextSkillPointTimeMilli; }
    }

    /// <summary>
    /// Seconds until the next projected point, using the same loop as SkillPoint without counting
    /// points. For example, a due time 250 s ahead returns 250, and one 100 s past returns 3500.
    /// </summary>
    public int SkillPointTime
    {
        get
        {
            if (_nextSkillPointTimeMilli > 0)
            {
                long delayMilli = (_nextSkillPointTimeMilli - Time.realTimeMilli) / 1000;
                while (delayMilli <= 0)
                {
                    delayMilli += _skillPointUpdateDelay;
                }
                return (int)delayMilli;
            }
            // Zero is returned when there is no countdown, the same state in which SkillPoint
            // returns the raw server value.
            return 0;
        }
    }

    public float MaxSkillPoint
    {
        get { return _maxSkillPoint; }
    }

    public int SkillPointUpdateDelay
    {
        get { return _skillPointUpdateDelay; }
    }

    public bool Hasdianguozan
    {
        // True for every state except 1, so it is true both before any comment message and after
        // the setter runs. Setting true forces state 0, while setting false changes nothing.
        get { return _dianzanState != 1; }
        set
        {
            if (value == true)
            {
                _dianzanState = 0;
            }
        }
    }

    /// <summary>
    /// 分享领取奖励状态
    /// </summary>
    public int FacebookState
    {
        get { return _facebookState; }
        set { _facebookState = value; }
    }

    #endregion

}

/// <summary>
/// Snapshot of the before and after values for one level-up, built only in OnUpdateBaseInfo when a
/// higher level arrives, and exposed through MyPlayer.LevelUp for the level-up window.
/// </summary>
public struct LevelUp
{
    public int oldLevel;
    public int newLevel;
    public int oldEnergy;
    public int newEnergy;
    public int oldMaxEnergy;
    public int newMaxEnergy;
    public int oldMaxLevel;
    public int newMaxLevel;

    public LevelUp(int _oldLevel, int _newLevel, int _oldEnergy, int _newEnergy, int _oldMaxEnergy, int _newMaxEnergy, int _oldMaxLevel, int _newMaxLevel)
    {
        oldLevel = _oldLevel;
        newLevel = _newLevel;
        oldEnergy = _oldEnergy;
        newEnergy = _newEnergy;
        oldMaxEnergy = _oldMaxEnergy;
        newMaxEnergy = _newMaxEnergy;
        oldMaxLevel = _oldMaxLevel;
        newMaxLevel = _newMaxLevel;
    }
}
