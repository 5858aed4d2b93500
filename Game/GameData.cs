/*
 * Holds the client's per-session game data objects as static fields. InitData creates them all
 * together and Dispose drops them all together. InitData also registers handlers for the login
 * reply, reward notices and server tips, and the login handler passes the result on to the
 * LoginComplete delegate. Reward notices that arrive during a battle are stacked, then replayed by
 * ShowCacheNotice as a chain of popups that may end with a rating prompt and then the
 * NormalBattleWin controller's new-section screen. Read-only properties forward the config tables
 * held by GameConfig.
 */
using System.Collections.Generic;
using network;



public class GameData
{
    public static string OldUser;
    public static string OldPassword;

    /// <summary>
    /// LoginGame invokes this with the login result code and the raw reason bytes. When it is null,
    /// the reply triggers only the HTTP post and the anti-addiction query.
    /// </summary>
    public static GameEvent.LoginComplete LoginComplete;

	/* Game缓存数据 */
	public static MyRoleData MY_ROLE_DATA;
	public static MyBagData BAG_DATA;
	public static MyBattleData BATTLE_DATA;
	public static MyShopData SHOP_DATA;
	public static AsynchPvp OFFLINE_DATA;
    public static MyInfiniteData INFINITE_DATA;
    public static MyMission MISSION_DATA;
	public static MyMail MAIL_DATA;
	public static MyFriend FRIEND_DATA;
	public static MyChat CHAT_DATA;
    public static MySign SIGN_DATA;
	public static MyVIP VIP_DATA;
	public static MyPlayer PLAYER_DATA;
	public static ExpeditionData EXPEDITION_DATA;
    public static FirstBattleRoleData FIRST_BATTLE_ROLE_DATA;
	public static MyCampaignData MY_CAMPAIGN_DATA;
	public static MyGuild MY_GUILD;
	public static MineData MY_MINE;
	public static HeroForumData HERO_FORUM;
	public static HighLadderData MY_HIGH_LADDER_DATA;
    public static FairPvpData MY_FAIR_PVP_DATA;
	public static MyAllRank RANK_DATA;
    public static MyInvitationCode INVITATION_CODE_DATA;
    public static HeroAltarData HERO_ALTAR_DATA;

    public static DataItem Def_Item;

    /// <summary>
    /// Money kinds as GameUtils.CheckCondition takes them.
    /// </summary>
    public enum MBE_TYPE
    {
        MBE_GOLD = 1,
        MBE_DIAMOND = 4,
    }

    /// <summary>
    /// Each of these four properties reads its table from GameConfig on every access and returns
    /// that same dictionary object, so callers see whatever GameConfig holds at that moment.
    /// </summary>
    public static Dictionary<object, _unit_of_art_roles> art_roles { get { return GameConfig.art_roles; } }
    public static Dictionary<object, _unit_of_heroes> heroes { get { return GameConfig.heroes; } }
    public static Dictionary<object, _unit_of_items> items { get { return GameConfig.items; } }
    public static Dictionary<object, _unit_of_title> title { get { return GameConfig.title; } }

