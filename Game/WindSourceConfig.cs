/// <summary>
/// A static lookup table of relative asset paths, mostly for Unity window and effect prefabs, plus
/// a few sprite-atlas prefabs, two scene files and one font file. It holds no instance state and
/// needs no call order. Every member but one is a string const, so the compiler copies its value
/// into each place that uses it, and any assembly that references these constants must be rebuilt
/// after a path changes. The one exception is MINING_OCCUPY_EFFECT, a static readonly array created
/// when the class is first initialized and shared by every reader.
/// </summary>
public static class WindSourceConfig
{
    /// <summary>
    /// Every path here is relative, with no leading slash, and uses forward slashes with the file
    /// extension included. Code that joins these values with a root folder, or compares them to
    /// other path strings, must follow the same form, because a mismatched separator or a missing
    /// extension gives a different string.
    /// </summary>
    public const string ITEMBAG_PATH ="Windows/ItemsBagWin.prefab";
    public const string CONSUMEUNIT_WIN_PATH ="Windows/ItemBag/ConsumeWin.prefab";
    public const string CONSUMEUNIT_UNIT_PATH ="Windows/ItemBag/ConsumeUnit.prefab";
    public const string ITEM_INFOR_PATH ="Windows/ItemBag/ItemInfor.prefab";
    public const string ITEM_SELL_WIN ="Windows/ItemBag/SellItems.prefab";
    public const string SHOP_WIN_PATH = "Windows/ShopWin.prefab";
    public const string SHOP_TEN_ONE = "Windows/Shop/TenAndOneRecuit.prefab";
    public const string RECHARGE_WIN = "Windows/Vip/RechargeWin.prefab";
    public const string FIRST_RECHARGE_WIN = "Windows/FirstRechargeWin.prefab";
    public const string RECHARGE_EVENT_WIN = "Windows/Vip/RechargeEventWin.prefab";
    public const string ITEM_BUY_INFO_WIN = "Windows/Shop/ItemBuyInfo.prefab";
    /// <summary>
    /// These four atlas paths, and the ICON_ group further down, point to prefabs that end in
    /// "Atlas" and sit in the same folder tree as the windows. They are kept apart from the window
    /// constants only by name and position in this class.
    /// </summary>
    public const string ATLAS_ICON_SHOP = "Windows/Shop/ShopIconAtlas.prefab";
    public const string ATLAS_BATTLE = "Windows/Battle/BattleAtlas.prefab";
    public const string ATLAS_BASE = "Windows/Base/BaseAtlas.prefab";
    public const string ATLAS_HERO = "Windows/Hero/HeroAtlas.prefab";
    public const string ASYNCH_MAIN_PATH = "Windows/AsynchPvp.prefab";
    public const string ADJUST_LINEUP_PATH ="Windows/AsynchPvp/AdjustLineup.prefab";
    /// <summary>
    /// The file name RankWin.prefab also appears under the Crusade folder as CRUSADE_RANK_WIN, and
    /// RuleWin.prefab on the next lines appears there too. Only the full path tells these assets
    /// apart, so a cache or dictionary keyed by file name alone would merge them.
    /// </summary>
    public const string ASYNCH_RANK_WIN = "Windows/AsynchPvp/RankWin.prefab";
    public const string ASYNCH_RANK_UNIT = "Windows/AsynchPvp/RankUnit.prefab";
    public const string ASYNCH_RULE_WIN = "Windows/AsynchPvp/RuleWin.prefab";
    public const string ASYNCH_REWARD_UNIT = "Windows/AsynchPvp/ReceiveReward.prefab";
    public const string ASYNCH_REWARD_WIN = "Windows/AsynchPvp/RewardWin.prefab";
    public const string ASYNCH_RESULT_WIN = "Windows/AsynchPvp/AsynchResult.prefab";
    public const string ASYNCH_PVP_ATLAS = "Windows/AsynchPvp/AsynchPvpAtlas.prefab";
    public const string ASYNCH_PVP_BATTLE = "Windows/AsynchPvp/AsynchPvpBattleWin.prefab";
    public const string HONOR_SHOP_WIN_PATH = "Windows/AsynchPvp/HonorShopWin.prefab";
    public const string INFINITE_MAIN_PATH ="Windows/Infinite/InfiniteMainWin.prefab";
    public const string INFINITE_RANK_PATH ="Windows/Infinite/InfiniteRankWin.prefab";
    public const string INFINITE_TIME_BAR_PATH = "Windows/Infinite/InfiniteTimeBar.prefab";
    /// <summary>
    /// This constant sits among the Infinite paths, but it points into Windows/Unit rather than
    /// Windows/Infinite. The grouping in this class follows feature, not folder, so the folder must
    /// be read from the string itself.
    /// </summary>
    public const string KILL_MESSAGE_PATH = "Windows/Unit/KillMessage.prefab";
    public const string INFINITE_DIFFICULTY_PATH ="Windows/Infinite/InfiniteDifficultySelect.prefab";
    public const string INFINITE_PROPERTYADD_PATH ="Windows/Infinite/InfinitePropertyAdd.prefab";
    public const string INFINITE_WARPREP_PATH = "Windows/Infinite/InfiniteWarPrep.prefab";
    public const string INFINITE_WINNING_PATH = "Windows/Infinite/InfiniteWinning.prefab";
    public const string INFINITE_FAILURE_PATH = "Windows/Infinite/InfiniteFailure.prefab";
    public const string INFINITE_SUCCESS_PATH = "Windows/Infinite/InfiniteSuccess.prefab";
    public const string INFINITE_RESULT_PATH = "Windows/Infinite/InfiniteResult.prefab";
    public const string INFINITE_INFINITE_SHOP_PATH = "Windows/Infinite/InfiniteShopWin.prefab";
    public const string INFINITE_SAVE_PATH ="Windows/Infinite/InfiniteSaveWin.prefab";    
    public const string CAMPAIGN_MAIN_PATH ="Windows/Campaign/CampaignWin.prefab";
    public const string CAMPAIGN_RESULT_PATH ="Windows/Campaign/CampaignResultWin.prefab";
    public const string CAMPAIGN_DIF_PATH ="Windows/Campaign/CampaignDifWin.prefab";
    public const string CAMPAIGN_FIGHT_PATH ="Windows/Campaign/CampaignFightWin.prefab";
    public const string HERO_WIN_PATH = "Windows/HeroWin.prefab";
    public const string HERO_INFO_WIN_PATH = "Windows/HeroInfoWin.prefab";
    public const string OUTPUT_WIN_PATH = "Windows/OutputWin.prefab";
    public const string RESULT_AND_PROPERTY_WIN_PATH = "Windows/ResultAndPropertyWin.prefab";
    public const string STRENGTHEN_WIN_PATH = "Windows/StrengthenWin.prefab";
    public const string EQUIP_WIN_PATH = "Windows/EquipWin.prefab";
    /// <summary>
    /// The number at the end of each LIGHT_EFFECT name is only its place in this list and does not
    /// match the file name. For example, LIGHT_EFFECT3 maps to "Effect/4002-1.prefab" and
    /// LIGHT_EFFECT4 to "Effect/4003.prefab". Renumbering or inserting an entry therefore changes
    /// which file a given name points to.
    /// </summary>
    public const string LIGHT_EFFECT1 = "Effect/4001.prefab";
    public const string LIGHT_EFFECT2 ="Effect/4002.prefab";
    public const string LIGHT_EFFECT3 = "Effect/4002-1.prefab";
    public const string LIGHT_EFFECT4 ="Effect/4003.prefab";
    public const string LIGHT_EFFECT5 = "Effect/4003-1.prefab";
    public const string LIGHT_EFFECT6 = "Effect/4004.prefab";
    public const string REINCARNATION_RESULT_WIN ="Windows/ReincarnationResultWin.prefab";
    /// <summary>
    /// The effect constants in this part of the class point to prefabs named only by numbers in the
    /// top-level Effect folder. The paths are kept exactly as given, and only the constant names
    /// show where each one is used.
    /// </summary>
    public const string USE_EQUIP_EFFECT = "Effect/4014.prefab";
    public const string TAKE_OFF_EQUIP_EFFECT = "Effect/4038.prefab";
    public const string UPGRADE_EFFECT = "Effect/4008.prefab";
    public const string TALENT_WIN_PATH = "Windows/TalentWin.prefab";
    public const string FURNACE_WIN_PATH = "Windows/Furnace/FurnaceWin.prefab";
    public const string ALL_STAR_WIN_PATH = "Windows/AllStarWin.prefab";
    public const string ALL_STAR_EQUIP_PATH = "Windows/AllStarEquip.prefab";
    public const string HERO_PROPERTY_WIN_PATH = "Windows/HeroPropertyWin.prefab";
    public const string HERO_FORUM_WIN = "Windows/HeroForumWin.prefab";
    public const string NEW_EQUIP_WIN = "Windows/NewEquipWin.prefab";
    public const string UPGRADE_RESULT_WIN = "Windows/UpgradeResultWin.prefab";
    public const string SLOT_MACHINE_WIN = "Windows/SlotMachineWin.prefab";
    public const string GET_HERO_WIN = "Windows/Hero/GetHeroWin.prefab";
    public const string ALL_RANK_WIN = "Windows/AllRankWin.prefab";
    public const string MIRACULOUS_WIN = "Windows/Hero/MiraculousWin.prefab";
    public const string MIRACULOUS_INFO = "Windows/Hero/MiraculousInfoWin.prefab";
    public const string MIRACULOUS_COMPOUND_WIN = "Windows/Hero/MiraculousCompoundWin.prefab";
    public const string MIRACULOUS_SHOP = "Windows/Hero/MiraculousShopWin.prefab";
    /// <summary>
    /// These effect paths use descriptive file names in the same top-level Effect folder as the
    /// numbered effects above. Both styles resolve the same way, because callers get only the
    /// string.
    /// </summary>
    public const string SKULL_FIRE_GREEN = "Effect/SkullFireGreen.prefab";
    public const string SKULL_FIRE_RED = "Effect/SkullFireRed.prefab";
    public const string EFFECT_USE_ITEM = "Effect/4005.prefab";
    public const string EFFECT_HAEMALSTRAND = "Effect/HaemalStrand.prefab";
    public const string EFFECT_PARTICLE_PROGRESS = "Effect/ParticleProgress.prefab";
    public const string PROGRESS_SOURCE = "Effect/ProgressSource.prefab";
    public const string STAR_RECRUIT = "Effect/RecruitStar.prefab";
    public const string STAR_RECRUIT_PURPLE = "Effect/RecruitStar1.prefab";
    public const string STAR_RECRUIT_RED = "Effect/RecruitStar2.prefab";
    public const string REINCARNATION_SCENE_PATH ="Windows/ReincarnationScene.prefab";
    public const string FIRST_RECHARGE_SCENE_PATH ="Windows/FirstRechargeScene.prefab";
    public const string ROTATION_CARD = "Effect/4017.prefab";
    public const string OPEN_BOX = "Effect/4011.prefab";
    public const string EFFECT_BAG_CHECK = "Effect/4019.prefab";
    /// <summary>
    /// These four paths live under Windows/Effect, a separate folder from the top-level Effect used
    /// above. Code that builds an effect path from a folder prefix and a file name would miss them,
    /// so the full constant is needed.
    /// </summary>
    public const string TREASURE_BOX = "Windows/Effect/TreasureBox.prefab";
    public const string HERO_RECRUIT = "Windows/Effect/HeroRecruit.prefab";
    public const string TEN_RECRUIT = "Windows/Effect/TenRecruit.prefab";
    public const string SIX_RECRUIT = "Windows/Effect/SixRecruit.prefab";
    public const string FRIEND_WIN_PATH = "Windows/FriendWin.prefab";
    public const string INVITATION_CODE_WIN_PATH = "Windows/Friend/InvitationCodeWin.prefab";
    public const string MAIL_WIN = "Windows/MailWin.prefab";
    public const string MAIL_INFOR_WIN ="Windows/Mail/MailInfo.prefab";
    public const string SIGN_IN_WIN = "Windows/SignInWin.prefab";
    public const string SIGN_ICON = "Windows/Unit/Sign.prefab";
    public const string MM_SHOP_WIN = "Windows/MMShopWin.prefab";
    public const string RAIDS_WIN = "Windows/RaidsWin.prefab";
    public const string CRUSADE_MAIN_WIN = "Windows/Crusade/BurningCrusade.prefab";
    public const string CRUSADE_FIGHT_WIN = "Windows/Crusade/CrusadeFight.prefab";
    public const string CRUSADE_REWARD_WIN = "Windows/Crusade/CrusadeReward.prefab";
    public const string CRUSADE_SQUAD_WIN = "Windows/Crusade/CrusadeSquad.prefab";
    public const string CRUSADE_RANK_WIN = "Windows/Crusade/RankWin.prefab";
    public const string CRUSADE_RULE_WIN = "Windows/Crusade/RuleWin.prefab";
    public const string EXPEDITION_BATTLE_WIN = "Windows/Crusade/ExpeditionBattleWin.prefab";
    /// <summary>
    /// BATTLE_WIN_PATH sits at the top of Windows, while the MOBA, normal, elite and nightmare
    /// battle windows sit under Windows/Battle. Each path is spelled out in full, so moving one
    /// prefab only requires editing its own constant.
    /// </summary>
    public const string BATTLE_WIN_PATH = "Windows/BattleWin.prefab";
    public const string MOBA_BATTLE_WIN_PATH = "Windows/Battle/MobaBattleWin.prefab";
    public const string MAIN_WIN_PATH = "Windows/MainWin.prefab";
    public const string MENU_BAR_PATH = "Windows/MenuBar.prefab";
    public const string NORMAL_BATTLE_WIN = "Windows/Battle/NormalBattleWin.prefab";
    public const string ELITE_BATTLE_WIN = "Windows/Battle/EliteBattleWin.prefab";
    public const string NIGHTMARE_BATTLE_WIN = "Windows/Battle/NightmareBattleWin.prefab";
    public const string FIGHTING_INFO_WIN_PATH = "Windows/FightingInfoWin.prefab";
    public const string FIGHTING_WIN_PATH = "Windows/FightingWin.prefab";
    public const string BATTLECHANGE_WIN_PATH = "Windows/BattleChangeWin.prefab";
    public const string FLUTTER_WORD_PATH = "Windows/FlutterWord.prefab";
    public const string BATTLE_COUNT_WIN = "Windows/BattleCountWin.prefab";
    public const string BATTLE_PAUSE_WIN = "Windows/BattlePauseWin.prefab";
    public const string SUGGESTION_WIN = "Windows/SuggestionWin.prefab"; 
    public const string EVENT_TIPS_PATH = "Windows/Tips/EventTips.prefab";
    public const string ITEM_TIPS_PATH = "Windows/Tips/ItemTips.prefab";
    public const string INFO_TIPS_PATH = "Windows/Tips/InfoTips.prefab";
    public const string SELECT_TIPS_PATH = "Windows/Tips/SelectTips.prefab";
    public const string TEXT_TIPS_PATH = "Windows/Tips/TextTips.prefab";
    public const string BUY_TIPS_PATH = "Windows/Tips/BuyTips.prefab";
    public const string FLY_LABEL = "Windows/Tips/FlyLabel.prefab";
    public const string LINEUP_TIPS_PATH = "Windows/Tips/LineupTips.prefab";
    public const string TEXT_TIPS_IMPORTANT_PATH = "Windows/Tips/TextTipsImportant.prefab";
    public const string SELECT_TIPS_IMPORTANT_PATH = "Windows/Tips/SelectTipsImportant.prefab";
    public const string SKILL_TIPS_PATH = "Windows/Tips/SkillTips.prefab";
    /// <summary>
    /// BATTLERESULT_PATH and BATTLERESULT_WIN_PATH point to two different prefabs, BattleResult and
    /// BattleResultWin. Swapping the two constants at a call site would load the other asset
    /// without any compile-time error.
    /// </summary>
    public const string BATTLERESULT_PATH ="Windows/BattleResult.prefab";
    public const string BATTLERESULT_WIN_PATH = "Windows/BattleResultWin.prefab";
    public const string MAIN_SCENE_PATH ="Windows/MainScene.prefab";
    public const string MAIN_ROLE_PATH = "Windows/MainRole.prefab";
    public const string MAIN_SCENE2D_PATH = "Windows/MainScene2D.prefab";
    /// <summary>
    /// The two map atlas paths differ only by the digit in the folder-relative file name,
    /// Scene1Atlas and Scene2Atlas. Code that picks one by number would need to map 1 and 2 to
    /// these constants explicitly.
    /// </summary>
    public const string MAIN_SCENE2D_MAP1_PATH = "Windows/Map/Scene1Atlas.prefab";
    public const string MAIN_SCENE2D_MAP2_PATH = "Windows/Map/Scene2Atlas.prefab";
    public const string MAIN_SCENE3D_PATH = "Windows/MainSceneBall.prefab";
    public const string TASK_WIN = "Windows/Task/TaskWin.prefab";
    public const string DAILY_WIN = "Windows/Task/DailyWin.prefab";
    /// <summary>
    /// FONT_STYLE is the only Windows path here that is not a prefab. It names a TrueType font, and
    /// its extension is in upper case. Any exact, case-sensitive comparison against this value must
    /// keep ".TTF" as written.
    /// </summary>
    public const string FONT_STYLE = "Windows/Fonts/FZY4JW.TTF";
    public const string UPDATE_NOTICE_WIN = "Windows/UpdateNoticeWin.prefab";
    public const string LOGIN_WIN = "Windows/LoginWin.prefab";
    public const string GAME_INFO_PATH ="Windows/GameInfoWin.prefab";
    public const string STORY_WIN = "Windows/Guide/StoryWin.prefab";
    public const string GUIDE_WIN = "Windows/Guide/GuideWin.prefab";
    /// <summary>
    /// SELECT_HERO_WIN_PATH points to Windows/Guide/SelectHeroWin.prefab, while SELECT_HERO_WIN
    /// further down points to Windows/Hero/SelectHeroWin.prefab. They share a file name but are two
    /// different assets, and the constant names differ only by the _PATH suffix.
    /// </summary>
    public const string SELECT_HERO_WIN_PATH = "Windows/Guide/SelectHeroWin.prefab";
    /// <summary>
    /// WAIT_WIN is the only path in this class under the CSGo folder instead of Windows, Effect or
    /// Level. Moving the CSGo folder affects this constant alone.
    /// </summary>
    public const string WAIT_WIN = "CSGo/WaitWin.prefab";
    public const string SYSTEM_CTRL_PATH ="Windows/SystemCtrlWin.prefab";
    public const string CHAT_WIN_PATH= "Windows/ChatWin.prefab";
    public const string PLAYER_INFO_PATH = "Windows/PlayerInfoWin.prefab";
    public const string HERO_PATH = "Windows/Unit/HeroIcon.prefab";
    public const string SMALL_HERO_PATH = "Windows/Unit/SmallHeroIcon.prefab";
    public const string TREASURE_PATH = "Windows/TreasureWin.prefab";
    public const string TREASURE_PLAYER_LIST_PATH = "Windows/TreasurePlayerList.prefab";
    public const string ATTACK_CONTRAST_PATH = "Windows/Treasure/AttackContrastWin.prefab";
    public const string TITLE_PATH = "Windows/TitleWin.prefab";
    public const string HERO_CHOSEN_PATH = "Windows/Unit/HeroChosen.prefab";
    public const string LEVEL_UP_PATH = "Windows/LevelUpWin.prefab";
    public const string SYSTEM_ANNOUNCE = "Windows/SystemAnnounce.prefab";
    public const string ONLINE_BONUS_WIN = "Windows/OnlineBonusWin.prefab";
    /// <summary>
    /// Each ICON_ atlas lives in its own subfolder under Windows/Icon, and the prefab is named
    /// after that folder. For example, ICON_SKILL1 is Skill1/Skill1Atlas.prefab, so the folder and
    /// file name change together when an atlas is renamed.
    /// </summary>
    public const string ICON_CONSUME = "Windows/Icon/Consume/ConsumeAtlas.prefab";
    public const string ICON_EQUIP = "Windows/Icon/Equip/EquipAtlas.prefab";
    public const string ICON_HERO = "Windows/Icon/Hero/HeroIconAtlas.prefab";
    public const string ICON_MOBS = "Windows/Icon/Mobs/MobsIconAtlas.prefab";
    public const string ICON_OTHER = "Windows/Icon/Other/OtherAtlas.prefab";
    public const string ICON_REEL = "Windows/Icon/Reel/ReelAtlas.prefab";
    public const string ICON_SKILL1 = "Windows/Icon/Skill1/Skill1Atlas.prefab";
    public const string ICON_SKILL2 = "Windows/Icon/Skill2/Skill2Atlas.prefab";
    public const string ICON_TASK = "Windows/Icon/Task/TaskAtlas.prefab";
    public const string ICON_TALENT = "Windows/Icon/Talent/TalentAtlas.prefab";
    public const string ICON_BODY1 = "Windows/Icon/Body1/Body1Atlas.prefab";
    public const string ICON_BODY2 = "Windows/Icon/Body2/Body2Atlas.prefab";
    public const string ICON_BOSS = "Windows/Icon/Boss/BossAtlas.prefab";
    public const string ICON_NEWEQUIP = "Windows/Icon/NewEquip/NewEquipAtlas.prefab";
    /// <summary>
    /// Despite its TIPS name, REWARD_TIPS_PATH points into Windows/AsynchPvp rather than
    /// Windows/Tips, where the other TIPS_PATH constants live.
    /// </summary>
    public const string REWARD_TIPS_PATH = "Windows/AsynchPvp/RankPvpReward.prefab";
    public const string PASSIVE_SKILL_UNIT = "Windows/Unit/PassiveSkill.prefab";
    public const string ACTIVE_SKILL_MINI_UNIT = "Windows/Unit/ActiveSkillMini.prefab";
    public const string HERO_LEVEL_UP_UNIT = "Windows/Unit/LevelUpUnit.prefab";
    public const string FIGHTING_WIN_HERO_HINT = "Effect/4029-2.prefab";
    /// <summary>
    /// WINDOW_LEVEL and EMPTY_LEVEL are the only paths here with a .unity extension. They name
    /// scene files under Level rather than prefabs, so they belong to scene loading, not to the
    /// code that instantiates prefabs from the other constants.
    /// </summary>
    public const string WINDOW_LEVEL = "Level/Window.unity";
    public const string EMPTY_LEVEL = "Level/Empty.unity";
    public const string FLY_TEXT = "Windows/Unit/FlyText.prefab";
    public const string PVP_FIRE = "Windows/Unit/PvpFire.prefab";
    public const string ENCHANT_WIN_PATH = "Windows/EnchantWin.prefab";
    public const string GUILD_MAIN_WIN = "Windows/Guild/GuildMainWin.prefab";
    public const string GUILD_CHAT_WIN = "Windows/Guild/GuildChatWin.prefab";
    public const string GUILD_CREATE_WIN = "Windows/Guild/GuildCreateWin.prefab";
    public const string GUILD_INFO_WIN = "Windows/Guild/GuildInfoWin.prefab";
    public const string GUILD_LIST_WIN = "Windows/Guild/GuildListWin.prefab";
    public const string GUILD_PRIV_WIN = "Windows/Guild/GuildPrivWin.prefab";
    public const string GUILD_BATTLE_WIN = "Windows/Guild/GuildBattleWin.prefab";
    public const string GUILD_BATTLE_RULE_WIN = "Windows/Guild/GuildBattleRuleWin.prefab";
    public const string GUILD_TUITU_RESULT = "Windows/Guild/GuildTuituResult.prefab";
    public const string GUILD_SHOP_WIN = "Windows/Guild/GuildShopWin.prefab";
    public const string TEAM_BATTLE_MAIN = "Windows/TeamBattle/TeamBattleMainWin.prefab";
    public const string TEAM_BATTLE_MESSAGE = "Windows/TeamBattle/TeamBattleMessageWin.prefab";
    public const string TEAM_BATTLE_SHOP = "Windows/TeamBattle/TeamBattleShopWin.prefab";
    public const string TEAM_BATTLE_READY = "Windows/TeamBattle/TeamBattleReadyWin.prefab";    
    public const string TEAM_BATTLE_INVITE = "Windows/TeamBattle/TeamBattleInviteWin.prefab";
    public const string MINING_WIN = "Windows/Mining/MiningWin.prefab";
    public const string MINING_SELECT_WIN = "Windows/Mining/MiningSelectWin.prefab";
    public const string MINING_STATE_WIN = "Windows/Mining/MiningStateWin.prefab";
    public const string MINING_RECORD_WIN = "Windows/Mining/MiningRecordWin.prefab";
    public const string MINING_INVITE_WIN = "Windows/Mining/MiningInviteWin.prefab";
    public const string MINING_RULE_WIN = "Windows/Mining/MiningRuleWin.prefab";
    /// <summary>
    /// MINING_CAN_ROB_EFFECT is a single const. The related occupy effects at the end of the class
    /// are held in an array instead, so they are selected by index at run time rather than by name.
    /// </summary>
    public const string MINING_CAN_ROB_EFFECT = "Effect/4035-1.prefab";
    public const string GOLD_CRIT_WIN = "Windows/GoldCritWin.prefab";
    public const string FESTIVAL_WIN = "Windows/FestivalWin.prefab";
    public const string SYNCH_PVP_WIN = "Windows/SynchPvp/SynchPvpWin.prefab";
    public const string HIGH_LADDER_WIN = "Windows/SynchPvp/HighLadderWin.prefab";
    public const string HIGH_LADDER_LINEUP = "Windows/SynchPvp/HighLadderLineup.prefab";
    public const string HIGH_LADDER_MATCH = "Windows/SynchPvp/HighLadderWaitWin.prefab";
    public const string HERO_ATTRIBUTE_SHOW = "Windows/SynchPvp/HighLadderAttribute.prefab";
    public const string HITH_LADDER_RESULT = "Windows/SynchPvp/HighLadderResult.prefab";
    public const string HIGH_LADDER_SHOP_WIN = "Windows/SynchPvp/HighLadderShopWin.prefab";
    public const string FAIR_SHOP_WIN = "Windows/SynchPvp/FairShopWin.prefab";
    public const string HIGH_LADDER_RULE_WIN = "Windows/SynchPvp/HighLadderRuleWin.prefab";
    public const string FAIR_RULE_WIN = "Windows/SynchPvp/FairRuleWin.prefab";
    public const string SYNC_PVP_BATTLE_WIN = "Windows/SynchPvp/SyncPvpBattleWin.prefab";
    public const string GROW_UP_WIN = "Windows/GrowUpWin.prefab";
    /// <summary>
    /// The Reborn windows get their own Windows/Reborn folder, while the altar and hero-selection
    /// windows beside them stay in Windows/Hero. Callers depend only on these strings, so moving a
    /// prefab between those folders only requires editing the matching constant here.
    /// </summary>
    public const string HERO_ALTAR_WIN = "Windows/Hero/HeroAltar.prefab";
    public const string HERO_REBORN_CONDITION_WIN = "Windows/Reborn/HeroRebornConditionWin.prefab";
    public const string HERO_REBORN_WIN = "Windows/Reborn/HeroRebornWin.prefab";
    public const string HERO_REBORN_TIPS_WIN = "Windows/Reborn/HeroRebornTipsWin.prefab";
    public const string HERO_REBORN_RULE_WIN = "Windows/Reborn/HeroRebornRuleWin.prefab";
    public const string SELECT_HERO_WIN = "Windows/Hero/SelectHeroWin.prefab";
    public const string SELECT_MIRACULOUS_WIN = "Windows/Hero/SelectMiraculousWin.prefab";
    // 圣器强化结果
    public  const string MiraculousStrengthenResult = "Windows/Hero/MiraculousStrengthenResultWin.prefab";        
    /// <summary>
    /// Because this is static readonly, the array reference can never be replaced, but its six
    /// elements can still be overwritten by any code, and the change is seen by every reader. The
    /// entries form two groups of three: a base file followed by its -1 and -2 variants. For
    /// example, index 0 is "Effect/4036.prefab", index 4 is "Effect/4037-1.prefab" and index 5 is
    /// "Effect/4037-2.prefab". Any index outside 0 to 5 throws IndexOutOfRangeException. The
    /// trailing comma after the last element is allowed in C# and adds no entry.
    /// </summary>
    public static readonly string[] MINING_OCCUPY_EFFECT = 
	{
		"Effect/4036.prefab",
		"Effect/4036-1.prefab",
		"Effect/4036-2.prefab",
		"Effect/4037.prefab",
		"Effect/4037-1.prefab",
		"Effect/4037-2.prefab",
	};
}
