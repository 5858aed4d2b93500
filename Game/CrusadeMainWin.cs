/*
 * Drives the expedition main window. Awake caches the labels, the map markers and the button
 * handlers. Start fills three static tables once, builds one reward chest per 500 meters along the
 * map path, then calls UpdateData. UpdateData reads the shared expedition data, fills the labels,
 * redraws the claimable-chest effects and moves the flag, and the reward-claim and reset callbacks
 * call it again after the server answers. GetFlagPosition turns a distance in meters into a map
 * position by walking the polyline stored in Points, so Points must be filled before any chest or
 * flag is placed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 远征主界面
/// </summary>
public class CrusadeMainWin : MonoBehaviour {
    private UILabel _historyFarAway;
    private UILabel _todayFarAway;
    private UILabel _todayChallenge;
    private UILabel _challengeMode;
    private GameObject _flag;
    private GameObject _bigBox;
    private GameObject _smallBox;
    private GameObject _map;
    private GameObject _effect;
    /// <summary>
    /// Path vertices in map-local space, shared by every instance and filled only once: the first
    /// window's Point_1 to Point_45 children plus a fixed end point.
    /// </summary>
    private static List<Vector3> Points = new List<Vector3>();
    /// <summary>
    /// Chest kind for each 500-meter step, with index 0 being the chest at 500 meters; the value
    /// also selects the reward description table in OnClickBox.
    /// </summary>
    private static List<int> BoxTypes = new List<int>();
    /// <summary>
    /// Maps a level flag to the name shown in the mode label; UpdateData indexes it directly, so
    /// the current level flag must be one of its three keys.
    /// </summary>
    private static Dictionary<int, string> LevelMode = new Dictionary<int,string>();
    /// <summary>
    /// Chest instances in the same order as BoxTypes, named Box_0, Box_1 and so on; OnClickBox
    /// parses that suffix back into the index.
    /// </summary>
    private List<GameObject> _boxs = new List<GameObject>();
    /// <summary>
    /// Highlight objects over claimable chests, destroyed and rebuilt on every UpdateRewardStates
    /// call.
    /// </summary>
    private List<GameObject> _effects = new List<GameObject>();

    private int _crusadeMode = (int)ExpeditionLevelFlag.LEVEL_GUARD;
    /// <summary>
    /// Distance reached in the current run, in meters; zero hides the flag.
    /// </summary>
    private int _flagDistance;
    private int _maxDistance = 6000;        // 最远距离
    private float _conversionRatio = 2.25f; // 游戏内距离与实际距离的比值
    private ExpeditionInfor _expInfor;

    /// <summary>
    /// 初始化
    /// </summary>
    void Awake() {
        _historyFarAway = transform.Find("Panel/MaxBar/TextMax").GetComponent<UILabel>();
        _todayFarAway = transform.Find("Panel/NowBar/TextNow").GetComponent<UILabel>();
        _todayChallenge = transform.Find("Panel/TimesBar/TextTimes").GetComponent<UILabel>();
        _challengeMode = transform.Find("Panel/TypeBar/TextType").GetComponent<UILabel>();

        _flag = transform.Find("Panel/Map/NowPoint").gameObject;
        _bigBox = transform.Find("Panel/Map/BigChest").gameObject;
        _smallBox = transform.Find("Panel/Map/SmallChest").gameObject;
        _map = transform.Find("Panel/Map").gameObject;

        UIEventListener.Get(transform.Find("Border/ButtonRank").gameObject).onClick = OpenRank;
        UIEventListener.Get(transform.Find("Border/ButtonRule").gameObject).onClick = OpenRule;
        UIEventListener.Get(transform.Find("Panel/ButtonStart/Button").gameObject).onClick = OnCrusadeBegin;
        UIEventListener.Get(transform.Find("Border/ButtonClose").gameObject).onClick = OnClose;
        // Clicking the mask outside the window also closes it.
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("Panel/ButtonReset").gameObject).onClick = OnReset;
        // Vip权限够，才显示购买按钮
        if (GameData.VIP_DATA.MaxTimesAt(VIPType.TBC) > 0) {
            var btnBuy = transform.Find("Panel/ButtonBuy").gameObject;
            btnBuy.SetActive(true);
            UIEventListener.Get(btnBuy).onClick = OnBuy;
        }
        _effect = transform.Find("Panel/Map/Effect").gameObject;
        UIEventListener.Get(_flag).onClick = OnClickFlag;
    }

    /// <summary>
    /// 开始时
    /// </summary>
    void Start() {
        // The static tables survive the window being closed and reopened, so each is filled only
        // while it is still empty.
        if (Points.Count == 0) {
            for (int i = 1; i < 46; i++) {
                Points.Add(_map.transform.Find("Point_" + i).localPosition);
            }
            // A fixed final vertex after the 45 named points ends the path.
            Points.Add(new Vector3(1200.0f, 0.0f, 0.0f));
        }
        if (BoxTypes.Count == 0) {
            // With a 6000-meter maximum this runs i = 1..12: multiples of 5 store their own
            // distance (2500, 5000), other even steps store 1000 and odd steps store 500, giving
            // 500, 1000, 500, 1000, 2500, 1000, 500, 1000, 500, 5000, 500, 1000.
            for (int i = 1; i < _maxDistance / 500 + 1; i++) {
                if (i % 5 == 0) {
                    BoxTypes.Add(i * 500);
                } else if (i % 2 == 0) {
                    BoxTypes.Add(1000);
                } else {
                    BoxTypes.Add(500);
                }
            }
        }
        if (LevelMode.Count == 0) {
            LevelMode.Add((int)ExpeditionLevelFlag.LEVEL_GUARD, "卫兵");
            LevelMode.Add((int)ExpeditionLevelFlag.LEVEL_SQUIRE, "侍从");
            LevelMode.Add((int)ExpeditionLevelFlag.LEVEL_KNIGHT, "骑士");	
        }

        // Chests must exist before UpdateData runs, because UpdateRewardStates reads their
        // positions.
        InitRewardBoxs();
        UpdateData();
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    public void UpdateData() {
        // A nonzero LevelFlag means a run is in progress at that level; otherwise the level the
        // player chose to enter is shown.
        if (GameData.EXPEDITION_DATA.LevelFlag != 0) {
            _crusadeMode = GameData.EXPEDITION_DATA.LevelFlag;
        } else {
            _crusadeMode = GameData.EXPEDITION_DATA.WannaEnterLevelFlag;    
        }
        _flagDistance = GameData.EXPEDITION_DATA.Range;
        _expInfor = GameData.EXPEDITION_DATA.ExpedInfor;
        // Both records are keyed by level flag; a level with no entry shows 0.
        if (_expInfor.HistroryRecord.ContainsKey(_crusadeMode)) {
            _historyFarAway.text = "" + _expInfor.HistroryRecord[_crusadeMode];
        } else {
            _historyFarAway.text = "0";
        }
        if (_expInfor.TodayRecord.ContainsKey(_crusadeMode)) {
            _todayFarAway.text = "" + _expInfor.TodayRecord[_crusadeMode];
        } else {
            _todayFarAway.text = "0";
        }
        _challengeMode.text = LevelMode[_crusadeMode];
        _todayChallenge.text = "" + _expInfor.Times;
        UpdateRewardStates();
        UpdateFlagPosition();
    }

    /// <summary>
    /// 初始化奖励宝箱位置
    /// </summary>
    private void InitRewardBoxs() {
        for (int i = 0; i < BoxTypes.Count; i++) {
            GameObject box;
            // Steps worth 500 and 1000 both clone the small chest template; any other value (the
            // 2500 and 5000 steps) clones the big one.
            if (BoxTypes[i] == 500) {
                box = NGUITools.AddChild(_map, _smallBox);
            } else if (BoxTypes[i] == 1000) {
                box = NGUITools.AddChild(_map, _smallBox);
            } else {
                box = NGUITools.AddChild(_map, _bigBox);
            }
            // Chest i sits at (i + 1) * 500 meters, so index 0 is at 500 and index 11 is at 6000.
            box.transform.localPosition = GetFlagPosition((i + 1) * 500);
            box.SetActive(true);
            box.name = "Box_" + i.ToString();
            _boxs.Add(box);
            UIEventListener.Get(box).onClick = OnClickBox;
        }
    }

    /// <summary>
    /// 更新奖励宝箱状态
    /// </summary>
    private void UpdateRewardStates() {
        foreach (var effect in _effects) {
            Destroy(effect);
        }
        _effects.Clear();
        for (int i = 0; i < _boxs.Count; i++) {
            // RewardStates is keyed from 1, so chest index i checks key i + 1. The effect appears
            // only when that flag is true and the flag has reached the chest's distance; for
            // example, chest 3 needs a true key 4 and at least 2000 meters.
            if (GameData.EXPEDITION_DATA.RewardStates.ContainsKey(i + 1) && 
                GameData.EXPEDITION_DATA.RewardStates[i + 1] && 
                _flagDistance >= (i + 1) * 500) { 
                GameObject effect = NGUITools.AddChild(_map, _effect);
                effect.transform.localPosition = _boxs[i].transform.localPosition;
                effect.SetActive(true);
                _effects.Add(effect);
            } 
        }
    }

    /// <summary>
    /// 更新小旗位置
    /// </summary>
    private void UpdateFlagPosition() {
        // With no progress yet, the flag is hidden instead of being placed at the path start.
        if (_flagDistance == 0) {
            _flag.SetActive(false);
            return;
        }
        _flag.SetActive(true);
        _flag.transform.localPosition = GetFlagPosition(_flagDistance);
        // Raised 20 units so the flag stands above the path point rather than on it.
        _flag.transform.localPosition += new Vector3(0.0f, 20.0f, 0.0f);
    }
    
    /// <summary>
    /// 根据距离获取坐标位置
    /// </summary>
    private Vector3 GetFlagPosition(int distance) {
        // Meters become map units, for example 900 / 2.25 = 400. The loop adds up segment lengths
        // until the running total passes that target, keeping the start of the current segment and
        // the length covered before it.
        float __distance = distance / _conversionRatio;
        float _preDistance = 0.0f;
        float _subDistance = 0.0f;
        Vector3 point = Points[0];
        Vector3 _targetPoint = point;
        
        for (int i = 1; i < Points.Count; i++) {
            _targetPoint = Points[i];
            _subDistance += Vector3.Distance(point, _targetPoint);
            if (_subDistance > __distance) {
                break;
            }
            point = _targetPoint;
            _preDistance = _subDistance;
        }
        // This is the fraction along the segment where the target falls. If the first segment is
        // 300 units and the second 200, a target of 400 gives (400 - 300) / (500 - 300) = 0.5, the
        // midpoint of the second segment. A target of 0 breaks on the first segment with rate 0
        // and returns Points[0].
        float rate = (__distance - _preDistance) / (_subDistance - _preDistance);
        return Vector3.Lerp(point, _targetPoint, rate);
    }
    
    /// <summary>
    /// 点击小旗
    /// </summary>
    private void OnClickFlag(GameObject btn) {
        TipsUtils.ShowEventTips(string.Format("当前位置：{0}米", _flagDistance), new Vector3(0.0f, -15.0f, 0.0f), 1.0f);
    }
    
    /// <summary>
    /// 点击宝箱
    /// </summary>
    private void OnClickBox(GameObject btn) {
        // Box names are Box_<index>; skipping the four characters of Box_ leaves the index.
        int index = int.Parse(btn.name.Substring(4));
        // This is the chest kind (500, 1000, 2500 or 5000), not the chest's distance; it selects
        // which description table to read.
        int distance = BoxTypes[index];
        // Same claim test as UpdateRewardStates: a highlighted chest sends the claim request, and
        // any other chest shows its reward description.
        if (GameData.EXPEDITION_DATA.RewardStates.ContainsKey(index + 1) &&
           GameData.EXPEDITION_DATA.RewardStates[index + 1] &&
           _flagDistance >= (index + 1) * 500) { 
            network.cs_expedition_draw_reward msg = new network.cs_expedition_draw_reward();
            // The request carries the 1-based chest number, not meters; chest index 4 sends 5.
            msg.distance = (uint)(index + 1);
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_DRAW_REWARD, msg, GetRewardCallBack);
            TipsUtils.ShowWaitWin("get_reward");
        } else {
            string desc = string.Empty;     // 奖励描述    
            if (distance == 500) {
                desc = GameConfig.base_expedition[_crusadeMode].reward_base_desc[distance];
            } else if (distance == 1000) {
                desc = GameConfig.base_expedition[_crusadeMode].reward_base_desc[distance];
            } else {
                desc = GameConfig.base_expedition[_crusadeMode].reward_extra_desc[distance];
            }

            // Players below the CrusadeMax10x function level see the placeholder tip instead of
            // the reward for chests past 3000 meters; players below CrusadeMaxFarAway see it for
            // chests past 6000 meters.
            if (GameData.PLAYER_DATA.CommonFucntionControl < (int)CommonFuncotionControlType.CrusadeMax10x) {
                if (3000 < (index + 1) * 500) {     
                    TipsUtils.ShowEventTips("敬請期待！", new Vector3(0.0f, -15.0f, 0.0f), 2);
                } else {
                    TipsUtils.ShowEventTips(string.Format("{0}米奖励：{1}", (index + 1) * 500, desc), new Vector3(0.0f, -15.0f, 0.0f), 2);
                }
            } else if (GameData.PLAYER_DATA.CommonFucntionControl < (int)CommonFuncotionControlType.CrusadeMaxFarAway) {   // 远征功能最高10X 关闭，提示用户 禁用崩溃中对应的远征功能
                if (6000 < (index + 1) * 500) {     
                    TipsUtils.ShowEventTips("敬請期待！", new Vector3(0.0f, -15.0f, 0.0f), 2);
                } else {
                    TipsUtils.ShowEventTips(string.Format("{0}米奖励：{1}", (index + 1) * 500, desc), new Vector3(0.0f, -15.0f, 0.0f), 2);
                }
            } else {
            TipsUtils.ShowEventTips(string.Format("{0}米奖励：{1}", (index + 1) * 500, desc), new Vector3(0.0f, -15.0f, 0.0f), 2);
            }
        }
    }

    /// <summary>
    /// Hides the wait window opened by OnClickBox and redraws from the updated expedition data.
    /// </summary>
    private void GetRewardCallBack() {
        TipsUtils.HideWaitWin("get_reward");
        UpdateData();
    }

    /// <summary>
    /// 点击【规则】
    /// </summary>
    private void OpenRule(GameObject btn) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        WindowManager.GetInstance().AddWindow("CrusadeRuleWin");
    }

    /// <summary>
    /// 点击【排名】
    /// </summary>
    private void OpenRank(GameObject btn) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        WindowManager.GetInstance().AddWindow("CrusadeRankWin");
    }

    /// <summary>
    /// 点击开战按扭
    /// </summary>
    /// <param name="btn"></param>
    private void OnCrusadeBegin(GameObject btn) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // Starting is blocked only when no attempts remain and no run is in progress; a run
        // already under way can be continued with zero attempts.
        if (GameData.EXPEDITION_DATA.ExpedInfor.Times == 0 && GameData.EXPEDITION_DATA.LevelFlag == 0) { // 如果次数用完了
            TipsUtils.ShowTextTips("您的英雄需要休息，请明天再开始远征吧！", null, "关闭");
        } else {
            WindowManager.GetInstance().OpenWindow("CrusadeSquadWin", CrusadeSquadController.SquadType.Crusade);
        }
    }
    
    /// <summary>
    /// 购买战斗次数回调
    /// </summary>
    /// <param name="result"></param>
    private void BuyTimes(bool result) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        _todayChallenge.text = "" + GameData.EXPEDITION_DATA.ExpedInfor.Times;
        if (result) {
            WindowManager.GetInstance().OpenWindow("CrusadeSquadWin", CrusadeSquadController.SquadType.Crusade);
        }
    }

    /// <summary>
    /// 重置
    /// </summary>
    private void OnReset(GameObject btn) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        TipsUtils.ShowSelectTips("确定要重置吗？重置后将重新开始", Reset, "确定", "取消");
    }

    /// <summary>
    /// Receives the confirmation result from the dialog; only a confirmed reset ends the run on the
    /// server, reporting it as failed with the current distance as the score.
    /// </summary>
    private void Reset(bool selected) {
        if (selected) {
            network.cs_expedition_end msg = new network.cs_expedition_end();
            msg.flag = (uint)ExpeditionResultFlag.EXPEDITION_FAILED;
            msg.score = (uint)_flagDistance;
            SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_EXPEDITION_END, msg, ResetCallBack);
            TipsUtils.ShowWaitWin("expedition_reset");
        }
    }

    /// <summary>
    /// 重置回调
    /// </summary>
    private void ResetCallBack() {
        TipsUtils.HideWaitWin("expedition_reset");
        // Local expedition data is cleared before UpdateData so the window redraws the fresh
        // state.
        GameData.EXPEDITION_DATA.CleanData();
        UpdateData();
    }

    /// <summary>
    /// 点击【购买】
    /// </summary>
    private void OnClickBuy(GameObject btn) {
        TipsUtils.ShowBuyTips(VIPType.InfiniteBattle, "是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）", 0, BuyTimes);
    }

    /// <summary>
    /// 购买
    /// </summary>
    private void OnBuy(GameObject btn) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        // The callback refreshes the attempts label after buying from this button.
        TipsUtils.ShowBuyTips(VIPType.TBC, "是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）", 0, result => {
            _todayChallenge.text = "" + GameData.EXPEDITION_DATA.ExpedInfor.Times;
        });
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    private void OnClose(GameObject btn) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().CloseWindow("CrusadeMainWin");	
    }
}