	/* 是否已经init */
	public static bool _gameConfigPreload = false;
	public static void InitData()
	{
        // MY_ROLE_DATA doubles as the initialised flag. A second call returns before anything is
        // rebuilt or any handler is registered again. After Dispose nulls it, the next call builds
        // everything afresh.
        if (MY_ROLE_DATA != null)
        {
            return;
        }

		MY_ROLE_DATA = new MyRoleData();
		BAG_DATA = new MyBagData();
		BATTLE_DATA = new MyBattleData();
		SHOP_DATA = new MyShopData();
        OFFLINE_DATA = new AsynchPvp();
        INFINITE_DATA = new MyInfiniteData();
        MISSION_DATA = new MyMission();
		MAIL_DATA = new MyMail();
		FRIEND_DATA = new MyFriend();
		CHAT_DATA = new MyChat();
        SIGN_DATA = new MySign();
		VIP_DATA = new MyVIP();
		PLAYER_DATA = new MyPlayer();
		EXPEDITION_DATA = new ExpeditionData();
        FIRST_BATTLE_ROLE_DATA = new FirstBattleRoleData();
		MY_CAMPAIGN_DATA = new MyCampaignData();
		MY_GUILD = new MyGuild();
		MY_MINE = new MineData();
		HERO_FORUM = new HeroForumData();
		MY_HIGH_LADDER_DATA = new HighLadderData();
		MY_FAIR_PVP_DATA = new FairPvpData();
		RANK_DATA = new MyAllRank();
        INVITATION_CODE_DATA = new MyInvitationCode();
        HERO_ALTAR_DATA = new HeroAltarData();

        // These registrations come after the data objects are built. Some of those constructors,
        // such as MyGuild's and MyMail's, register their own proto handlers.
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_LOGIN_REPLY, LoginGame);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_PLAYER_REWARD_NOTICE, GotReward);
        NetWork.ProtoCallbackMgr.AddCallback(ProtoNameIds.SC_TIPS, OnTipsCallBack);

        // A new session starts with no rating prompt pending. PrepareShowDianZan may set the flag
        // later.
        _needDianZan = false;
	}

	/// <summary>
	/// Nulls every data reference, disposes the proto callback manager and logs the socket client
	/// out. The reward stack, _showingCacheNotice and UseMark are left as they are.
	/// </summary>
	public static void Dispose()
	{
		MY_ROLE_DATA = null;
		BAG_DATA = null;
		BATTLE_DATA = null;
		SHOP_DATA = null;
		OFFLINE_DATA = null;
		INFINITE_DATA = null;
		MISSION_DATA = null;
		MAIL_DATA = null;
		FRIEND_DATA = null;
		CHAT_DATA = null;
        SIGN_DATA = null;
		VIP_DATA = null;
		PLAYER_DATA = null;
		EXPEDITION_DATA = null;
        FIRST_BATTLE_ROLE_DATA = null;
		MY_CAMPAIGN_DATA = null;
		MY_GUILD = null;
		MY_MINE = null;
		HERO_FORUM = null;
		MY_HIGH_LADDER_DATA = null;
		MY_FAIR_PVP_DATA = null;
		RANK_DATA = null;
        INVITATION_CODE_DATA = null;
        HERO_ALTAR_DATA = null;

        NetWork.ProtoCallbackMgr.Dispose();
        SocketClient.GetInstance().Logout();
	}

    private static void OnTipsCallBack(object msg)
    {
        // Type 1 shows an event tip at offset (0, -15, 0) with a 3f argument. Type 2 shows a modal
        // text tip with a single close button. Any other type is ignored. The text arrives as
        // bytes and is decoded with StringUtils.toUtf8.
        uint type = (msg as sc_tips).type;
        byte[] text = (msg as sc_tips).text;
        switch (type)
        {
            case 1://强提示类
                TipsUtils.ShowEventTips(StringUtils.toUtf8(text), new UnityEngine.Vector3(0f, -15f, 0f), 3f);
                break;
            case 2://模态提示类
				TipsUtils.ShowTextTips(StringUtils.toUtf8(text), null, "关闭");
                break;
        }
    }

    private static void LoginGame(object msg)
    {
        // Runs for every login reply, whatever the result: it posts through the HTTP helper,
        // passes result and reason to LoginComplete when it is set, then starts the anti-addiction
        // query.
        NetWork.Http.GetInstance().Post(2, false);
        network.sc_login_reply msgLogin = msg as network.sc_login_reply;

        uint result = msgLogin.result;
        byte[] reason = msgLogin.reason;
        if (GameData.LoginComplete != null)
        {
            GameData.LoginComplete(result, reason);
        }
		
		// 防沉迷
		EngineManager.GetInstance().DoAntiAddictionQuery();
    }

	/// <summary>
	/// Holds reward notices received during a battle. Because it is a stack, ShowCacheNotice
	/// replays them newest first: if A is pushed and then B, B shows before A.
	/// </summary>
	private static Stack<network.sc_player_reward_notice> _rewardNotices = new Stack<sc_player_reward_notice>();
	//是否正在显示提示
	private static bool _showingCacheNotice = false;
    private static void GotReward(object proto)
    {
        sc_player_reward_notice protoEx = proto as sc_player_reward_notice;
		// Outside a battle scene the reward popup opens at once with no close callback. Inside
		// one, the notice is pushed for ShowCacheNotice to show later.
		if( MyScene.GetInstance().NowBattleScene == null )
		{
			TipsUtils.ShowItemTips (protoEx.reward_list, null, null, "恭喜你获得了");
		}
		else
		{
			_rewardNotices.Push (protoEx);
		}
    }

	/// <summary>
	/// Shows one cached notice per call and chains the next step through the popup's close
	/// callback. The bool argument is ignored; the signature matches GameEvent.TipsCallBack so the
	/// method can itself be that callback. Example with two notices and _needDianZan true: the
	/// first call pops one and chains back here, the second pops the last, clears the flag and
	/// chains to ShowNoticeback, and that prompt leads to ShowNewSection. If nothing is cached and
	/// no prompt is pending, the call does nothing.
	/// </summary>
	public static void ShowCacheNotice(bool result)
	{
		if( _rewardNotices.Count > 0 )
		{
			sc_player_reward_notice protoEx = _rewardNotices.Pop ();
			GameEvent.TipsCallBack callBack = ShowNewSection;
			// The check is done after the pop, so any notice still on the stack chains to
			// another popup before the rate prompt or the new-section screen.
			if( _rewardNotices.Count > 0 )
			{
				callBack = ShowCacheNotice;
			}
			else if( _needDianZan )
			{
				_needDianZan = false;
				callBack = ShowNoticeback;
			}
			TipsUtils.ShowItemTips (protoEx.reward_list, null, callBack, "恭喜你获得了");
			_showingCacheNotice = true;
		}
		else if( _needDianZan )
		{
			// With no cached rewards, the prompt is shown straight away. The flag is cleared
			// first, so it shows only once.
			_showingCacheNotice = false;
			_needDianZan = false;
			ShowNoticeback (true);
		}
	}

    /// <summary>
    /// Set by PrepareShowDianZan when the player has not yet rated. It is cleared as soon as a
    /// prompt is scheduled or shown.
    /// </summary>
    private static bool _needDianZan;

	public static string UseMark = string.Empty;

    public static void PrepareShowDianZan()
    {
        // Needs PLAYER_DATA, so InitData must have run first. Once DianZan has set Hasdianguozan,
        // later calls leave the flag false.
        _needDianZan = !PLAYER_DATA.Hasdianguozan;
		
    }

	/// <summary>
	/// True while the prompt is pending or a cached-reward chain has started. _showingCacheNotice
	/// is reset when the chain reaches the new-section screen.
	/// </summary>
	public static bool CheckShowCacheNotice()
	{
		return _needDianZan || _showingCacheNotice;
	}

    private static void ShowNoticeback(bool result)
    {
        // Offers a yes/no choice and passes the answer to DianZanSelectBack. The argument from the
        // previous popup is ignored.
        TipsUtils.ShowSelectTips("做遊戲難，做一個好遊戲更難，希望為您創造更好玩的內容！", DianZanSelectBack, "給個讚", "不給讚");
    }

    private static void DianZanSelectBack(bool result)
    {
        // Either answer ends at ShowNewSection. Only a yes sends the reward request and opens the
        // store page.
        if (result)
        {
            DianZan();
        }
        ShowNewSection(true);
    }

    /// <summary>
    /// Ends a cached-reward chain. Resetting _showingCacheNotice makes CheckShowCacheNotice false
    /// unless a prompt is still pending. The method then asks the controller registered as
    /// NormalBattleWin, cast to NormalBattleController, for the new-section view.
    /// </summary>
    private static void ShowNewSection(bool result)
    {
        _showingCacheNotice = false;
        (ControlerManager.GetControler("NormalBattleWin") as NormalBattleController).ShowNewSection();
    }

    /// <summary>
    /// Sends the comment-reward request with flag 1. It opens a store page when SysType is 1 or 2
    /// and nothing for any other value. Finally it sets Hasdianguozan so that PrepareShowDianZan no
    /// longer raises the prompt.
    /// </summary>
    private static void DianZan()
    {
        cs_player_game_comment_reward proto = new cs_player_game_comment_reward();
        proto.flag = 1;
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_PLAYER_GAME_COMMENT_REWARD, proto);
        if (EngineManager.GetInstance().SysType == 1)
            UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");

        else if (EngineManager.GetInstance().SysType == 2)
            UnityEngine.Application.OpenURL("https://itunes.apple.com/app/id000000000");

        PLAYER_DATA.Hasdianguozan = true;
    }
}
