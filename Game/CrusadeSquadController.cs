/*
 * Prepares a squad of heroes for one of four modes (Crusade, Infinite, Mine and GuildTuitu) and
 * sends the chosen line-up to the server in the form each mode expects. SetParam fixes the mode
 * and seeds _fightList, either from the stored expedition or infinite formation or from the
 * caller. The window component can read FightingList, MaxCount, HeroHps and Tips. SendMsg later
 * reads the window's own FightingList back. Init must run before SendMsg, because SendMsg
 * dereferences _mono. Infinite enter replies arrive through OnEnterBattle, registered in the
 * constructor, which pairs the returned dup id with the stored _level.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class CrusadeSquadController : ControllerBase {
    private CrusadeSquadWin _mono;
    /// <summary>
    /// Page index starts at 1; this class only stores it and exposes it through NowPage.
    /// </summary>
    private int _nowPage = 1;
    /// <summary>
    /// Floor of the infinite mode; 0 for every other mode. OnEnterBattle reads it again after the
    /// reply arrives.
    /// </summary>
    private int _level;
    private SquadType _nowType;
    /// <summary>
    /// Passed to SendInWarList in the Crusade case of SendMsg; the other modes do not use it.
    /// </summary>
    public GameEvent.ExpeditionInWarCallback InWarCallback;

    public enum SquadType {
        Crusade,
        Infinite,
        Mine,
        GuildTuitu,
        /// <summary>
        /// CRUSADE has the same underlying value as Crusade, so comparisons and casts treat the two
        /// names as one mode.
        /// </summary>
        CRUSADE = Crusade,
    }

    /// <summary>
    /// One uuid per slot. In the lists SetParam builds, an empty string marks an empty slot, so the
    /// length is the slot count, not the hero count.
    /// </summary>
    protected List<string> _fightList;

    public CrusadeSquadController() {
        _windowPath = new string[] { "Windows/Crusade/CrusadeSquad.prefab", "Windows/Unit/HeroChosen.prefab" };
        // Registered in the constructor, before Init, so enter replies reach this instance even
        // before its window is built.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_CHALLENGE_ENTER_BACK, OnEnterBattle);
    }

    public override int Layer {
        get { return 3; }
    }

    protected override void Init() {
        // The friend list query goes out before the window is built; its reply is not handled in
        // this class.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_FRIEND_LIST_QUERY, new cs_friend_list_query());

        base.Init();
        _mono = _mono_object.AddComponent<CrusadeSquadWin>();
        _mono.Controller = this;
    }

    /// <summary>
    /// params[0] 组队类型 SquadType
    /// params[1] 无尽模式的层级
    /// params[2] 编组中的战士id列表
    /// </summary>
    /// <param name="param"></param>
    public override void SetParam(object[] param) {
        base.SetParam(param);

        // With a null array the mode, level and list keep whatever values they had before.
        if (param == null) {
            return;
        }

        // A non-null array must hold at least one element; param[0] is read unconditionally.
        _nowType = (SquadType)param[0];
        if (_nowType == SquadType.Infinite) {
            _level = (int)param[1];
        }
        else {
            _level = 0;
        }

        // Crusade and Infinite ignore any list in param[2] and rebuild it from stored formations
        // using 1-based slots. For example, if slot i+1 has no fighter, index i becomes
        // string.Empty.
        if (_nowType == SquadType.Crusade)
        {
            _fightList = new List<string>();
            for (int i = 0; i < SceneConstant.MAX_EXPEDITION_ROLE; ++i)
            {
                DataRole role = GameData.EXPEDITION_DATA.GetExpeditionFighterByIndex(i + 1);
                _fightList.Add(role == null ? string.Empty : role.Uuid);
            }
        }
        else if (_nowType == SquadType.Infinite)
        {
            _fightList = new List<string>();
            for (int i = 0; i < SceneConstant.MAX_INFINITE_ROLE; ++i)
            {
                DataRole role = GameData.INFINITE_DATA.GetFightByIndex(i + 1);
                _fightList.Add(role == null ? string.Empty : role.Uuid);
            }
        } 
        else
        {
            // Other modes take param[2] as given; if it is not a List<string>, the as-cast leaves
            // _fightList null. Without param[2], MaxCount empty slots are made, which relies on
            // _nowType already being set above.
            if (param.Length > 2)
            {
                _fightList = param[2] as List<string>;
            } 
            else
            {
                _fightList = new List<string>();
                for (int i = 0; i < MaxCount; ++i)
                {
                    _fightList.Add(string.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Returns the values in the order SetParam reads them. For Crusade and Infinite, the list
    /// would be rebuilt from stored data if passed back in.
    /// </summary>
    public override object[] GetParam() {
        return new object[] { _nowType, _level, _fightList };
    }

    public void SendMsg() {
        switch (_nowType) {
            case SquadType.Crusade:
                List<pb_expedtion_hero_in_war> list = new List<pb_expedtion_hero_in_war>();
                pb_expedtion_hero_in_war h;
                uint index = 1;
                // Reads the window's list rather than _fightList, so the window's edits are what
                // gets sent. The position counts every slot, empty ones included: for ["a", "",
                // "b"], a goes at pos 1 and b at pos 3.
                foreach (string uuid in _mono.FightingList) {
                    if (uuid.Length > 0) {
                        h = new pb_expedtion_hero_in_war();
                        h.pos = index;
                        h.uuid = uuid;
                        list.Add(h);
                    }
                    index++;
                }
                // 从关卡里进来的时候不会主动退出，无法在退出后再告诉服务器出站
                if (MyScene.GetInstance().NowBattleScene == null)
                {
                    // Outside a battle scene the in-war list is followed by the battle request;
                    // inside one, only the in-war list is sent.
                    GameData.EXPEDITION_DATA.SendInWarList(list, InWarCallback);
                    GameData.EXPEDITION_DATA.SendBattleRequest();
                }
				else
				{
                    GameData.EXPEDITION_DATA.SendInWarList(list, InWarCallback);
                }
                break;

            case SquadType.Infinite:
                // The message below is built from INFINITE_DATA.FightDict after SetFightList has
                // been given the window's list, so this call comes first.
                GameData.INFINITE_DATA.SetFightList(_mono.FightingList);
                // This wait window is hidden by CallBack, which is passed along with the request
                // below.
                TipsUtils.ShowWaitWin("CrusadeSquadWin", string.Empty);

                cs_challenge_enter msg = new cs_challenge_enter();
                // The level from SetParam goes out as step_type; OnEnterBattle uses the same
                // _level when the reply comes back.
                msg.step_type = (uint)_level;
                foreach (KeyValuePair<int, string> kvp in GameData.INFINITE_DATA.FightDict) {
                    hero_in_war hinfo = new hero_in_war();
                    hinfo.pos = (uint)kvp.Key;
                    hinfo.uuid = kvp.Value;
                    msg.pos_list.Add(hinfo);
                }
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_CHALLENGE_ENTER, msg, CallBack);
                break;

            case SquadType.Mine:
                GameData.MY_MINE.SendEnterBattle(_mono.FightingList);
                break;

            case SquadType.GuildTuitu:
                GameData.MY_GUILD.GuildTuitu.SetFightHero(_mono.FightingList);
                cs_guild_tuitu_enter request = new cs_guild_tuitu_enter();
                hero_in_war winfo;
                uint j = 1;
                // Unlike Crusade, empty uuids are sent too, with positions 1, 2, 3 assigned in
                // list order.
                foreach (string uuid in _mono.FightingList) {
                    winfo = new hero_in_war();
                    winfo.pos = j++;
                    winfo.uuid = uuid;
                    request.heros.Add(winfo);
                }
                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_GUILD_TUITU_ENTER, request);
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Only hides the wait window of the Infinite request; the reply itself is handled by
    /// OnEnterBattle.
    /// </summary>
    private void CallBack() {
        TipsUtils.HideWaitWin("CrusadeSquadWin");
    }

    public int NowPage {
        get { return _nowPage; }
        set { _nowPage = value; }
    }

    /// <summary>
    /// Slot count per mode. GuildTuitu is fixed at 3, and an unmatched mode gives 0, which makes
    /// SetParam's fallback build an empty list.
    /// </summary>
    public int MaxCount {
        get {
            switch (_nowType) {
                case SquadType.Crusade:
                    return SceneConstant.MAX_EXPEDITION_ROLE;
                case SquadType.Infinite:
                    return SceneConstant.MAX_INFINITE_ROLE;
                case SquadType.Mine:
                    return SceneConstant.MAX_ASYN_PVP_ROLE;
                case SquadType.GuildTuitu:
                    return 3;
                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// Minimum hero level per mode, where 0 means no limit. Crusade reads base_expedition at
    /// LevelFlag when it is non-zero, otherwise at WannaEnterLevelFlag.
    /// </summary>
    public int LevelLimit {
        get {
            switch (_nowType) {
                case SquadType.Crusade:
                    if (GameData.EXPEDITION_DATA.LevelFlag != 0) {
                        return GameConfig.base_expedition[GameData.EXPEDITION_DATA.LevelFlag].hero_level_limit;
                    }
                    else {
                        return GameConfig.base_expedition[GameData.EXPEDITION_DATA.WannaEnterLevelFlag].hero_level_limit;
                    }
                case SquadType.GuildTuitu:
                    return 30;
                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// Only GuildTuitu has an enhance requirement (4); Tips treats 0 as no requirement.
    /// </summary>
    public int StrengthenLimit {
        get {
            switch (_nowType) {
                case SquadType.GuildTuitu:
                    return 4;
                default:
                    return 0;
            }
        }
    }

    public List<string> FightingList {
        get { return _fightList; }
    }

    /// <summary>
    /// Built anew on each call for Crusade and Infinite; for Mine and GuildTuitu it returns
    /// whatever their data objects give.
    /// </summary>
    public Dictionary<string, uint> HeroHps {
        get {
            switch (_nowType) {
                case SquadType.Crusade:
                    Dictionary<string, uint> info1 = new Dictionary<string, uint>();
                    // Heroes with no expedition data are left out of the map, and a negative hp is
                    // clamped to 0.
                    foreach (DataRole role in GameData.MY_ROLE_DATA.HeroList) {
                        ExpeditionRoleData data = GameData.EXPEDITION_DATA.GetExpeditionRoleDataByUuid(role.Uuid);
                        if (data == null) {
                            continue;
                        }
                        if (data.Hp == 0) {
                            info1.Add(role.Uuid, 0);
                        } else {
                            info1.Add(role.Uuid, (uint)(data.Hp >= 0 ? data.Hp : 0));
                        }
                    }

                    return info1;

                case SquadType.Infinite:
                    Dictionary<string, uint> info2 = new Dictionary<string, uint>();
                    foreach (DataRole role in GameData.MY_ROLE_DATA.HeroList) {
                        // A hero with no recorded hp counts as 1000, and any hero in FailedHeros
                        // is forced to 0 whatever its stored hp.
                        uint hp = 1000;
                        if (GameData.INFINITE_DATA.HeroHps.ContainsKey(role.Uuid))
                        {
                            hp = GameData.INFINITE_DATA.HeroHps[role.Uuid];
                        }

                        if (GameData.INFINITE_DATA.FailedHeros.Contains(role.Uuid)) {
                            hp = 0;
                        }
                        info2.Add(role.Uuid, hp >= 0 ? hp : 0);
                    }

                    return info2;

                case SquadType.Mine:
                    return GameData.MY_MINE.Hps;

                case SquadType.GuildTuitu:
                    return GameData.MY_GUILD.GuildTuitu.Hps;

                default:
                    return new Dictionary<string, uint>();
            }
        }
    }

    /// <summary>
    /// Picks the text by which limits are positive. For example, GuildTuitu has level 30 and
    /// enhance 4, so the combined text is used. Crusade, with enhance 0, uses the level-only text.
    /// With neither limit the result is an empty string.
    /// </summary>
    public string Tips {
        get {
            int limit = LevelLimit;
            int strengthenLimit = StrengthenLimit;

            if (limit > 0 && strengthenLimit > 0) {
                return string.Format("{0}级且强化{1}以上的英雄才能参加！", limit, strengthenLimit);
            } else if (limit > 0) {
                return string.Format("{0}级以上的英雄才能参加！", limit);
            } else if (strengthenLimit > 0) {
                return string.Format("强化{0}以上的英雄才能参加！", strengthenLimit);
            } else {
                return string.Empty;
            }
        }
    }

    public SquadType NowType {
        get { return _nowType; }
    }

    #region 无尽
    /// <summary>
    /// Uses the current _level, so the squad must still hold the level that was sent in
    /// CS_CHALLENGE_ENTER; the tower's own squad window answers the replies of its requests.
    /// </summary>
    private void OnEnterBattle(object msg) {
        // The reply is skipped while the InfiniteFightingWin controller reports itself opened.
        if (ControlerManager.GetControler("InfiniteFightingWin").IsOpened()) return;
        // content is used without a null check, so msg has to be a sc_challenge_enter_back.
        sc_challenge_enter_back content = msg as sc_challenge_enter_back;
        uint dupId = content.dup_id;

        Debug.Log("enter id:" + dupId + " level:" + _level);
        MyInfinite.Instance.SetInifinite((int)dupId, _level);
    }

    #endregion
}
