/*
 * Keeps one static registry that maps each window name to a single controller instance: Init fills
 * it, GetControler looks controllers up by name, Dispose tears every controller down and clears
 * the registry, and DisposeButMain closes all open windows except a few persistent ones. The
 * registry and the count of open layer-one-and-two windows are static, so every caller shares
 * them. The count's setter forwards to the "MainScene2DWin" controller to lock or unlock clicks on
 * the main scene. Init must run before GetControler, DisposeButMain or the count setter; after
 * Dispose the registry is null until Init runs again.
 */
using UnityEngine;
using System.Collections.Generic;
using static GameEvent;

/// <summary>
/// 管理界面生成，销毁
/// </summary>
public class ControlerManager
{
    // 单例
    private static ControlerManager _instance;

    // 包含的控制器
    private static Dictionary<string, ControllerBase> _components;

    /// <summary>
    /// Instance field, so no static method here reads or sets it.
    /// </summary>
    private Timer _checkOpenLayerOneAndTwoTimer = null;


    // 二级界面计数器
    private static int _openLayerOneAndTwoWins = 0;

    /// <summary>
    /// Builds the name-to-controller registry. Calling it again drops every earlier controller
    /// without disposing it, so call Dispose first if windows may be open.
    /// </summary>
    public static void Init()
    {
        if (_components != null)
        {
            // The old dictionary is emptied and then replaced by a new one below. The earlier
            // controller instances become unreachable from the registry, but any windows they hold
            // stay as they were.
            _components.Clear();
        }
        // Dictionary.Add throws ArgumentException on a duplicate key, so every name below must be
        // unique or Init fails partway.
        _components = new Dictionary<string, ControllerBase>();

        // These keys are the names every caller passes to GetControler; renaming one here breaks
        // lookups that use the old string.
        _components.Add("MainWin", new MainControler());
        // Each entry is one long-lived instance that is reused every time that window opens. This
        // is why a controller can keep data between openings, as AllStarController does with its
        // lists, while still adding a new view component in its own Init.
        _components.Add("BattleWin", new BattleControler());
        _components.Add("AsynchPvpBattleWin", new AsynchPvpBattleController());
        _components.Add("HeroWin", new HeroControler());
        _components.Add("HeroInfoWin", new HeroInfoControler());
        _components.Add("ItemsBagWin", new ItemBagController());
        _components.Add("NormalBattleWin", new NormalBattleController());
        _components.Add("EliteBattleWin", new EliteBattleController());
        _components.Add("NightmareBattleWin", new NightmareBattleController());
        _components.Add("FightingInfoWin", new FightingInfoController());
        _components.Add("FlutterWord", new FlutterWordController());
        _components.Add("BattleChange", new BattleChangeController());
        _components.Add("StrengthenWin", new StrengthenController());
        _components.Add("StrengthenResultWin", new StrengthenResultController());
        _components.Add("FurnaceWin", new FurnaceController());
        _components.Add("FriendWin", new FriendController());
        _components.Add("BattleResult", new BattleResultController());
        _components.Add("ShopWin", new ShopController());
        _components.Add("ItemBuyInfoWin", new ItemBuyInfoController());
        // Here the key and the class name differ, as they also do for "CrusadeMainWin" and
        // BurningCrusadeController. Callers must look up by the key string, not by the class name.
        _components.Add("ShowManyRecruit", new TenAndOneController());
        _components.Add("HeroRecruit", new HeroRecruitController());
        _components.Add("TenRecruitWin", new TenRecruitController());
        _components.Add("TreasureBoxWin", new TreasureBoxController());
        // "MainScene" and "MainScene2DWin" are separate entries. The layer counter casts only the
        // "MainScene2DWin" one.
        _components.Add("MainScene", new MainSceneController());
        _components.Add("BattleResultWin", new BattleResultWinController());
        _components.Add("MainRole", new MainRoleControler());
        _components.Add("ItemUseConsume", new ItemConsumeController());
        _components.Add("ItemInforWin", new ItemInforController());
        _components.Add("ItemSellWin", new ItemSellController());
        _components.Add("TaskWin", new TaskController());
        _components.Add("DailyWin", new DailyController());
        _components.Add("EquipWin", new EquipController());
        _components.Add("NewEquipWin", new NewEquipController());
        // AsynchMainController's constructor reads FeatureManager.Instance for its opening battle
        // id and level. That manager must therefore be usable before Init runs, or registration
        // fails at this line.
        _components.Add("AsynchMainWin", new AsynchMainController());
        _components.Add("LineupWin", new LineupController());
        _components.Add("AsynchRankWin", new AsynchRankController());
        _components.Add("AsynchRuleWin", new AsynchRuleController());
        _components.Add("AsynchResultWin", new AsynchResultController());
        _components.Add("InfiniteMainWin", new InfiniteMainController());
        _components.Add("InfiniteWinning", new InfiniteWinningController());
        _components.Add("InfiniteFailure", new InfiniteFailureController());
        _components.Add("InfiniteSuccess", new InfiniteSuccessController());
        _components.Add("InfiniteRankWin", new InfiniteRankController());
        _components.Add("InfiniteTimeBar", new InfiniteTimeBarController());
        _components.Add("InfinitePropertyAdd", new InfinitePropertyAddController());
        _components.Add("InfiniteDifficultySelect", new InfiniteDifficultySelectController());
        _components.Add("InfiniteWarPrep", new InfiniteWarPrepController());
        _components.Add("InfiniteResult", new InfiniteResultController());
        _components.Add("InfiniteFightingWin", new InfiniteFightingController());
        _components.Add("InfiniteSaveWin", new InfiniteSaveController());
        _components.Add("MailWin", new MailController());
        _components.Add("LoginWin", new LoginController());
        _components.Add("ReincarnationResultWin", new ReincarnationResultController());
        _components.Add("StoryWin", new StoryController());
        // "GuideWin" is one of the four names DisposeButMain skips, together with "MainWin",
        // "MainScene2DWin" and "ChatWin", so its window survives that call.
        _components.Add("GuideWin", new GuideController());
        _components.Add("WaitWin", new WaitController());
        _components.Add("SystemCtrlWin", new SystemCtrlController());
        _components.Add("ChatWin", new ChatController());
        _components.Add("PlayerInfoWin", new PlayerInfoController());
        _components.Add("MailInforWin", new MailInforController());
        _components.Add("SignInWin", new SignInController());
        _components.Add("GameInfoWin", new GameInfoController());
        _components.Add("BattleCountWin", new BattleCountController());
        _components.Add("UpgradeResultWin", new UpgradeResultController());
        _components.Add("SlotMachineWin", new SlotMachineController());
        _components.Add("TitleWin", new TitleController());
        _components.Add("EventTipsWin", new EventTipsController());
        _components.Add("ItemTipsWin", new ItemTipsController());
        _components.Add("InfoTipsWin", new InfoTipsController());
        _components.Add("SelectTipsWin", new SelectTipsController());
        _components.Add("TextTipsWin", new TextTipsController());
        _components.Add("LineupTipsWin", new LineupTipsController());
        _components.Add("FlyLabelWin", new FlyLabelController());
        _components.Add("BuyTipsWin", new BuyTipsController());

        // These two "Important" tips windows are separate keys with their own controllers. Opening
        // one does not touch the state of "TextTipsWin" or "SelectTipsWin".
        _components.Add("TextTipsImportantWin", new TextTipsImportantController());
        _components.Add("SelectTipsImportantWin", new SelectTipsImportantController()); 

        _components.Add("SkillTipsWin", new SkillTipsController());
        _components.Add("LevelUpWin", new LevelUpController());
        _components.Add("FightingWin", new FightingController());
        _components.Add("SystemAnnounce", new SystemAnnounceController());
        _components.Add("BattlePauseWin", new BattlePauseController());
        _components.Add("MMShopWin", new MMShopController());
        _components.Add("TreasureWin", new TreasureController());
        _components.Add("TreasurePlayerList", new TreasurePlayerListController());
        _components.Add("AttackContrastWin", new AttackContrastController());
        _components.Add("BattleFriendWin", new BattleFriendController());
        _components.Add("RaidsWin", new RaidsController());
        _components.Add("CrusadeMainWin", new BurningCrusadeController());
        _components.Add("CrusadeRewardWin", new CrusadeRewardController());
        _components.Add("CrusadeSquadWin", new CrusadeSquadController());
        _components.Add("ExpeditionBattleWin", new ExpeditionBattleController());
        _components.Add("CrusadeRankWin", new CrusadeRankController());
        _components.Add("CrusadeRuleWin", new CrusadeRuleController());
        _components.Add("RankPvpRewardWin", new RankPvpRewardController());
        // The OpenLayerOneAndTwoWins setter casts this entry to MainScene2DController, so it must
        // stay registered under this key with this type.
        _components.Add("MainScene2DWin", new MainScene2DController());
        _components.Add("HonorShopWin", new HonorShopController());
        _components.Add("RechargeWin", new RechargeController());
        _components.Add("TalentWin", new TalentController());
        _components.Add("SuggestionWin", new SuggestionController());
        _components.Add("OutputWin", new OutputController());
        _components.Add("MobaBattleWin", new MobaBattleController());
        _components.Add("UpdateNoticeWin", new UpdateNoticeController());
        _components.Add("InfiniteShopWin", new InfiniteShopController());
        // Its constructor only sets the prefab path. The hero, item and spirit lists are built the
        // first time the window's Init runs, not during registration here.
        _components.Add("AllStarWin", new AllStarController());
        _components.Add("AllStarEquip", new AllStarEquipController());
        _components.Add("HeroPropertyWin", new HeroPropertyController());
        _components.Add("HeroForumWin", new HeroForumController());
        _components.Add("CampaignWin", new CampaignController());
        _components.Add("CampaignResultWin", new CampaignResultController());
        _components.Add("CampaignDifWin", new CampaignDifController());
        _components.Add("CampaignFightWin", new CampaignFightController());
        _components.Add("FirstRechargeWin", new FirstRechargeController());
        _components.Add("RechargeEventWin", new RechargeEventController());
        _components.Add("EnchantWin", new EnchantController());
        _components.Add("GuildMainWin", new GuildMainController());
        _components.Add("GuildChatWin", new GuildChatController());
        _components.Add("GuildCreateWin", new GuildCreateController());
        _components.Add("GuildInfoWin", new GuildInfoController());
        _components.Add("GuildListWin", new GuildListController());
        _components.Add("GuildPrivWin", new GuildPrivController());
        _components.Add("GuildBattleWin", new GuildBattleController());
        _components.Add("GuildBattleRuleWin", new GuildBattleRuleController());
        _components.Add("GuildTuituResult", new GuildTuituResultController());
        _components.Add("GuildShopWin", new GuildShopController());
        _components.Add("GoldCritWin", new GoldCritController());
        _components.Add("MiningWin", new MiningController());
        _components.Add("MiningStateWin", new MiningStateController());
        _components.Add("MiningRecordWin", new MiningRecordController());
        _components.Add("MiningSelectWin", new MiningSelectController());
        _components.Add("MiningInviteWin", new MiningInviteController());
        _components.Add("MiningRuleWin", new MiningRuleController());
        _components.Add("FestivalWin", new FestivalController());
        _components.Add("SynchPvpWin", new SynchPvpController());
        _components.Add("HighLadderWin", new HighLadderController());
        _components.Add("HighLadderShopWin", new HighLadderShopController());
        _components.Add("FairShopWin", new FairShopController());
        _components.Add("HighLadderRuleWin", new HighLadderRuleController());
        _components.Add("FairRuleWin", new FairRuleController());
        _components.Add("HighLadderMatchWin", new HighLadderMatchController());
        _components.Add("HighLadderLineup", new HighLadderLineupController());
        _components.Add("HighLadderResultWin", new HighLadderResultController());
        _components.Add("HeroAttributeShowWin", new HeroAttributeShowController());
        _components.Add("SyncPvpBattleWin", new SyncPvpBattleController());
        _components.Add("GetHeroWin", new GetHeroController());
        _components.Add("AllRankWin", new AllRankController());
        _components.Add("OnlineBonusWin", new OnlineBonusController());
        _components.Add("GrowUpWin", new GrowUpController());
        _components.Add("InvitationCodeWin", new InvitationCodeController());
        _components.Add("HeroAltarWin", new HeroAltarController());
        _components.Add("SixRecruitWin", new SixRecruitController());
        _components.Add("MiraculousWin", new MiraculousController());
        _components.Add("MiraculousInfoWin", new MiraculousInfoController());
        _components.Add("MiraculousCompoundWin", new MiraculousCompoundController());
        _components.Add("MiraculousShopWin", new MiraculousShopController());
        _components.Add("MiraculousStrengthenResultWin", new MiraculousStrengthenResultController());
        _components.Add("HeroRebornWin", new HeroRebornController());
        _components.Add("HeroRebornTipsWin", new HeroRebornTipsController());
        _components.Add("HeroRebornConditionWin", new HeroRebornConditionController());
        _components.Add("HeroRebornRuleWin", new HeroRebornRuleController());
        _components.Add("SelectHeroWin", new SelectHeroController());
        // After Init the registry holds exactly one entry per Add line above. A new window needs
        // its own line with a key that no other line uses.
        _components.Add("SelectMiraculousWin", new SelectMiraculousController());
    }

    

