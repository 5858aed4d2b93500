/*
 * Drives the treasure rob screen. The constructor registers the rob start and rob update
 * callbacks, and Create sends a rob query before the window is built. Rob updates set a protection
 * countdown, which a once-per-second timer lowers while refreshing the window. A start reply
 * either shows a tip, waits for the end of a skipped battle, or starts a PvP battle. The end reply
 * is converted into a battle score message and opened in AttackContrastWin.
 */
using network;
using UnityEngine;

public class TreasureController : ControllerBase
{
    private TreasureWin _win;
    private DataRole _role;
    private DataItem _item;
    private int _nowPage = 1;

    private int _protectTime;
    private PeriodicTimer _timer;

    public TreasureController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/TreasureWin.prefab",
			"Windows/Unit/HeroChosen.prefab"
        };
        _openBattleId = FeatureManager.Instance.GetFeatureOpenBattleId("Duobao");
		
		// Registered in the constructor rather than Init, so these handlers receive messages even
		// while the window is closed.
		NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_START_BACK, OnEnterBattle);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_UPDATE, OnROBUpdate);
    }

    public override int Layer
    {
        get
        {
            return 1;
        }
    }

    void OnTimer()
    {
        // The countdown stops at zero. Example: protect_time 3 reaches 0 after three ticks, and
        // later ticks do nothing.
        if (_protectTime > 0)
        {
            --_protectTime;

            if (_win != null)
            {
                _win.UpdateTime();
            }
        }
    }

    public override bool Create()
    {
        // The query is sent before base.Create, so the reply can arrive before the window exists;
        // the handlers check _win for that case.
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_OFFLINE_ROB_QUERY, new cs_offline_rob_query());
        return base.Create();
    }
	
	protected override void Init()
    {	
		base.Init();
		_win = _mono_object.AddComponent<TreasureWin>();
        // Bound to this _win's method; Dispose removes it through the same _win, so the pair
        // matches.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, _win.OnCompoundResulut);

        // A re-Init deactivates the old timer first, so two timers never lower the countdown
        // together.
        if (_timer != null)
        {
            _timer._active = false;
        }

        _timer = new PeriodicTimer(0, OnTimer, 1, 0, 0);
	}

    public override void Dispose()
    {
        base.Dispose();

        if (_timer != null)
        {
            _timer._active = false;
        }

        if (_win != null)
        {
            NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_ITEM_COMPOUND_REPLY, _win.OnCompoundResulut);
        }
    }

    void OnROBUpdate(object msg)
    {
        sc_offline_rob_update message = msg as sc_offline_rob_update;
        // Precondition: msg must be an sc_offline_rob_update, since the as-cast gives null
        // otherwise and this line throws.
        _protectTime = (int)message.protect_time;

        if (_win != null)
        {
            _win.UpdateTime();
        }
    }

    //发送进入打野消息回包
    void OnEnterBattle(object msg)
    {
        sc_offline_rob_start_back message = msg as sc_offline_rob_start_back;

        // Result 0 shows a tip and nothing else, 2 skips the fight but still waits for the end
        // reply, and any other value enters the battle.
        uint result = message.result;
        //玩家数据发生变化，找页面刷新重新抢夺。抢夺CD未完成
        if (result == 0)
        {
            TipsUtils.ShowTextTips("玩家数据发生变化，请另选玩家", null, "关闭");
        }
        else if (result == 2)//战斗本身被跳过
        {
            Debug.Log("Skip Battle");
            NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_END_BACK, OnBattleEndBack);
        }
        else//正常流程，可以进入战斗
        {
            sc_offline_rob_start_back _message = msg as sc_offline_rob_start_back;
            OpponentHeroDate.GetInstence().Enemies = _message.heroes;
            NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_OFFLINE_ROB_END_BACK, OnBattleEndBack);
			MyPvp.Instance.SetPvp(40001, _message.heroes, BattleType.TREASURE);
        }
    }

    void OnBattleEndBack(object msg)
    {
        // Removed first, so each registration handles exactly one end reply; a later one needs a
        // new start reply.
        NetWork.ProtoCallbackMgr.RemoveCallback(ProtoNameIds.SC_OFFLINE_ROB_END_BACK, OnBattleEndBack);
        
        // The contrast window reads a battle score: own scores in scores_b, the opponent's in scores_a.
        sc_offline_rob_end_back back = msg as sc_offline_rob_end_back;
        sc_offline_pvp_battle_score_update score = new sc_offline_pvp_battle_score_update();
        score.result = back.result;
        // protobuf-net's ChangeType serializes each entry and reads it back as the score type,
        // carrying over fields that share field numbers.
        foreach (pb_offline_rob_end_score s in back.scores_self) score.scores_b.Add(ProtoBuf.Serializer.ChangeType<pb_offline_rob_end_score, pb_offline_pvp_battle_score>(s));
        foreach (pb_offline_rob_end_score s in back.scores_obj) score.scores_a.Add(ProtoBuf.Serializer.ChangeType<pb_offline_rob_end_score, pb_offline_pvp_battle_score>(s));
        // The score becomes param[0], which AttackContrastController.SetParam stores for the
        // window.
        WindowManager.GetInstance().OpenWindow("AttackContrastWin", new object[] { score });
    }

    public DataRole Role
    {
        get { return _role; }
        set { _role = value; }
    }
    public DataItem Item
    {
        get { return _item; }
        set { _item = value; }
    }
    public int NowPage
    {
        get { return _nowPage; }
        set { _nowPage = value; }
    }

    public int ProtectTime
    {
        get { return _protectTime; }
    }
}