    /// <summary>
    /// Returns null for an unknown name, so callers must check before casting or calling.
    /// </summary>
    public static ControllerBase GetControler(string name)
    {
        // Only logs; execution goes on, so with a null registry the ContainsKey below still throws
        // NullReferenceException.
        if (_components ==null)
        {
            Debug.LogError("编辑器代码已修改，需重新运行游戏");
        }
        // A null name makes Dictionary.ContainsKey throw ArgumentNullException instead of
        // returning null.
        if (!_components.ContainsKey(name))
        {
            return null;
        }
        // The shared instance is returned, not a copy. State one caller sets on it, such as
        // AllStarController.Index, is still there for the next caller.
        return _components[name];
    }

    /// <summary>
    /// Disposes every controller, then drops the registry, so GetControler fails until Init runs
    /// again.
    /// </summary>
    public static void Dispose()
    {
        if (_components != null)
        {
            // Every registered controller is disposed, whether opened or not, unlike
            // DisposeButMain, which checks IsOpenedOrOpening first. For ItemBagController this
            // means its bag callbacks are removed even if they were never added; removing a
            // delegate that is not present leaves the delegate unchanged.
            foreach (var item in _components)
            {
                // An exception from one controller is swallowed so the rest still get disposed and
                // the registry is still cleared.
                try
                { 
                item.Value.Dispose();
                }
                catch
                {
                    //编辑器代码更新后无效为空 直接清ComponentMgr                 
                }
            }
        }
        // The registry is set to null rather than cleared. A later GetControler therefore logs its
        // error and then throws on ContainsKey until Init rebuilds the registry.
        _components = null;
        // Writes the field directly, skipping the setter, because the registry is already null and
        // the setter's lookup would throw.
        _openLayerOneAndTwoWins = 0;
    }

    /// <summary>
    /// Closes every open window except the main, main-scene, guide and chat windows. Throws if Init
    /// has not run.
    /// </summary>
    public static void DisposeButMain()
    {
        // The loop walks the live dictionary. If a controller's Dispose added or removed a
        // registry entry, the enumerator would throw InvalidOperationException partway through.
        foreach (var item in _components)
        {
            // Keys are compared as exact strings. "MainScene" is not in this list, so that
            // controller is disposed like any other if it is open; only "MainScene2DWin" is kept.
            if (item.Key == "MainWin" || item.Key == "MainScene2DWin" || item.Key == "GuideWin" || item.Key == "ChatWin")
            {
                continue;
            }
            // Only controllers that report IsOpenedOrOpening are disposed, so windows never created
            // are left untouched.
            if (item.Value.IsOpenedOrOpening())
            {
                // Disposing here does not lower the counter within this class. The reset after the
                // loop sets it to zero no matter how many windows were closed. For example, with
                // three open windows the counter goes straight from 3 to 0.
                item.Value.Dispose();
            }
        }
        // Goes through the setter, so the main scene's click lock is released once the other
        // windows are closed.
        OpenLayerOneAndTwoWins = 0;
    }

    /// <summary>
    /// Setting any value above zero locks clicks on the main scene, and zero unlocks them. Needs
    /// "MainScene2DWin" registered or the setter throws.
    /// </summary>
    public static int OpenLayerOneAndTwoWins
    {
        get
        {
            return _openLayerOneAndTwoWins;
        }
        // The field is written before the lookup. If the lookup or cast throws, the new count is
        // already stored, but the lock state on the main scene is unchanged.
        set
        {
            // Any int is accepted. A negative count such as -1 passes false to LockClick and
            // unlocks, just as zero does, while 1 or more passes true.
            _openLayerOneAndTwoWins = value;
            ((MainScene2DController)ControlerManager.GetControler("MainScene2DWin")).LockClick(_openLayerOneAndTwoWins > 0);
        }
    }
}
