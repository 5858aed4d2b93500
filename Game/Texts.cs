/*
 * Holds the game's user-facing Chinese text as public compile-time string constants on one class,
 * loosely grouped by feature or screen, with nothing here formatting or substituting anything. The
 * values use three template styles: composite-format placeholders such as {0} or {1:0.0} that
 * string.Format fills, ||cost||, ||num|| and ||times|| tokens that string.Format leaves untouched
 * and that need separate text replacement, and bracketed hex color tags closed by [-] that the
 * component displaying the text must interpret. Because every member is const, C# copies each
 * value into the code that references it at compile time, so an edited value reaches callers only
 * when they are recompiled.
 */
using UnityEngine;

/// <summary>
/// Only const string members are declared, so the class has no instance or static state and no
/// initialization order to respect; a value is read as Texts.NAME without creating an instance.
/// </summary>
public class Texts{
    /// <summary>
    /// OK, CANCEL and YES are short button captions; YES holds an agreeing reply rather than the
    /// same word as OK, so the two stay separate values even where both could label a confirm
    /// button.
    /// </summary>
    public const string OK					 = "确定";
    public const string CANCEL					= "取消";
    public const string YES						 = "好的";
	/// <summary>
	/// Plain message about a failed single-instance creation; it has no placeholder, so any detail
	/// about which resource failed has to be added by whatever displays it.
	/// </summary>
	public const string RESOURCE_INSTANTIATE 	 = "单件实例错误";
	
    /// <summary>
    /// GOLD, DIAMOND, EQUIP and MIRACULOUS_EQUIP are bare nouns with no colon or markup, which lets
    /// them be dropped into {0} slots of other templates below, such as MiraculousText15.
    /// </summary>
    public const string GOLD =  "金币";
    public const string DIAMOND =  "钻石";
    public const string EQUIP = "装备";
    public const string MIRACULOUS_EQUIP = "神装";
	
    /// <summary>
    /// Uses the ||name|| token style, not string.Format placeholders: string.Format would return it
    /// unchanged, so each token must be replaced by plain substitution. Replacing ||cost|| with 20,
    /// ||num|| with 5 and ||times|| with 2 gives "…是否花费20购买5次战斗次数？（今日已购买2次）".
    /// </summary>
    public const string NOT_ENOUGH_BATTLE_TIMES = "战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）";
	
    /// <summary>
    /// Same token scheme with only ||cost|| and ||times||; the \n is the C# line-feed escape, so
    /// the question and the parenthesised count are shown on two lines.
    /// </summary>
    public const string REFRESH_COST = "是否花费||cost||进行刷新?\n(今日已刷新||times||次)";
    /// <summary>
    /// Holds the same text as Windows_Mono_Battle_AdjustLineupWin1; they are separate constants, so
    /// editing one leaves the other unchanged.
    /// </summary>
    public const string CANNOT_ADD            = "不能再添加了";
    /// <summary>
    /// string.Format(HERO_ALREADY_ON, "X") yields "已经有另一个 X 上阵了"; the spaces around {0} are part of
    /// the value and survive formatting.
    /// </summary>
    public const string HERO_ALREADY_ON       = "已经有另一个 {0} 上阵了";
    public const string SURE_TO_RESET         = "确定要重置吗？重置后将重新开始";
    /// <summary>
    /// Equals NOT_ENOUGH_BATTLE_TIMES without its leading "战斗剩余次数不足，" clause, and
    /// Windows_Mono_FightingInfoWin4 is that longer form with a \n added before the parenthesis;
    /// the three are independent copies that need separate edits.
    /// </summary>
    public const string BUY_BATTLE_TIMES_COST = "是否花费||cost||购买||num||次战斗次数？（今日已购买||times||次）";
    public const string AT_LEAST_ONE_HERO     = "至少要有一个英雄出战";
    public const string NO_GUILD = "无工会";
    /// <summary>
    /// Stat labels from HP to ATT_SPEED each end in a full-width colon, so a value concatenated
    /// right after them reads as label and number with no extra separator, for example HP + "1200"
    /// gives "生命：1200".
    /// </summary>
    public const string HP                   = "生命：";
    public const string ATT                   = "攻击：";
    public const string ARMOR                 = "护甲：";
    public const string MAGIC_ATT             = "法强：";
    public const string MAGIC_DEF             = "法防：";
    public const string DODGE_RATE            = "闪避率：";
    public const string DAD                   = "抗暴：";
    public const string DA                    = "暴击倍数：";
    public const string DAR                   = "暴击率：";
    public const string HOLY_ATT              = "神圣攻击：";
    public const string SPEED                 = "移动速度：";
    public const string ATT_SPEED             = "攻击间隔：";
    /// <summary>
    /// LEVEL, PVP_RANK and PVP_NO_RANK end in an ASCII colon followed by a space instead of the
    /// full-width colon above, so LEVEL + "25" gives "等级: 25" with a visible space.
    /// </summary>
    public const string LEVEL                 = "等级: ";
    public const string PVP_RANK              = "竞技场排名: ";
    /// <summary>
    /// PVP_NO_RANK already contains the label, so it replaces PVP_RANK rather than following it;
    /// appending it after PVP_RANK would print the label twice.
    /// </summary>
    public const string PVP_NO_RANK           = "竞技场排名: 未进榜";
	
    /// <summary>
    /// The RED_ labels do not share one tag: the first four use one hex tag and the last eight
    /// another. Each tag closes with [-] before any value, so RED_HP + "1200" leaves the number
    /// outside the tagged span.
    /// </summary>
    public const string RED_HP                   = "[ffae00]生命：[-]";
    public const string RED_ATT                   = "[ffae00]攻击：[-]";
    public const string RED_ARMOR                 = "[ffae00]护甲：[-]";
    public const string RED_MAGIC_ATT             = "[ffae00]法强：[-]";
    /// <summary>
    /// From RED_MAGIC_DEF through RED_ATT_SPEED the second tag is used; the label text inside each
    /// tag matches the corresponding unprefixed constant above.
    /// </summary>
    public const string RED_MAGIC_DEF             = "[fff9d5]法防：[-]";
    public const string RED_DODGE_RATE            = "[fff9d5]闪避率：[-]";
    public const string RED_DAD                   = "[fff9d5]抗暴：[-]";
    public const string RED_DA                    = "[fff9d5]暴击倍数：[-]";
    public const string RED_DAR                   = "[fff9d5]暴击率：[-]";
    public const string RED_HOLY_ATT              = "[fff9d5]神圣攻击：[-]";
    public const string RED_SPEED                 = "[fff9d5]移动速度：[-]";
    public const string RED_ATT_SPEED             = "[fff9d5]攻击间隔：[-]";
	
    /// <summary>
    /// NOT_ENOUGH_LEVEL and FUNCTION_NOT_OPEN are complete messages with no slot, so no level
    /// number can be shown through them.
    /// </summary>
    public const string NOT_ENOUGH_LEVEL            = "等级不足";
    public const string FUNCTION_NOT_OPEN           = "功能未开啟";
    /// <summary>
    /// The placeholder sits inside the tag pair, so the number is what gets the tag:
    /// string.Format(FUNCTION_WILL_OPEN, 20) gives "此功能军团等级达到[ff0000]20[-]级后开啟".
    /// </summary>
    public const string FUNCTION_WILL_OPEN           = "此功能军团等级达到[ff0000]{0}[-]级后开啟";
    /// <summary>
    /// The four ACCELL_OPEN strings differ only in the multiplier written in the text and carry no
    /// placeholder, so another speed step needs another constant; the ACCELL_WILL_OPEN_TYPE_*
    /// templates instead take the multiplier as an argument.
    /// </summary>
    public const string ACCELL_OPEN_1_5 = "战斗加速（1.5倍）功能开啟了哟，\n这可是一个快速刷装备的利器哟！";
    public const string ACCELL_OPEN_2 = "战斗加速（2倍）功能开啟了哟，\n这可是一个快速刷装备的利器哟！";
    public const string ACCELL_OPEN_2_5 = "战斗加速（2.5倍）功能开啟了哟，\n这可是一个快速刷装备的利器哟！";
    public const string ACCELL_OPEN_3 = "战斗加速（3倍）功能开啟了哟，\n这可是一个快速刷装备的利器哟！";	

    /// <summary>
    /// Feature-unlock announcements from CAMPAIGN_OPEN to TREASURE_OPEN are fixed sentences with no
    /// placeholders or markup.
    /// </summary>
    public const string CAMPAIGN_OPEN = "副本玩法已开啟，快去看看吧";
    public const string CAMPAIGN_DIFF_EVERYDAY_TIPS = "每日开啟的副本都会不同，战斗方式也是不一样的哟！";

    public const string ENCHANT_OPEN = "装备附魔开啟啦！快去看看吧！";

    public const string ELITE_OPEN = "精英副本开啟了，这里可以得到各种英雄魂石！";

    public const string TREASURE_OPEN = "技能夺宝开啟啦！提高技能等级后，无论在是推图打竞技场都会无往不利的哟！";
    /// <summary>
    /// PVP_4_WILL_OPEN and PVP_5_WILL_OPEN write their required levels into the text itself, so
    /// changing the unlock level elsewhere does not change what these say.
    /// </summary>
    public const string PVP_4_WILL_OPEN      = "军团等级达到10级后开啟第4个出战位";
    public const string PVP_5_WILL_OPEN      = "军团等级达到15级后开啟第5个出战位";
    /// <summary>
    /// Needs three arguments in order player level, VIP level, multiplier; string.Format raises
    /// FormatException if fewer are supplied. With 30, 5 and 2 it gives
    /// "军团等级达到30级或者VIP达到5级开啟战斗加速X2".
    /// </summary>
    public const string ACCELL_WILL_OPEN_TYPE_1 = "军团等级达到{0}级或者VIP达到{1}级开啟战斗加速X{2}";
    /// <summary>
    /// TYPE_2 and TYPE_3 take two arguments each, but {0} is the VIP level in TYPE_2 and the player
    /// level in TYPE_3, so the argument order cannot be shared blindly.
    /// </summary>
    public const string ACCELL_WILL_OPEN_TYPE_2 = "VIP达到{0}级开啟战斗加速X{1}";
    public const string ACCELL_WILL_OPEN_TYPE_3 = "军团等级达到{0}级开啟战斗加速X{1}";
    public const string LEVEL_IS_NOT_OPENNING       = "副本未开啟";
    /// <summary>
    /// Unlike FUNCTION_WILL_OPEN there is no "级" after the tagged placeholder, so with 20 it reads
    /// "军团等级达到[ff0000]20[-]开啟"; any unit has to come with the argument.
    /// </summary>
    public const string PLAYER_LEVEL_WILL_OPEN       = "军团等级达到[ff0000]{0}[-]开啟";
    public const string VIP_LEVEL_WILL_OPEN          = "VIP等级达到{0}开啟";
    /// <summary>
    /// Two placeholders joined by a hyphen: string.Format(TIME_TO_TIME_OPEN, "10:00", "12:00")
    /// gives "10:00-12:00开啟". XXX_OPEN and LEVEL_OPEN below take a single argument.
    /// </summary>
    public const string TIME_TO_TIME_OPEN            = "{0}-{1}开啟";
    public const string XXX_OPEN                     = "{0}开啟";
    public const string LEVEL_OPEN					 = "{0}级开啟";
	
    /// <summary>
    /// NOT_OPEN_RED carries its own opening tag and [-], so it is balanced on its own and can be
    /// appended to other text without affecting it.
    /// </summary>
    public const string NOT_OPEN_RED             = "[ff0000]未开啟[-]";
    public const string PASS_WILL_OPEN           = "通关后开啟";

    /// <summary>
    /// Complete message with no count or VIP level slot.
    /// </summary>
    public const string BUY_MAX_BUT_NO_HIGHER_VIP_LEVEL = "购买次数已用完，新的VIP等级暂未开啟！";
    

    /// <summary>
    /// The star count 6 is literal text, not a placeholder.
    /// </summary>
    public const string TALENT_WILL_OPEN_WHEN_STAR_6 = "英雄达到6星后开啟天赋能力，并有小宠物终身相伴哦";

    /// <summary>
    /// The full-width parentheses sit inside the tag, so they share the tag with the words.
    /// </summary>
    public const string NOT_OPEN_560200         = "[560200]（未开啟）[-]";
    /// <summary>
    /// STRENGTHEN_X_OPEN and the two mine templates each take one argument, which the text places
    /// as a strengthen level, a player level and a VIP level respectively.
    /// </summary>
    public const string STRENGTHEN_X_OPEN       = "强化{0}开啟";
    public const string MINE_WILL_OPEN_X_LEVEL  = "本矿区需要达到{0}级开啟";
    public const string MINE_WILL_OPEN_X_VIP    = "本矿区需要达到VIP{0}级开啟";
    public const string ONLY_ONE_SKILL_MINE 	= "只能开啟一个技能点学院";
    /// <summary>
    /// The diamond prices 200 and 500 in these two prompts are literal text; whatever amount is
    /// actually charged is decided elsewhere, and changing it will not update these questions.
    /// </summary>
    public const string OPEN_MYSTIC_SHOP_COST_200   = "是否花费200钻石永久开啟神秘商店？";
    public const string OPEN_WILD_SHOP_COST_500 	= "是否花费500钻石永久开啟野外商店？";

    /// <summary>
    /// The VIP level 3 is written into the text, not passed in.
    /// </summary>
    public const string SKIP_BATTLE_OPEN_VIP_3 = "跳过战斗VIP3开啟";

    public const string FUNCTION_SEAL = "功能尚未開放！";

    /// <summary>
    /// Worded as a yes/no question, so it suits a dialog with confirm and cancel choices rather
    /// than a one-button notice.
    /// </summary>
    public const string NOT_ENOUGH_DIAMOND = "钻石不足,是否前往储值？";
    public const string RECHARGE_NOW = "立即储值";
    public const string FUNNY_RECHARGE_TEXT = "储值前你对我爱理不理，储值后我让你高攀不起";

    /// <summary>
    /// CONTECT_TYPE_1 and CONTECT_TYPE_2 share the same opening paragraph and differ only in that
    /// type 1 has one more contact line; both begin with \n, so they start on a fresh line when
    /// appended to other text.
    /// </summary>
    public const string CONTECT_TYPE_1 = "\n[c4aa73]储值不到账？遊戏卡了？发现游戏BUG？您都可以调戏一下客服MM。\n请详细描述您所遇到的问题，我们会尽快帮您解答！\n[-][cec092]客服QQ：[-][fff5d1]10001000\n[-][cec092]客服电话：[-][fff5d1]4001234567[-]";
    public const string CONTECT_TYPE_2 = "\n[c4aa73]储值不到账？遊戏卡了？发现游戏BUG？您都可以调戏一下客服MM。\n请详细描述您所遇到的问题，我们会尽快帮您解答！\n[-][cec092]客服电话：[-][fff5d1]4001234567[-]";

    /// <summary>
    /// The long run of spaces between the two words is part of the value; trimming or collapsing it
    /// changes the gap that appears between them.
    /// </summary>
    public const string RECHARGE_X_MORE_BECOME = "再储值                        成为";

    public const string RECHARGE = "储值";
    public const string FIRST_RECHARGE_REWARD = "首储奖励";

    /// <summary>
    /// The event title and description are fixed text, including the schedule and amounts; nothing
    /// in this class computes or checks them.
    /// </summary>
    public const string RECHARGE_EVENT_TITLE = "累计储值送土猫";
    public const string RECHARGE_EVENT_DESC = "活动时间：3月6日-3月10日23:59（五天）\n活动说明：累计储值满188+388+588元 ，即可获得四星土猫。";

    /// <summary>
    /// QUIT_GAME_ASK and Exit1 ask the same question but use different character forms and
    /// punctuation, so they are not interchangeable if exact text matters.
    /// </summary>
    public const string QUIT_GAME_ASK = "是否退出遊戏";
    public const string QUIT_GAME = "退出遊戏";

    /// <summary>
    /// Fixed message with no target name slot.
    /// </summary>
    public const string Character_AI_PlayerAI1 = "不能对当前目标释放技能";
    /// <summary>
    /// Two arguments, with {0} as the skill and {1} as the owner: string.Format(…, "A", "B") gives
    /// "技能 A 不属于 B".
    /// </summary>
    public const string Character_Role_RoleBase1 = "技能 {0} 不属于 {1}";
    /// <summary>
    /// One argument placed after the "x", so 3 gives "多重施法x3".
    /// </summary>
    public const string Character_Role_SyncPvpRole1 = "多重施法x{0}";
    /// <summary>
    /// Core_CircularQueue1, Core_CircularQueue2 and Core_PriorityQueue1 are short messages about
    /// out-of-range access and empty queues, with no index or size placeholder.
    /// </summary>
    public const string Core_CircularQueue1 = "访问超界";
    public const string Core_CircularQueue2 = "队列为空";
    /// <summary>
    /// The four notification texts carry their times of day as literal words at the start of the
    /// text, so the text does not follow any change to when they are scheduled.
    /// </summary>
    public const string Core_LocalNotificationScript1 = "12点：香喷喷的“超能午餐”，快来带英雄们解解馋吧！";
    public const string Core_LocalNotificationScript2 = "18点：美酒晚宴，邀请众英雄畅饮狂欢，赶紧过来吧！";
    public const string Core_LocalNotificationScript3 = "您的体力已经恢复满！";
    public const string Core_LocalNotificationScript4 = "您的技能点已经恢复满！";
    public const string Core_PriorityQueue1 = "优先队列为空";
    public const string Data_AsynchPVP_AsynChPvp1 = "兑换成功";
    /// <summary>
    /// Mixes both template styles: {0} for string.Format and ||cost|| for substitution. Formatting
    /// first also turns any "||cost||" inside the argument into a token, and substituting first
    /// lets braces in the cost text reach string.Format, which can then throw FormatException.
    /// </summary>
    public const string Data_BagModel_MyBagData1 = "打开{0}需要花费||cost||，是否购买？";
    public const string Data_ExpeditionData1 = "进入失败";
    /// <summary>
    /// Data_GameData1 to Data_GameData3 are a prompt with two reply captions, written with
    /// traditional character forms unlike most of the file.
    /// </summary>
    public const string Data_GameData1 = "做遊戲難，做一個好遊戲更難，希望為您創造更好玩的內容！";
    public const string Data_GameData2 = "給個讚";
    public const string Data_GameData3 = "不給讚";
    /// <summary>
    /// The \n\n leaves an empty line before the parenthesised hint.
    /// </summary>
    public const string Data_GuildModel_MyGuild1 = "没有此公会，请重试！\n\n（搜索空白内容回到公会列表）";
    public const string Data_MissionModel_MyMission1 = "错误信息:更新不存在的任务数据";
    public const string Data_MyPlayer1 = "绑定成功";
    /// <summary>
    /// The {0} after the line break is where the error detail goes; the same layout recurs in the
    /// login error templates below.
    /// </summary>
    public const string Data_MyPlayer2 = "绑定账号验证异常！\n{0}";
    /// <summary>
    /// One argument, the VIP level, so 4 gives "您是VIP4玩家，获得了双倍的签到奖励".
    /// </summary>
    public const string Data_MySign1 = "您是VIP{0}玩家，获得了双倍的签到奖励";
    /// <summary>
    /// Data_RoleModel_DataRole1 tags a parenthesised argument, while Data_RoleModel_DataRole2 is a
    /// fixed tagged value with no placeholder.
    /// </summary>
    public const string Data_RoleModel_DataRole1 = "[ef720c]（{0}）[-]";
    public const string Data_RoleModel_DataRole2 = "[ef720c]（-0.006）[-]";
    /// <summary>
    /// A lone full-width comma, usable as a separator when joining several pieces of text.
    /// </summary>
    public const string Data_RoleModel_MyRoleData1 = "，";
    public const string Data_ShopModel_MyShopData1 = "恭喜你获得了{0}礼包！";
    /// <summary>
    /// The four CD-KEY messages cover an invalid key, a used key, an already claimed pack and a
    /// general failure, each as fixed text.
    /// </summary>
    public const string Data_ShopModel_MyShopData2 = "请输入正确的CD-KEY！";
    public const string Data_ShopModel_MyShopData3 = "CD-KEY已被使用";
    public const string Data_ShopModel_MyShopData4 = "已领取过此礼包";
    public const string Data_ShopModel_MyShopData5 = "领取失败";
    public const string Data_ShopModel_MyShopData6 = "恭喜您，触发了神秘商店！";
    public const string Data_ShopModel_MyShopData7 = "恭喜您，触发了野外商店！";
    public const string Data_ShopPay1 = "支付成功";
    public const string Data_ShopPay2 = "支付失败，请联系客户";
    /// <summary>
    /// Same text as NO_GUILD, kept as a separate constant.
    /// </summary>
    public const string Data_ShopPay3 = "无工会";
    public const string Effect_EffectShow_MovingEffect1 = "此特效已注销";
    public const string Exit1 = "是否退出遊戲?";
    /// <summary>
    /// Guide_FeatureManager1 and Guide_FeatureManager3 begin with \n, so they read as a second line
    /// when appended after a feature name.
    /// </summary>
    public const string Guide_FeatureManager1 = "\n（大量产出金币）";
    /// <summary>
    /// The tagged {0} receives the stage to clear, for example "X" gives "此功能通关[ff0000]X[-]后开放".
    /// </summary>
    public const string Guide_FeatureManager2 = "此功能通关[ff0000]{0}[-]后开放";
    public const string Guide_FeatureManager3 = "\n（大量掉落用于强化的野怪）";
    /// <summary>
    /// The Guide_* members are fixed tutorial lines without placeholders; their numeric suffixes
    /// skip values such as 3 before 21 and 31, so they cannot be walked as a continuous numbered
    /// series.
    /// </summary>
    public const string Guide_GuideAsynchMainWin1 = "竞技场开放啦！快去一决雌雄！";
    public const string Guide_GuideAsynchMainWin2 = "从右侧三个可挑战的英雄中选择一个进行战斗吧！";
    public const string Guide_GuideAsynchMainWin21 = "嘻！竞技场不留无名之人！所以团长大人，留下你的名字吧！";
    public const string Guide_GuideAsynchMainWin22 = "取一个不错的名字会更容易让人记住你哟！";
    public const string Guide_GuideAsynchMainWin31 = "提高竞技场的排名可以获得大量的钻石哟！";
    /// <summary>
    /// The star-by-star bonus table is literal text with \n line breaks; its numbers are not read
    /// from any data, and the trailing spaces on some lines are part of the value.
    /// </summary>
    public const string Guide_GuideBattleNewEquip1 = "想要轻松战胜神力守护者，需要英雄的更高星级！\n1星神力压制：攻击+20，护甲+10，生命+2%\n2星神力压制：攻击+50，护甲+20，生命+5%   \n3星神力压制：攻击+100，护甲+50，生命+15%\n4星神力压制：攻击+150（+10%），护甲+100（10%），生命+20%\n5星神力压制：攻击+250（+15%），护甲+150（20%），生命+40%\n6星神力压制：攻击+400（+20%），护甲+200（30%），生命+60% ";
    public const string Guide_GuideBattleProtect1 = "自动战斗可以帮你锁定最近的怪物进行普通攻击喔！";
    public const string Guide_GuideBattleProtect2 = "哇哦！恭喜您在精英副本中掉落了伙伴宝箱！";
    public const string Guide_GuideBattleProtect3 = "精英副本除了掉落相应的英雄卡牌外，\n技能碎片也是有概率得到的哟！";
    public const string Guide_GuideBattleProtect4 = "就算是技能处于冷却时间中，\n也是可以自动寻路的哟！";
    /// <summary>
    /// The 7-star and 21-star thresholds in these two lines are literal text.
    /// </summary>
    public const string Guide_GuideBattleReward1 = "关卡总星级评分达到7星，可以领取评分奖励了哟！";
    public const string Guide_GuideBattleReward2 = "满星（21星）通关本章可以获得英雄魂石哟！";
    public const string Guide_GuideBattleReward21 = "有足够的英雄魂石可以生成英雄了哟！";
    public const string Guide_GuideBattleTuitu1 = "哇哦！似乎拿到了一个更强力的英雄，让我们来出战他吧！";
    public const string Guide_GuideBattleTuitu2 = "准备就绪，继续战斗吧！";
    public const string Guide_GuideCrusade1 = "从前，有一名英雄，他参加了远征！";
    public const string Guide_GuideCrusade2 = "后来，他成为了刀塔史上最强的骑士团长。";
    public const string Guide_GuideCrusade3 = "让我们开始远征吧！！";
    public const string Guide_GuideCrusade4 = "点击屏幕下方的出战英雄头像可更换出战英雄";
    /// <summary>
    /// The " + " inside the tag pair is the part given the tag, while the rest of the sentence
    /// stays outside it.
    /// </summary>
    public const string Guide_GuideEquip1 = "这里显示了绿色[00ff00] + [-]号就表示有装备可以穿啦！";
    public const string Guide_GuideEquip2 = "装备位置上不同的 + 号代表的意义也是不同的";
    public const string Guide_GuideEquip3 = "接下来可要自己去探索哟！";
    public const string Guide_GuideEquip4 = "现在，让我们继续去战斗吧！";
    public const string Guide_GuideExperience1 = "经验丹可以快速给英雄增加经验哦";
    public const string Guide_GuideExperience2 = "选择一个英雄快速增加经验吧";
    public const string Guide_GuideExperience3 = "直接点击经验药水就可以给英雄增加经验了";
    /// <summary>
    /// Guide_GuideFirstBattle1 through Guide_GuideFirstBattle15 form one numbered run; several use
    /// \n to split a sentence over two lines.
    /// </summary>
    public const string Guide_GuideFirstBattle1 = "前方就是生命之泉，快去查探一下吧！";
    public const string Guide_GuideFirstBattle2 = "使用左侧的摇杆可以控制人物的移送哟！";
    public const string Guide_GuideFirstBattle3 = "现在，让我们移动到目标点的位置去吧！";
    public const string Guide_GuideFirstBattle4 = "这是天灾军团的前哨吗？快，杀了他！";
    public const string Guide_GuideFirstBattle5 = "使用右侧的攻击键，可锁定最近的怪物进行攻击！";
    public const string Guide_GuideFirstBattle6 = "怪物死亡之后可以获得金币，\n还有概率获得其他物品哟！";
    public const string Guide_GuideFirstBattle7 = "沿着这条路，\n继续前往生命之泉！";
    public const string Guide_GuideFirstBattle8 = "这么多怪！必须开大啊！";
    public const string Guide_GuideFirstBattle9 = "点击技能图标，\n就可以释放技能啦！";
    public const string Guide_GuideFirstBattle10 = "部分技能在施放中是不可移动的噢，\n强行移动将会打断技能的正常释放！";
    public const string Guide_GuideFirstBattle11 = "技能空闲中，赶快释放技能吧！";
    public const string Guide_GuideFirstBattle12 = "出战英雄死亡将导致副本失败！\n所以要合理使用候补英雄哟！";
    /// <summary>
    /// The 30-second recovery time is written into the text.
    /// </summary>
    public const string Guide_GuideFirstBattle13 = "出战英雄切换为候补英雄后，将有30秒的生命回复时间哟！";
    public const string Guide_GuideFirstBattle14 = "穿过发光的传送阵，\n就可以跳转到下一个场景啦！";
    public const string Guide_GuideFirstBattle15 = "英雄生命较低，赶快切换候补英雄吧！";
    public const string Guide_GuideFumo1 = "点击需要进行附魔的英雄";
    public const string Guide_GuideFumo21 = "点选其中的一件装备，开始附魔吧！";
    public const string Guide_GuideInfinite1 = "战歌峡谷中挤满了英雄，快去扬名吧！";
    public const string Guide_GuideInfinite2 = "战歌峡谷可以获得大量强化英雄的野怪";
    public const string Guide_GuideInfinite3 = "除了丰厚的奖励外，战歌中还有很多有趣的战斗小窍门 ";
    public const string Guide_GuideInfinite4 = "这些小窍门就等您自己去发现咯！";
    public const string Guide_GuideJingYing1 = "集齐一定数量的英雄魂石，可以合成或升星英雄喔！";
    public const string Guide_GuideMiningWin1 = "自魔古山被地精工程师们占领后，这里一直都显得非常神秘！";
    public const string Guide_GuideMiningWin2 = "直到有一天，地精工程师们撤离了魔古山……";
    public const string Guide_GuideMiningWin3 = "现在，让我们一探究竟吧！";
    public const string Guide_GuideMission1 = "完成一个大型BOSS关卡后可以到任务界面领取任务奖励哟";
    public const string Guide_GuideMission2 = "英雄魂石是用来合成或升星英雄的神奇物品，千万不要错过哟！";
    public const string Guide_GuideNewEquip1 = "为了抵抗大妖王，神界将真实装备悄悄地绕过寒冰王座放到了刀塔大陆";
    public const string Guide_GuideNewEquip2 = "现在，选择一个英雄，为他装备一件神装吧！";
    public const string Guide_GuideNewEquip21 = "透过地之裂隙，神界的真实装备散落在副本之中，被一群依附神力的怪物所守护着……";
    public const string Guide_GuideNewEquip22 = "不同等级的副本中分散着不同的神装零件，若能最终组合在一起，定能发挥出他们真正的实力！";
    public const string Guide_GuideNewEquip31 = "有足够的碎片可以合成神装啦！快去看看吧！";
    public const string Guide_GuideNewEquip32 = "点击这里打开神装背包！";
    public const string Guide_GuideNewEquip33 = "背包最前面的就是可以合成的神装形态了，点他开始进行合成吧！";
    /// <summary>
    /// The level 32 is literal text.
    /// </summary>
    public const string Guide_GuideNewEquip34 = "选择一个大于32级的英雄，为他装备神装吧！";
    public const string Guide_GuideRecruit1 = "酒馆有很多英雄哦！出发前先去看看吧！";
    public const string Guide_GuideRecruit2 = "酒馆中每隔一段时间就能免费招募一次，可不要浪费了哟！";
    public const string Guide_GuideSkillUpgrade1 = "霜之哀伤的光芒似乎暗淡了，您的技能升级可以进行升级了";
    public const string Guide_GuideSkillUpgrade2 = "现在，选择一个英雄提升技能吧";
    public const string Guide_GuideSkillUpgrade21 = "选择一个技能开始升级吧！";
    public const string Guide_GuideStrengthenWin1 = "英雄强化不但可以快速提高英雄的属性，还能激活英雄技能哟";
    public const string Guide_GuideStrengthenWin2 = "现在，选择一个英雄开始强化吧！";
    public const string Guide_GuideStrengthenWin3 = "点击右侧的野怪头像放入强化栏中，就可以开始强化啦！";
    public const string Guide_GuideStrengthenWin4 = "强化成功率不足100%时是可能会强化失败的哟！";
    public const string Guide_GuideStrengthenWin5 = "那么，现在就祝你好运啦！";
    /// <summary>
    /// Login messages from Manager_LoginMono1 to Manager_LoginMono4 are fixed captions and prompts
    /// with no error detail slot.
    /// </summary>
    public const string Manager_LoginMono1 = "重新连接登录";
    public const string Manager_LoginMono2 = "SDK初始化失败";
    public const string Manager_LoginMono3 = "登陆失败，是否重试登录";
    public const string Manager_LoginMono4 = "重试";
    /// <summary>
    /// Editor-side templates: the first takes one name, the second takes a path in {0} and the
    /// expected parent in {1}.
    /// </summary>
    public const string MyEditor_Resource_Editor_AssetBundleBuilder1 = "{0} 导出失败。";
    public const string MyEditor_Resource_Editor_ExporterFormat1 = "{0}路径不在{1}下。";
    public const string Network_SocketOperator1 = "大妖王干扰了网络连接，请检查网络后重试！";
    public const string Network_SocketOperator2 = "重新登录";
    public const string Network_SocketOperator3 = "异地登陆，请重启";
    /// <summary>
    /// Two arguments separated by a space, so 7 and 9 give "错误的清理序号:7 9".
    /// </summary>
    public const string Network_SocketOperator4 = "错误的清理序号:{0} {1}";
    /// <summary>
    /// Fixed messages from Scene_SceneControl_ExpeditionBattleScene1 to
    /// Scene_SceneControl_ExpeditionBattleScene4; the second contains a \n before its parenthesised
    /// aside.
    /// </summary>
    public const string Scene_SceneControl_ExpeditionBattleScene1 = "已经满员";
    public const string Scene_SceneControl_ExpeditionBattleScene2 = "胜败乃兵家常事，大侠请重新来过\n（胡说，明明是从上一波开始）";
    public const string Scene_SceneControl_ExpeditionBattleScene3 = "你所邀请的对象不是好友";
    public const string Scene_SceneControl_ExpeditionBattleScene4 = "这个好友已经邀请过了";
    /// <summary>
    /// Streak announcements from Scene_SceneControl_InfiniteBattleScene1 to
    /// Scene_SceneControl_InfiniteBattleScene14 each take one argument, the player name; none
    /// carries a kill count, so the streak level is expressed only by which constant is chosen.
    /// </summary>
    public const string Scene_SceneControl_InfiniteBattleScene1 = "{0}拿下了双杀";
    public const string Scene_SceneControl_InfiniteBattleScene2 = "{0}拿下了三杀";
    public const string Scene_SceneControl_InfiniteBattleScene3 = "{0}在疯狂地杀戮!";
    public const string Scene_SceneControl_InfiniteBattleScene4 = "{0}已经暴走了!!!";
    public const string Scene_SceneControl_InfiniteBattleScene5 = "{0}拿下了第一滴血！";
    /// <summary>
    /// Scene_SceneControl_InfiniteBattleScene6 and Scene_SceneControl_InfiniteBattleScene7 read the
    /// same except that 6 wraps the name in a tag pair.
    /// </summary>
    public const string Scene_SceneControl_InfiniteBattleScene6 = "[ff0020]{0}[-]正在大杀特杀";
    public const string Scene_SceneControl_InfiniteBattleScene7 = "{0}正在大杀特杀";
    public const string Scene_SceneControl_InfiniteBattleScene8 = "{0}已经主宰战场";
    public const string Scene_SceneControl_InfiniteBattleScene9 = "{0}已经杀人如麻";
    public const string Scene_SceneControl_InfiniteBattleScene10 = "{0}已经无人能挡";
    public const string Scene_SceneControl_InfiniteBattleScene11 = "{0}在变态地杀戮";
    public const string Scene_SceneControl_InfiniteBattleScene12 = "{0}如同妖怪般地杀戮!";
    public const string Scene_SceneControl_InfiniteBattleScene13 = "{0}如同神一般!";
    public const string Scene_SceneControl_InfiniteBattleScene14 = "{0}超越神了!!!";
    /// <summary>
    /// Combines a fixed first line with a ||cost||/||num|| question after \n; it has no ||times||
    /// token, so only two substitutions apply.
    /// </summary>
    public const string Utils_GameUtils1 = "金币不足！\n是否花费||cost||购买||num||金币？";
    /// <summary>
    /// Shortage messages from Utils_GameUtils2 to Utils_GameUtils8 name one resource each;
    /// Utils_GameUtils7 adds a parenthesised hint on a second line.
    /// </summary>
    public const string Utils_GameUtils2 = "体力不足";
    public const string Utils_GameUtils3 = "声望值不足";
    public const string Utils_GameUtils4 = "功勋值不足";
    public const string Utils_GameUtils5 = "公平竞技荣誉值不足";
    public const string Utils_GameUtils6 = "天梯荣誉值不足";
    public const string Utils_GameUtils7 = "魔晶不足\n（酒馆使用钻石招募可获得魔晶）";
    public const string Utils_GameUtils8 = "威望不足";
    /// <summary>
    /// Starts with a possessive particle and has no subject, so it forms a sentence only when
    /// appended after a noun: "X" + Utils_GameUtils9 gives "X的数量不足".
    /// </summary>
    public const string Utils_GameUtils9 = "的数量不足";
    public const string Utils_RegisterAndLoginUtils1 = "无法连接登陆服务器";
    /// <summary>
    /// The text names WebClient's OpenReadAsync, the System.Net asynchronous download call, and
    /// leaves {0} for the error detail.
    /// </summary>
    public const string Utils_RegisterAndLoginUtils2 = "执行WebClient的OpenReadAsync出错：{0}";
    public const string Utils_RegisterAndLoginUtils3 = "连接超时";
    /// <summary>
    /// Utils_StringUtils1 through Utils_StringUtils11 hold the Chinese numerals zero to ten, so the
    /// numeral for n is in Utils_StringUtils(n+1); Utils_StringUtils4, for example, holds three.
    /// </summary>
    public const string Utils_StringUtils1 = "零";
    public const string Utils_StringUtils2 = "一";
    public const string Utils_StringUtils3 = "二";
    public const string Utils_StringUtils4 = "三";
    public const string Utils_StringUtils5 = "四";
    public const string Utils_StringUtils6 = "五";
    public const string Utils_StringUtils7 = "六";
    public const string Utils_StringUtils8 = "七";
    public const string Utils_StringUtils9 = "八";
    public const string Utils_StringUtils10 = "九";
    public const string Utils_StringUtils11 = "十";
    /// <summary>
    /// Utils_StringUtils12 to Utils_StringUtils31 are bare attribute names without colons, unlike
    /// the colon-terminated labels near the top of the class.
    /// </summary>
    public const string Utils_StringUtils12 = "生命";
    public const string Utils_StringUtils13 = "攻击";
    public const string Utils_StringUtils14 = "护甲";
    public const string Utils_StringUtils15 = "法伤";
    public const string Utils_StringUtils16 = "法抗";
    public const string Utils_StringUtils17 = "命中";
    public const string Utils_StringUtils18 = "闪避率";
    public const string Utils_StringUtils19 = "暴击值";
    public const string Utils_StringUtils20 = "暴击率";
    public const string Utils_StringUtils21 = "抗暴率";
    public const string Utils_StringUtils22 = "格挡率";
    public const string Utils_StringUtils23 = "格挡值";
    public const string Utils_StringUtils24 = "移速";
    public const string Utils_StringUtils25 = "攻速";
    public const string Utils_StringUtils26 = "攻击距离";
    public const string Utils_StringUtils27 = "伤害提升";
    public const string Utils_StringUtils28 = "生命恢复";
    public const string Utils_StringUtils29 = "击晕概率";
    public const string Utils_StringUtils30 = "击晕时间";
    public const string Utils_StringUtils31 = "神圣伤害";
    /// <summary>
    /// Utils_StringUtils32 to Utils_StringUtils45 are bare feature names for menus or labels.
    /// </summary>
    public const string Utils_StringUtils32 = "成就";
    public const string Utils_StringUtils33 = "好友";
    public const string Utils_StringUtils34 = "背包";
    public const string Utils_StringUtils35 = "熔炉";
    public const string Utils_StringUtils36 = "商城";
    public const string Utils_StringUtils37 = "英雄";
    public const string Utils_StringUtils38 = "强化";
    public const string Utils_StringUtils39 = "附魔";
    public const string Utils_StringUtils40 = "转生";
    public const string Utils_StringUtils41 = "升阶";
    public const string Utils_StringUtils42 = "连协";
    public const string Utils_StringUtils43 = "战役";
    public const string Utils_StringUtils44 = "秘境";
    public const string Utils_StringUtils45 = "竞技场";
    /// <summary>
    /// A single ellipsis character, not three periods, so it counts as one character in any length
    /// check.
    /// </summary>
    public const string Utils_StringUtils46 = "…";
    /// <summary>
    /// The filter captions from Utils_StringUtils47 to Utils_StringUtils51 have an all-types entry
    /// followed by four type names.
    /// </summary>
    public const string Utils_StringUtils47 = "全部类型";
    public const string Utils_StringUtils48 = "力量型";
    public const string Utils_StringUtils49 = "敏捷型";
    public const string Utils_StringUtils50 = "智力型";
    public const string Utils_StringUtils51 = "野怪型";
    /// <summary>
    /// Ends with "获得了" and no object, so an item name is expected to follow: Utils_TipsUtils1 + "X"
    /// gives "恭喜你获得了X".
    /// </summary>
    public const string Utils_TipsUtils1 = "恭喜你获得了";
    public const string Utils_TipsUtils2 = "关闭";
    public const string Windows_Controller_Battle_NormalBattleController1 = "解锁了新的章节";
    public const string Windows_Controller_Crusade_BurningCrusadeController1 = "进入远征失败";
    /// <summary>
    /// The three entry-requirement templates take a level, a strengthen level, or both, in that
    /// order for the third: string.Format(Windows_Controller_Crusade_CrusadeSquadController3, 30,
    /// 5) gives "30级且强化5以上的英雄才能参加！".
    /// </summary>
    public const string Windows_Controller_Crusade_CrusadeSquadController1 = "{0}级以上的英雄才能参加！";
    public const string Windows_Controller_Crusade_CrusadeSquadController2 = "强化{0}以上的英雄才能参加！";
    public const string Windows_Controller_Crusade_CrusadeSquadController3 = "{0}级且强化{1}以上的英雄才能参加！";
    public const string Windows_Controller_FestivalController1 = "活动已结束";
    public const string Windows_Controller_FestivalController2 = "你已经领过该礼包了";
    public const string Windows_Controller_FightingInfoController1 = "进入副本失败";
    public const string Windows_Controller_FirstRechargeController1 = "领取错误";
    public const string Windows_Controller_FriendControler1 = "发送成功";
    public const string Windows_Controller_FriendControler2 = "玩家不存在";
    public const string Windows_Controller_FriendControler3 = "对方已经是你的好友";
    public const string Windows_Controller_FriendControler4 = "对方不在线";
    public const string Windows_Controller_FriendControler5 = "重复申请";
    public const string Windows_Controller_FriendControler6 = "不能加自己为好友";
    public const string Windows_Controller_FriendControler7 = "好友数量超过限制";
    public const string Windows_Controller_FriendControler8 = "体力已发送成功";
    public const string Windows_Controller_FriendControler9 = "对方体力值已满";
    public const string Windows_Controller_FriendControler10 = "赠送失败";
    public const string Windows_Controller_FurnaceController1 = "野怪数量不足";
    public const string Windows_Controller_FurnaceController2 = "野怪星级不一致";
    public const string Windows_Controller_FurnaceController3 = "金币不足";
    public const string Windows_Controller_FurnaceController4 = "野怪已达到最高星级";
    public const string Windows_Controller_GrowUpController1 = "你成功购买了成长计划";
    /// <summary>
    /// Both templates put the failure detail after a half-width colon in {0}.
    /// </summary>
    public const string Windows_Controller_GrowUpController2 = "购买失败:{0}";
    public const string Windows_Controller_GrowUpController3 = "领取失败:{0}";
    /// <summary>
    /// The guild chat results take the member name in {0} where needed; the remaining ones are
    /// fixed.
    /// </summary>
    public const string Windows_Controller_Guild_GuildChatController1 = "已批准 {0} 加入公会！";
    public const string Windows_Controller_Guild_GuildChatController2 = "已驳回 {0} 的申请！";
    public const string Windows_Controller_Guild_GuildChatController3 = "{0} 已加入其它公会！";
    public const string Windows_Controller_Guild_GuildChatController4 = "对方已取消申请！";
    public const string Windows_Controller_Guild_GuildChatController5 = "没有权限！";
    public const string Windows_Controller_Guild_GuildChatController6 = "已经正在处理中...";
    public const string Windows_Controller_Guild_GuildMainController1 = "你退出了公会";
    public const string Windows_Controller_Guild_GuildMainController2 = "退出公会失败";
    public const string Windows_Controller_Guild_GuildPrivController1 = "成功";
    public const string Windows_Controller_Guild_GuildPrivController2 = "失败";
    public const string Windows_Controller_Guild_GuildPrivController3 = "踢出公会{0}";
    public const string Windows_Controller_Hero_EquipController1 = "合成成功";
    /// <summary>
    /// A lone conjunction, for joining two names or items into one phrase.
    /// </summary>
    public const string Windows_Controller_Hero_HeroInfoControler1 = "和";
    public const string Windows_Controller_Hero_HeroInfoControler2 = "附魔材料";
    /// <summary>
    /// Both refund notices take the refunded item's name in {0};
    /// Windows_Controller_StrengthenController1 below uses the same wording.
    /// </summary>
    public const string Windows_Controller_Hero_HeroInfoControler3 = "本次升阶有返还的{0}，请前往邮箱查收";
    public const string Windows_Controller_Hero_HeroInfoControler4 = "本次升星有返还的{0}，请前往邮箱查收";
    /// <summary>
    /// The \n splits title and explanation, and {0} is the limit in minutes.
    /// </summary>
    public const string Windows_Controller_Infinite_InfiniteFailureController1 = "战歌峡谷战斗超时\n单场战斗超过{0}分钟，当前出战英雄作战斗死亡处理";
    public const string Windows_Controller_Infinite_InfiniteSaveController1 = "读档失败";
    /// <summary>
    /// Windows_Controller_InvitationCodeController1 through
    /// Windows_Controller_InvitationCodeController19 are written with traditional character forms,
    /// unlike the neighbouring messages.
    /// </summary>
    public const string Windows_Controller_InvitationCodeController1 = "軍團等級達到15級後才能\n邀請好友喲！";
    public const string Windows_Controller_InvitationCodeController2 = "複製成功！";
    public const string Windows_Controller_InvitationCodeController3 = "您已經可以自己組團單飛啦！快去邀請屬於您的好友吧！";
    public const string Windows_Controller_InvitationCodeController4 = "已成功接受邀請！";
    public const string Windows_Controller_InvitationCodeController5 = "等級不符！";
    public const string Windows_Controller_InvitationCodeController6 = "賬號已經登錄過邀請人了";
    public const string Windows_Controller_InvitationCodeController7 = "不存在的邀請碼";
    public const string Windows_Controller_InvitationCodeController8 = "邀請人不存在";
    public const string Windows_Controller_InvitationCodeController9 = "邀請人的邀請列表已滿";
    public const string Windows_Controller_InvitationCodeController10 = "邀請人等級不足";
    public const string Windows_Controller_InvitationCodeController11 = "與邀請者不在同一服務器";
    public const string Windows_Controller_InvitationCodeController12 = "接受邀請失敗";
    public const string Windows_Controller_InvitationCodeController13 = "不存在的任務";
    public const string Windows_Controller_InvitationCodeController14 = "沒有這個任務";
    public const string Windows_Controller_InvitationCodeController15 = "任務已被完成";
    public const string Windows_Controller_InvitationCodeController16 = "還未達到任務要求";
    public const string Windows_Controller_InvitationCodeController17 = "領取失敗";
    public const string Windows_Controller_InvitationCodeController18 = "返利信息不存在";
    public const string Windows_Controller_InvitationCodeController19 = "不能邀請自己";
    /// <summary>
    /// Fixed message with no count of free slots.
    /// </summary>
    public const string Windows_Controller_Mail_MailInforController1 = "背包或英雄仓库已满，请先整理之后再来领取附件。";
    public const string Windows_Controller_Mail_MailInforController2 = "很抱歉，这场战斗的记录已消失在时间夹缝里了";
    public const string Windows_Controller_MainControler1 = "名称已存在";
    public const string Windows_Controller_MainControler2 = "非法字符";
    /// <summary>
    /// Two arguments, amount then currency name, with only the amount inside the tag pair.
    /// </summary>
    public const string Windows_Controller_Shop_ShopController1 = "前三次十连抽 8 折\n本次共扣除[ffff00]{0}[-]{1}";
    public const string Windows_Controller_StrengthenController1 = "本次强化有返还的{0}，请前往邮箱查收";
    public const string Windows_Controller_SuggestionController1 = "您的反馈已成功提交";
    public const string Windows_Controller_SuggestionController2 = "BUG提交中，请稍后……";
    public const string Windows_Controller_SuggestionController3 = "请尽可能地详诉BUG问题，以便我们及时核对并确定BUG奖励";
    public const string Windows_Controller_SuggestionController4 = "提交失败";
    public const string Windows_Controller_Treasure_TreasureController1 = "玩家数据发生变化，请另选玩家";
    public const string Windows_Controller_Vip_RechargeEventController1 = "活动已关闭！";
    /// <summary>
    /// {0} is the number of soul stones the duplicate hero turns into.
    /// </summary>
    public const string Windows_Effect_HeroRecruit1 = "已有的英雄，将转化成{0}个灵魂石";
    /// <summary>
    /// Ranking rows from Windows_Mono_AllRank_AllRankAsynchPvpUnit1 to
    /// Windows_Mono_AllRank_AllRankPowerUnit1 each take one value; the crusade row adds 米 and the
    /// mining row adds 次 after the number.
    /// </summary>
    public const string Windows_Mono_AllRank_AllRankAsynchPvpUnit1 = "等级：{0}";
    public const string Windows_Mono_AllRank_AllRankCrusadeUnit1 = "远征：{0}米";
    /// <summary>
    /// Two arguments, current count then limit, with the slash and limit inside the second tag:
    /// string.Format(…, 12, 30) shows "12" untagged and "/30" tagged.
    /// </summary>
    public const string Windows_Mono_AllRank_AllRankGuildUnit1 = "[521a04]成员：[-]{0}[930c09]/{1}[-]";
    public const string Windows_Mono_AllRank_AllRankInfiniteUnit1 = "闯关：{0}";
    public const string Windows_Mono_AllRank_AllRankMiningUnit1 = "掠夺：{0}次";
    public const string Windows_Mono_AllRank_AllRankPowerUnit1 = "战力：{0}";
    /// <summary>
    /// Captions for the overview window: two tab titles, then hero filters, equipment tiers and
    /// four spirit categories.
    /// </summary>
    public const string Windows_Mono_AllStarEquip1 = "合成公式";
    public const string Windows_Mono_AllStarEquip2 = "获取途径";
    public const string Windows_Mono_AllStarWin1 = "所有英雄";
    public const string Windows_Mono_AllStarWin2 = "力量英雄";
    public const string Windows_Mono_AllStarWin3 = "敏捷英雄";
    public const string Windows_Mono_AllStarWin4 = "智力英雄";
    public const string Windows_Mono_AllStarWin5 = "所有装备";
    public const string Windows_Mono_AllStarWin6 = "低阶装备";
    public const string Windows_Mono_AllStarWin7 = "中阶装备";
    public const string Windows_Mono_AllStarWin8 = "高阶装备";
    public const string Windows_Mono_AllStarWin9 = "武器精魄";
    public const string Windows_Mono_AllStarWin10 = "饰品精魄";
    public const string Windows_Mono_AllStarWin11 = "防具精魄";
    public const string Windows_Mono_AllStarWin12 = "鞋子精魄";
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin1 = "未排名";
    /// <summary>
    /// The \n places the power value on its own line under the label.
    /// </summary>
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin2 = "[6a1206]战力：[-]\n[ffe9a5]{0}[-]";
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin3 = "[840707]战力：[-][861900]{0}[-]";
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin4 = "[703700]排名：[-][95540e]{0}[-]";
    /// <summary>
    /// The leading run of "&gt;" characters is part of the value.
    /// </summary>
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin5 = ">>>>>>>>>>>>>>刷新竞技对手";
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin6 = "没有上阵英雄";
    /// <summary>
    /// Only a ||cost|| token, so one substitution completes it.
    /// </summary>
    public const string Windows_Mono_AsynchronousPvp_AsynchMainWin7 = "竞技场CD中,是否花费||cost||进行刷新？";
    /// <summary>
    /// The \n\n leaves an empty line before the note in parentheses.
    /// </summary>
    public const string Windows_Mono_AsynchronousPvp_AsynchResultWin1 = "对手已被其他团长征服！您的排名无变动！\n\n（本次挑战不扣除挑战次数）";
    /// <summary>
    /// Windows_Mono_AsynchronousPvp_AsynchRuleItem1 prefixes a multiplication sign, so 5 gives
    /// "×5"; Windows_Mono_AsynchronousPvp_AsynchRuleItem2 wraps a rank as "第5名".
    /// </summary>
    public const string Windows_Mono_AsynchronousPvp_AsynchRuleItem1 = "×{0}";
    public const string Windows_Mono_AsynchronousPvp_AsynchRuleItem2 = "第{0}名";
    public const string Windows_Mono_AsynchronousPvp_AsynchRuleWin1 = "亲，您未能进入排名，继续努力！";
    public const string Windows_Mono_AsynchronousPvp_AsynchRuleWin2 = "保持当前排名（{0}），可领奖励为：";
    public const string Windows_Mono_AsynchronousPvp_AsynchRuleWin3 = "{0}名";
    /// <summary>
    /// Two arguments forming a range: 11 and 20 give "11至20名".
    /// </summary>
    public const string Windows_Mono_AsynchronousPvp_AsynchRuleWin4 = "{0}至{1}名";
    public const string Windows_Mono_Bags_ItemBagWin1 = "使用";
    /// <summary>
    /// {0} is a name placed before "等级：".
    /// </summary>
    public const string Windows_Mono_Bags_ItemBagWin2 = "{0}等级：";
    public const string Windows_Mono_Bags_ItemBagWin3 = "使用物品至少要选择1个";
    public const string Windows_Mono_Bags_ItemBagWin4 = "详情";
    public const string Windows_Mono_Bags_ItemBagWin5 = "累加效果已达上限，无法继续使用！";
    public const string Windows_Mono_Bags_ItemInforWin1 = "夺宝";
    public const string Windows_Mono_Bags_ItemSellWin1 = "[ede2b6]单价：[-]{0}";
    /// <summary>
    /// Windows_Mono_Bags_ItemUseConsume1 takes the duplicated entry and
    /// Windows_Mono_Bags_ItemUseConsume2 the item name that has run out.
    /// </summary>
    public const string Windows_Mono_Bags_ItemUseConsume1 = "使用经验丹有重复项:{0}";
    public const string Windows_Mono_Bags_ItemUseConsume2 = "{0}已使用完";
    public const string Windows_Mono_Battle_AdjustLineupWin1 = "不能再添加了";
    /// <summary>
    /// {0} is the required team size, so 4 gives "队伍出战不足4人，是否继续战斗".
    /// </summary>
    public const string Windows_Mono_Battle_AdjustLineupWin2 = "队伍出战不足{0}人，是否继续战斗";
    public const string Windows_Mono_Battle_AsynchPvpBattleWin1 = "挑战时间：{0}";
    public const string Windows_Mono_Battle_AsynchPvpBattleWin2 = "挑战时间：[FF0000]{0}[FFFF99]";
    public const string Windows_Mono_Battle_AsynchPvpBattleWin3 = "死忙英雄队列位置：{0}";
    /// <summary>
    /// Only the label is tagged; the skill name in {0} follows after [-].
    /// </summary>
    public const string Windows_Mono_Battle_AsynchPvpBattleWin4 = "[ffecaa]获得随机技能：[-]{0}";
    public const string Windows_Mono_Battle_BattleCountWin1 = "英雄正在热身，请稍候";
    public const string Windows_Mono_Battle_BattleFriendWin1 = "当前没有可以协助作战的好友，快去添加更多的好友吧";
    public const string Windows_Mono_Battle_BattleFriendWin2 = "邀请";
    public const string Windows_Mono_Battle_BattleFriendWin3 = "竞技场排名：{0}";
    public const string Windows_Mono_Battle_BattleFriendWin4 = "竞技场排名：未进榜";
    public const string Windows_Mono_Battle_BattlePauseWin1 = "休息一下";
    public const string Windows_Mono_Battle_BattlePauseWin2 = "强行退出将导致本次战斗失败\n（当前出战的英雄将被判定为死亡状态）";
    public const string Windows_Mono_Battle_BattleWin1 = "每一点魂值增加1%攻击，法强，护甲，法抗";
    public const string Windows_Mono_Battle_BattleWin2 = "丢失一次按钮放开时间";
    /// <summary>
    /// {0} is the star threshold, so 7 gives "达到7星可获得".
    /// </summary>
    public const string Windows_Mono_Battle_ChestBar1 = "达到{0}星可获得";
    public const string Windows_Mono_Battle_ChestBar2 = "已领取";
    /// <summary>
    /// The chapter templates take chapter number then stage name; the two spaces before the stage
    /// name are part of the value.
    /// </summary>
    public const string Windows_Mono_Battle_EliteBattleWin1 = "第{0}章  精英·{1}";
    public const string Windows_Mono_Battle_EliteBattleWin2 = "第{0}章  {1}";
    public const string Windows_Mono_Battle_EliteBattleWin3 = "请先通关上一个关卡";
    /// <summary>
    /// Windows_Mono_Battle_EliteBattleWin4 and Windows_Mono_Battle_EliteBattleWin5 tag the required
    /// stage name; 5 additionally asks for a three-star clear.
    /// </summary>
    public const string Windows_Mono_Battle_EliteBattleWin4 = "必须先通关普通副本[ff0000]{0}[-]";
    public const string Windows_Mono_Battle_EliteBattleWin5 = "必须先三星通关普通副本[ff0000]{0}[-]";
    /// <summary>
    /// The \" sequences are C# escapes for literal double quotes around the chapter name.
    /// </summary>
    public const string Windows_Mono_Battle_NormalBattleWin1 = "恭喜你顺利闯到第3关,为激励你继续战斗,通关第一章\"普通●咏歌森林\"将会获得新英雄--火枪";
    public const string Windows_Mono_Battle_NormalBattleWin2 = "第{0}章  普通·{1}";
    public const string Windows_Mono_Battle_NormalBattleWin3 = "普通关卡不能重复挑战";
    public const string Windows_Mono_Battle_SyncPvpBattleWin1 = "主动退出战斗将按失败处理，是否确定退出战斗？";
    public const string Windows_Mono_Battle_SyncPvpBattleWin2 = "退出";
    public const string Windows_Mono_Campaign_CampaignDifWin1 = "军团等级{0}级";
    /// <summary>
    /// Both put the label in one tag and the value in another, each closed before the next begins.
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignDifWin2 = "[ffeba7]今日可挑战次数：[-][fff5d4]{0}[-]";
    public const string Windows_Mono_Campaign_CampaignDifWin3 = "[ffeba7]体力消耗：[-][fff5d4]{0}[-]";
    /// <summary>
    /// Windows_Mono_Campaign_CampaignDifWin4 to Windows_Mono_Campaign_CampaignDifWin6 open a tag
    /// without closing it, and Windows_Mono_Campaign_CampaignDifWin7 holds a closer with no opener,
    /// so a balanced pair appears only when one of the first three is followed by 7, for example 4
    /// + 7 gives "[ff0000]力量型可挑战[-]".
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignDifWin4 = "[ff0000]力量型";
    public const string Windows_Mono_Campaign_CampaignDifWin5 = "[00ff00]敏捷型";
    public const string Windows_Mono_Campaign_CampaignDifWin6 = "[0000ff]智力型";
    public const string Windows_Mono_Campaign_CampaignDifWin7 = "可挑战[-]";
    public const string Windows_Mono_Campaign_CampaignDifWin8 = "体力不足，无法进入副本。";
    public const string Windows_Mono_Campaign_CampaignDifWin9 = "军团等级低于{0}级无法进入副本";
    /// <summary>
    /// {0} is placed directly before "伙伴", so the argument should be a qualifier such as a type
    /// name.
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignFightWin1 = "该副本不能使用{0}伙伴";
    /// <summary>
    /// Fragments for building lists: a prefix word and the enumeration comma that separates listed
    /// items.
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignItem1 = "周";
    public const string Windows_Mono_Campaign_CampaignItem2 = "、";
    public const string Windows_Mono_Campaign_CampaignItem3 = "[ff0000]次数已用完[-]";
    /// <summary>
    /// Two arguments, used then total: 1 and 3 give "可进入(1/3)".
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignItem4 = "可进入({0}/{1})";
    public const string Windows_Mono_Campaign_CampaignItem5 = "副本正在冷却中，请稍等。";
    public const string Windows_Mono_Campaign_CampaignItem6 = "副本次数已用完。";
    /// <summary>
    /// The two spaces inside the caption are part of the value.
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignResultWin1 = "退  出";
    public const string Windows_Mono_Campaign_CampaignResultWin2 = "[ffeba7]战斗时间：[-][fff7dd]{0}[-]";
    public const string Windows_Mono_Campaign_CampaignResultWin3 = "[ffeba7]军团经验：[-][fff7dd]{0}[-]";
    /// <summary>
    /// The 150-diamond price is literal text.
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignResultWin4 = "是否花费150钻石多抽取一次副本掉落";
    public const string Windows_Mono_Campaign_CampaignWin1 = "日常副本";
    public const string Windows_Mono_Campaign_CampaignWin2 = "神装副本";
    public const string Windows_Mono_Campaign_CampaignWin3 = "魂石副本";
    public const string Windows_Mono_Campaign_CampaignWin4 = "活动副本";
    /// <summary>
    /// Windows_Mono_Campaign_CampaignWin6 puts {1} before {0}, so the arguments stay in
    /// count-then-name order: string.Format(…, 3, "A") gives "[ff0000]A（今日总剩余次数：3）[-]".
    /// </summary>
    public const string Windows_Mono_Campaign_CampaignWin5 = "今日总剩余次数：{0}";
    public const string Windows_Mono_Campaign_CampaignWin6 = "[ff0000]{1}（今日总剩余次数：{0}）[-]";
    public const string Windows_Mono_ChatWin1 = "请输入聊天内容";
    public const string Windows_Mono_ChatWin2 = "世界";
    public const string Windows_Mono_ChatWin3 = "私聊";
    public const string Windows_Mono_ChatWin4 = "组队";
    public const string Windows_Mono_ChatWin5 = "好友聊天";
    public const string Windows_Mono_ChatWin6 = "公会";
    /// <summary>
    /// Both chat templates contain a [-] with no literal opener, so the opening tag has to arrive
    /// inside {0}; in the four-argument form {2} may carry a second opener that the final [-]
    /// closes before or after the message in {3}.
    /// </summary>
    public const string Windows_Mono_ChatWin7 = "{0}『{1}』[-]";
    public const string Windows_Mono_ChatWin8 = "{0}『{1}』：[-]{2}{3}[-]";
    /// <summary>
    /// The 30-character limit is literal text; the actual limit is checked elsewhere.
    /// </summary>
    public const string Windows_Mono_ChatWin9 = "字数不能超过30个";
    /// <summary>
    /// The 3-minute interval is literal text.
    /// </summary>
    public const string Windows_Mono_CommentBlock1 = "两次点赞至少隔3分钟";
    public const string Windows_Mono_Crusade_CrusadeMainWin1 = "卫兵";
    public const string Windows_Mono_Crusade_CrusadeMainWin2 = "侍从";
    public const string Windows_Mono_Crusade_CrusadeMainWin3 = "骑士";
    /// <summary>
    /// Crusade distances are passed as numbers and the text adds the 米 unit:
    /// string.Format(Windows_Mono_Crusade_CrusadeMainWin6, 500, "X") gives "500米奖励：X".
    /// </summary>
    public const string Windows_Mono_Crusade_CrusadeMainWin4 = "当前位置：{0}米";
    public const string Windows_Mono_Crusade_CrusadeMainWin5 = "敬請期待！";
    public const string Windows_Mono_Crusade_CrusadeMainWin6 = "{0}米奖励：{1}";
    public const string Windows_Mono_Crusade_CrusadeMainWin7 = "您的英雄需要休息，请明天再开始远征吧！";
    /// <summary>
    /// This string opens two tags but closes one, and Windows_Mono_Crusade_CrusadeRankWin3 opens
    /// one and closes two, so appending the distance line to the rank line yields a balanced whole.
    /// </summary>
    public const string Windows_Mono_Crusade_CrusadeRankWin1 = "[ffeba7]你的排名：第 [fff7db]{0}[-] 名";
    public const string Windows_Mono_Crusade_CrusadeRankWin2 = "（未进榜）";
    public const string Windows_Mono_Crusade_CrusadeRankWin3 = "  远征距离：[fff7db]{0}米[-][-]";
    public const string Windows_Mono_Crusade_CrusadeRewardWin1 = "[ffeba7]历史最远:[-]{0}米";
    public const string Windows_Mono_Crusade_CrusadeRewardWin2 = "[ffeba7]本次最远:[-]{0}米";
    public const string Windows_Mono_Crusade_CrusadeRuleWin1 = "战斗规则";
    public const string Windows_Mono_Crusade_CrusadeRuleWin2 = "奖励相关";
    public const string Windows_Mono_Crusade_CrusadeRuleWin3 = "排名奖励";
    /// <summary>
    /// The rules text is a numbered list split by \n, with all distances, percentages and level
    /// brackets written in as literal text.
    /// </summary>
    public const string Windows_Mono_Crusade_CrusadeRuleWin4 = "1.每次远征最多可携带4名英雄\n2.每次远征500米可选换一批新的英雄\n3.远征距离超过600米后，下次进入远征将从历史的远征距离50%处开始远征\n4.远征等级分为三组：10级~40级玩家进入卫兵远征副本，41级~60级玩家进入侍从远征副本，61级以上玩家进入骑士远征副本";
    public const string Windows_Mono_Crusade_CrusadeRuleWin5 = "[c4aa73]1.远征的三个难度中，远征的每前进1米均可获得大量的金币奖励\n2.每前进500米、1000米还可以获得额外奖励\n3.每日凌晨[fff7db] 0:00 [-]通过邮件发放远征排名奖励";
    /// <summary>
    /// The level brackets in Windows_Mono_Crusade_CrusadeRuleWin6 to
    /// Windows_Mono_Crusade_CrusadeRuleWin8 match the three groups listed in
    /// Windows_Mono_Crusade_CrusadeRuleWin4; Windows_Mono_Crusade_CrusadeRuleWin11 to
    /// Windows_Mono_Crusade_CrusadeRuleWin13 use a different set of brackets.
    /// </summary>
    public const string Windows_Mono_Crusade_CrusadeRuleWin6 = "军团等级40级以下：";
    public const string Windows_Mono_Crusade_CrusadeRuleWin7 = "军团等级41级~60级：";
    public const string Windows_Mono_Crusade_CrusadeRuleWin8 = "军团等级61级以上：";
    /// <summary>
    /// Another numbered rules list; despite the Crusade prefix in the name, its text describes the
    /// valley battles with three difficulty levels.
    /// </summary>
    public const string Windows_Mono_Crusade_CrusadeRuleWin9 = "1.在战斗中退出副本或者战斗死亡都将直接扣除当前的战斗次数\n2.战歌分为三个难度：根据普通、噩梦、炼狱三个难度分别挑战两名、三名、四名英雄\n3.每通过三个关卡可以获得一次随机属性的选择机会\n4.当日的第一次战歌结束后剩余的星数将在第二次战歌开始时转化为可自由选择的属性（昨日在榜的玩家无法获得初始属性加成）\n5.小提示：战歌的英雄可都是拥有5个技能哟，所以不要轻易尝试炼狱哈！";
    public const string Windows_Mono_Crusade_CrusadeRuleWin10 = "[c4aa73]1.每次战斗结束可获得强化英雄的野怪、战歌功勋以及金币的奖励\n2.每五关可额外获得与当前五关总评价星数相关的战歌功勋及金币奖励\n3.战歌每日[fff7db] 0:00 [-]更新排行榜，并发放排行榜奖励";
    public const string Windows_Mono_Crusade_CrusadeRuleWin11 = "军团等级30级以下：";
    public const string Windows_Mono_Crusade_CrusadeRuleWin12 = "军团等级31级~45级：";
    public const string Windows_Mono_Crusade_CrusadeRuleWin13 = "军团等级46级~60级：";
    public const string Windows_Mono_Crusade_CrusadeSquadWin1 = "该伙伴已经死亡！";
    public const string Windows_Mono_Crusade_CrusadeSquadWin2 = "至少要有一个上阵英雄";
    /// <summary>
    /// The enchant messages from Windows_Mono_Enchant_BagEquipsItem1 to Windows_Mono_EnchantWin11
    /// are fixed prompts; several repeat one condition in slightly different wording, such as
    /// Windows_Mono_EnchantWin3 and Windows_Mono_EnchantWin10.
    /// </summary>
    public const string Windows_Mono_Enchant_BagEquipsItem1 = "该物品已经用完";
    public const string Windows_Mono_EnchantWin1 = "切换英雄";
    public const string Windows_Mono_EnchantWin2 = "附魔等级已满";
    public const string Windows_Mono_EnchantWin3 = "该装备已附魔至满级";
    public const string Windows_Mono_EnchantWin4 = "点击显示可添加附魔材料";
    public const string Windows_Mono_EnchantWin5 = "请先选择英雄";
    public const string Windows_Mono_EnchantWin6 = "请选择要附魔的装备";
    public const string Windows_Mono_EnchantWin7 = "经验值已满";
    public const string Windows_Mono_EnchantWin8 = "请先选择英雄并选择要附魔的装备";
    public const string Windows_Mono_EnchantWin9 = "请选择要附魔的装备并添加附魔材料";
    public const string Windows_Mono_EnchantWin10 = "该装备附魔等级已满";
    public const string Windows_Mono_EnchantWin11 = "请添加附魔材料";
    /// <summary>
    /// Label and value each sit in their own tag pair, so the value is tagged separately from the
    /// word before it.
    /// </summary>
    public const string Windows_Mono_FestivalWin1 = "[ffba00]剩余[-] [00d8ff]{0}[-]";
    /// <summary>
    /// Two arguments, free sweeps used then allowed: 1 and 3 give "免费扫荡1/3次".
    /// </summary>
    public const string Windows_Mono_FightingInfoWin1 = "免费扫荡{0}/{1}次";
    public const string Windows_Mono_FightingInfoWin2 = "客户端显示的掉落物品超过3个了";
    public const string Windows_Mono_FightingInfoWin3 = "扫荡{0}次";
    /// <summary>
    /// Same as NOT_ENOUGH_BATTLE_TIMES except for the \n before the parenthesis, so the three
    /// tokens are substituted the same way.
    /// </summary>
    public const string Windows_Mono_FightingInfoWin4 = "战斗剩余次数不足，是否花费||cost||购买||num||次战斗次数？\n（今日已购买||times||次）";
    /// <summary>
    /// Windows_Mono_FightingInfoWin5 includes a ||times|| count while Windows_Mono_FightingInfoWin8
    /// does not, so substituting ||times|| into Windows_Mono_FightingInfoWin8 changes nothing.
    /// </summary>
    public const string Windows_Mono_FightingInfoWin5 = "你没有足够的体力,是否花费||cost||购买||num||点体力？\n（今日已购买||times||次）";
    public const string Windows_Mono_FightingInfoWin6 = "你没有足够的扫荡次数,是否花费||cost||购买||num||次？";
    public const string Windows_Mono_FightingInfoWin7 = "查看VIP权限";
    public const string Windows_Mono_FightingInfoWin8 = "你没有足够的体力,是否花费||cost||购买||num||点体力？";
    public const string Windows_Mono_FightingInfoWin9 = "获得3星才能扫荡";
    public const string Windows_Mono_FightingInfoWin10 = "剩余次数不足，无法进入战斗！";
    /// <summary>
    /// Button and panel captions for the recharge window, all without placeholders.
    /// </summary>
    public const string Windows_Mono_FirstRechargeWin1 = "VIP特赠";
    public const string Windows_Mono_FirstRechargeWin2 = "充值活动";
    public const string Windows_Mono_FirstRechargeWin3 = "立即领取";
    public const string Windows_Mono_FirstRechargeWin4 = "立即购买";
    public const string Windows_Mono_FirstRechargeWin5 = "立即前往";
    public const string Windows_Mono_FirstRechargeWin6 = "错误";
    /// <summary>
    /// {0} precedes the reward text, so it reads as a condition or tier name, while
    /// Windows_Mono_FirstRechargeWin10 takes a diamond amount.
    /// </summary>
    public const string Windows_Mono_FirstRechargeWin7 = "{0}免费领2★火猫";
    public const string Windows_Mono_FirstRechargeWin8 = "VIP等級提升，免费领取魂石，最高可获得11★火猫";
    public const string Windows_Mono_FirstRechargeWin9 = "即可获赠火猫魂石";
    public const string Windows_Mono_FirstRechargeWin10 = "是否花费{0}钻石购买？";
    /// <summary>
    /// Fixed friend messages without counts or names.
    /// </summary>
    public const string Windows_Mono_Friend_FriendAddUnit1 = "好友已达上限";
    public const string Windows_Mono_Friend_FriendInforUnit1 = "是否对所有好友赠送体力";
    public const string Windows_Mono_Friend_FriendInforUnit2 = "确定要删除好友吗？";
    public const string Windows_Mono_Friend_FriendRandomUnit1 = "好友申请已发送!";
    public const string Windows_Mono_Furnace_FurnaceItem1 = "这个野怪不能继续合成了";
    /// <summary>
    /// The requirement of four same-star monsters is literal text.
    /// </summary>
    public const string Windows_Mono_Furnace_FurnaceWin1 = "四个相同星级的野怪才能融合为更高星";
    public const string Windows_Mono_GameInfoWin1 = "加載資源無需消耗流量";
    /// <summary>
    /// {0} is the crit multiplier, so 2 gives "暴击×2倍".
    /// </summary>
    public const string Windows_Mono_GoldCritExchangeItem1 = "暴击×{0}倍";
    /// <summary>
    /// Two arguments, remaining then limit, with the limit inside the second tag.
    /// </summary>
    public const string Windows_Mono_GoldCritWin1 = "[dcbc84]今日可用：[-]{0}[ffa200]/{1}[-]";
    public const string Windows_Mono_GoldCritWin2 = "升级";
    public const string Windows_Mono_GoldCritWin3 = "成为";
    /// <summary>
    /// {0} sits where a verb belongs; passing Windows_Mono_GoldCritWin2 gives
    /// "金币购买次数不足，是否升级VIP购买更多次数？", and Windows_Mono_GoldCritWin3 gives the "成为" variant.
    /// </summary>
    public const string Windows_Mono_GoldCritWin4 = "金币购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_GrowUpWin1 = "领取返利";
    /// <summary>
    /// The \n puts the claim prompt under the level line, so 10 gives "第10级" then "可领取".
    /// </summary>
    public const string Windows_Mono_GrowUpWin2 = "第{0}级\n可领取";
    /// <summary>
    /// The VIP 1 requirement is written into the text.
    /// </summary>
    public const string Windows_Mono_GrowUpWin3 = "购买成长计划需要VIP等级1以上";
    public const string Windows_Mono_GrowUpWin4 = "已领取";
    /// <summary>
    /// The name in {0} stays untagged, and the two spaces before the tag are part of the value.
    /// </summary>
    public const string Windows_Mono_Guild_GuildChatApplyItem1 = "{0}  [E99C07]申请加入公会！[-]";
    public const string Windows_Mono_Guild_GuildChatMemberItem1 = "[f3b122]【 {0} 】[-][f5d286]{1}[-]";
    /// <summary>
    /// Both templates expect an opening tag in {0} that the literal [-] closes;
    /// Windows_Mono_Guild_GuildChatWin2 then takes name, second tag and message like the chat
    /// template above.
    /// </summary>
    public const string Windows_Mono_Guild_GuildChatWin1 = "{0}【公会管理处】：[-]";
    public const string Windows_Mono_Guild_GuildChatWin2 = "{0}【{1}】[-]{2}{3}[-]";
    /// <summary>
    /// Quantities for the guild creation costs are literal text with a multiplication sign and a
    /// digit-grouping comma.
    /// </summary>
    public const string Windows_Mono_Guild_GuildCreateWin1 = "×500,000";
    public const string Windows_Mono_Guild_GuildCreateWin2 = "×200";
    /// <summary>
    /// Join-policy captions and guild panel labels with no placeholders.
    /// </summary>
    public const string Windows_Mono_Guild_GuildInfoWin1 = "任何人可加入";
    public const string Windows_Mono_Guild_GuildInfoWin2 = "审核后可加入";
    public const string Windows_Mono_Guild_GuildInfoWin3 = "保存修改";
    public const string Windows_Mono_Guild_GuildInfoWin4 = "权限不足";
    /// <summary>
    /// {0} is the leader name.
    /// </summary>
    public const string Windows_Mono_Guild_GuildListItem1 = "会长：{0}";
    public const string Windows_Mono_Guild_GuildListItem2 = "请先退出现在的公会";
    public const string Windows_Mono_Guild_GuildListItem3 = "我的公会";
    public const string Windows_Mono_Guild_GuildListItem4 = "撤销申请";
    public const string Windows_Mono_Guild_GuildListItem5 = "申请加入";
    public const string Windows_Mono_Guild_GuildListWin1 = "创建公会";
    /// <summary>
    /// Member rows put the label in one tag and the value in another.
    /// </summary>
    public const string Windows_Mono_Guild_GuildMainMemberItem1 = "[ff8f0c]军团等级：[-][f5d286]{0}[-]";
    public const string Windows_Mono_Guild_GuildMainMemberItem2 = "[fe4800]战力：[-][f5d286]{0}[-]";
    public const string Windows_Mono_Guild_GuildMainWin1 = "[f3e0be]公会名称：[fce5a8]{0}[-]";
    /// <summary>
    /// Two arguments, member count then capacity, the capacity inside the tag.
    /// </summary>
    public const string Windows_Mono_Guild_GuildMainWin2 = "[f3e0be]公会成员：[-]{0}[fce5a8]/{1}[-]";
    public const string Windows_Mono_Guild_GuildMainWin3 = "[f3e0be]公会等级：[-]{0}";
    public const string Windows_Mono_Guild_GuildMainWin4 = "公会已满级";
    public const string Windows_Mono_Guild_GuildMainWin5 = "解散公会";
    public const string Windows_Mono_Guild_GuildMainWin6 = "您确认要退出公会吗？";
    public const string Windows_Mono_Guild_GuildMainWin7 = "您确认要解散公会吗？";
    /// <summary>
    /// Two arguments, diamond cost then experience gained.
    /// </summary>
    public const string Windows_Mono_Guild_GuildMainWin8 = "是否花费{0}钻石为公会增加{1}点经验";
    public const string Windows_Mono_Guild_GuildMainWin9 = "歡迎来到復仇英雄";
    public const string Windows_Mono_Hero_EnchantsPanel1 = "该装备已满级";
    /// <summary>
    /// Windows_Mono_Hero_EnchantsPanel2 is the zero case written out, while
    /// Windows_Mono_Hero_EnchantsPanel3 takes the amount.
    /// </summary>
    public const string Windows_Mono_Hero_EnchantsPanel2 = "需要金币：0";
    public const string Windows_Mono_Hero_EnchantsPanel3 = "需要金币：{0}";
    /// <summary>
    /// Windows_Mono_Hero_EquipWin1 and Windows_Mono_Hero_EquipWin3 are the same requirement line
    /// with two fixed tags; Windows_Mono_Hero_EquipWin4 takes the tag color as {0}, so formatting
    /// it with "9eec23" and 40 gives the same text as Windows_Mono_Hero_EquipWin1 formatted with
    /// 40.
    /// </summary>
    public const string Windows_Mono_Hero_EquipWin1 = "[9eec23]需求英雄等级：{0}[-]";
    public const string Windows_Mono_Hero_EquipWin2 = "[9eec23]装备后会与该英雄绑定[-]";
    public const string Windows_Mono_Hero_EquipWin3 = "[a00b0b]需求英雄等级：{0}[-]";
    public const string Windows_Mono_Hero_EquipWin4 = "[{0}]需求英雄等级：{1}[-]";
    /// <summary>
    /// {0} is the required hero level.
    /// </summary>
    public const string Windows_Mono_Hero_EquipWin5 = "英雄等级不足哦，需要{0}级";
    public const string Windows_Mono_Hero_EquipWin6 = "只有绿色品质以上的装备才能附魔";
    public const string Windows_Mono_Hero_EquipWin7 = "需要玩家等级达到{0}";
    public const string Windows_Mono_Hero_EquipWin8 = "返回";
    /// <summary>
    /// Windows_Mono_Hero_GetHeroWin1 and Windows_Mono_Hero_GetHeroWin2 tag the surrounding words
    /// and leave the number and chapter numeral untagged.
    /// </summary>
    public const string Windows_Mono_Hero_GetHeroWin1 = "[fff495]恭喜您顺利闯到第[-] 3 [fff495]关！[-]";
    public const string Windows_Mono_Hero_GetHeroWin2 = "[fff495]通关第[-]一[fff495]章“咏歌森林”将获得[-][ff9000]新英雄——火枪[-]";
    /// <summary>
    /// {0} is the hero level that activates the feature.
    /// </summary>
    public const string Windows_Mono_Hero_HeroInfoWin1 = "英雄等级达到{0}级后激活";
    public const string Windows_Mono_Hero_HeroInfoWin2 = "抽奖";
    public const string Windows_Mono_Hero_HeroInfoWin3 = "升星";
    public const string Windows_Mono_Hero_HeroInfoWin4 = "天赋";
    /// <summary>
    /// Two arguments, a name then an ID.
    /// </summary>
    public const string Windows_Mono_Hero_HeroInfoWin5 = "{0},ID：{1}没有装备数据信息";
    public const string Windows_Mono_Hero_HeroInfoWin6 = "技能";
    public const string Windows_Mono_Hero_HeroInfoWin7 = "图鉴";
    /// <summary>
    /// Hero upgrade refusals from Windows_Mono_Hero_HeroInfoWin8 to Windows_Mono_Hero_HeroInfoWin13
    /// are fixed messages.
    /// </summary>
    public const string Windows_Mono_Hero_HeroInfoWin8 = "英雄已达到最高品阶！";
    public const string Windows_Mono_Hero_HeroInfoWin9 = "装备穿戴整齐才能升阶哟！";
    public const string Windows_Mono_Hero_HeroInfoWin10 = "英雄已达到最高强化等级！";
    public const string Windows_Mono_Hero_HeroInfoWin11 = "英雄需要升阶后才能继续强化啦！";
    public const string Windows_Mono_Hero_HeroInfoWin12 = "英雄已经满星！";
    public const string Windows_Mono_Hero_HeroInfoWin13 = "英雄升星需要的灵魂石不足！";
    public const string Windows_Mono_Hero_HeroItem1 = "点击召唤";
    /// <summary>
    /// The four stat rows share one pattern: a tagged label, a space, then the tagged value from
    /// {0}.
    /// </summary>
    public const string Windows_Mono_Hero_HeroItem2 = "[260202]血量[-] [710000]{0}[-]";
    public const string Windows_Mono_Hero_HeroItem3 = "[260202]攻击[-] [710000]{0}[-]";
    public const string Windows_Mono_Hero_HeroItem4 = "[260202]攻速[-] [710000]{0}[-]";
    public const string Windows_Mono_Hero_HeroItem5 = "[260202]护甲[-] [710000]{0}[-]";
    public const string Windows_Mono_Hero_MiraculousCompoundController1 = "精魄";
    public const string Windows_Mono_Hero_MiraculousCompoundController2 = "水晶";
    /// <summary>
    /// Windows_Mono_Hero_MiraculousCompoundController3 is a label awaiting a rate, while
    /// Windows_Mono_Hero_MiraculousCompoundController4 is the zero case already filled in.
    /// </summary>
    public const string Windows_Mono_Hero_MiraculousCompoundController3 = "成功率：";
    public const string Windows_Mono_Hero_MiraculousCompoundController4 = "成功率：0%";
    /// <summary>
    /// {0} is the item that has to be removed first.
    /// </summary>
    public const string Windows_Mono_Hero_MiraculousCompoundController5 = "先卸下{0}吧";
    public const string Windows_Mono_Hero_MiraculousCompoundController6 = "材料已满，请合成";
    public const string Windows_Mono_Hero_MiraculousCompoundController7 = "可用的";
    public const string Windows_Mono_Hero_MiraculousCompoundController8 = "请放入";
    public const string Windows_Mono_Hero_MiraculousCompoundController9 = "本次锻造有返还的强化材料，请前往邮箱查收";
    public const string Windows_Mono_Hero_NewCompoundPanel1 = "由于虚空撕扯用力太猛，部分神装下落不明……";
    public const string Windows_Mono_Hero_NewCompoundPanel2 = "没有合适的材料，快去收集一些再来吧！";
    public const string Windows_Mono_Hero_NewEquipWin1 = "穿戴";
    public const string Windows_Mono_Hero_NewEquipWin2 = "卸下";
    public const string Windows_Mono_Hero_NewEquipWin3 = "合成";
    public const string Windows_Mono_Hero_NewEquipWin4 = "寻路";
    public const string Windows_Mono_Hero_NewEquipWin5 = "英雄等级不足哦";
    public const string Windows_Mono_Hero_NewEquipWin6 = "英雄不能穿戴两件相同的神装";
    public const string Windows_Mono_Hero_OutputMapItem1 = "普通副本";
    public const string Windows_Mono_Hero_OutputMapItem2 = "精英副本";
    /// <summary>
    /// Two arguments, the count inside one tag and the total in the other, each enclosed by tagged
    /// parentheses.
    /// </summary>
    public const string Windows_Mono_Hero_OutputMapItem3 = "[560200]（[-][bbff02]{0}[-][560200]/{1}）[-]";
    public const string Windows_Mono_Hero_OutputMapItem4 = "噩梦副本";
    /// <summary>
    /// Windows_Mono_Hero_PhaseInfo1 and Windows_Mono_Hero_PhaseInfo2 take a phase name, and
    /// Windows_Mono_Hero_PhaseInfo3 through Windows_Mono_Hero_PhaseInfo13 list eleven phase names
    /// in ascending order as written.
    /// </summary>
    public const string Windows_Mono_Hero_PhaseInfo1 = "当前阶段：{0}";
    public const string Windows_Mono_Hero_PhaseInfo2 = "下一阶段：{0}";
    public const string Windows_Mono_Hero_PhaseInfo3 = "绿色";
    public const string Windows_Mono_Hero_PhaseInfo4 = "绿色+1";
    public const string Windows_Mono_Hero_PhaseInfo5 = "蓝色";
    public const string Windows_Mono_Hero_PhaseInfo6 = "蓝色+1";
    public const string Windows_Mono_Hero_PhaseInfo7 = "蓝色+2";
    public const string Windows_Mono_Hero_PhaseInfo8 = "紫色";
    public const string Windows_Mono_Hero_PhaseInfo9 = "紫色+1";
    public const string Windows_Mono_Hero_PhaseInfo10 = "紫色+2";
    public const string Windows_Mono_Hero_PhaseInfo11 = "金色";
    public const string Windows_Mono_Hero_PhaseInfo12 = "金色+1";
    public const string Windows_Mono_Hero_PhaseInfo13 = "金色+2";
    /// <summary>
    /// {0} is a duration text placed before "后获得1技能点".
    /// </summary>
    public const string Windows_Mono_Hero_SkillInfo1 = "{0}后获得1技能点";
    public const string Windows_Mono_Hero_SkillInfo2 = "（{0}）";
    /// <summary>
    /// {0:0.0} always prints one decimal place: 12.34 gives "12.3" and 7 gives "7.0".
    /// </summary>
    public const string Windows_Mono_Hero_SkillInfo3 = "[c8ba8c]技能点：[-][faf3db]{0:0.0}[-]";
    public const string Windows_Mono_Hero_SkillInfo4 = "技能点每日6点、18点发放，每次15点";
    /// <summary>
    /// Uses all three tokens, like the battle-count prompt near the top.
    /// </summary>
    public const string Windows_Mono_Hero_SkillInfo5 = "技能点不足，是否花费||cost||购买||num||个技能点？（今日已购买||times||次）";
    public const string Windows_Mono_Hero_SkillItem1 = "已满级";
    public const string Windows_Mono_Hero_SkillItem2 = "该技能已达到最高级";
    /// <summary>
    /// Windows_Mono_Hero_SkillItem3 takes a strengthen level and Windows_Mono_Hero_SkillItem4 a
    /// hero level.
    /// </summary>
    public const string Windows_Mono_Hero_SkillItem3 = "英雄強化到{0}后开放";
    public const string Windows_Mono_Hero_SkillItem4 = "英雄达到{0}级才能提升该技能！";
    public const string Windows_Mono_Hero_SkillItem5 = "当前技能点不足，是否跳转至夺宝界面？";
    /// <summary>
    /// Windows_Mono_Hero_SourcePanel1 takes an item ID; Windows_Mono_Hero_SourcePanel2 opens a tag
    /// before {0} with no closing [-].
    /// </summary>
    public const string Windows_Mono_Hero_SourcePanel1 = "ID为{0}的物品暂无产出";
    public const string Windows_Mono_Hero_SourcePanel2 = "必须先要通关普通副本[ff0000]{0}";
    /// <summary>
    /// The 200-character limit appears here and in Windows_Mono_HeroForumWin3 as literal text.
    /// </summary>
    public const string Windows_Mono_HeroForumWin1 = "点击此处留下您对该英雄的评价。（最多200字）";
    public const string Windows_Mono_HeroForumWin2 = "军团等级达到25且拥有此英雄才能进行点评";
    public const string Windows_Mono_HeroForumWin3 = "字数不能超过200个";
    public const string Windows_Mono_HeroPropertyWin1 = "此英雄似乎被大妖王拐走了，暂未登入祭坛";
    /// <summary>
    /// Each of the three lines puts its number in a separate inner tag pair.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteDifficultySelect1 = "[f2e0ab]累计通关：[-][ffffff]{0}[-]";
    public const string Windows_Mono_Infinite_InfiniteDifficultySelect2 = "[f2e0ab]再打[ffffff] {0} [-]关可加强属性[-]";
    public const string Windows_Mono_Infinite_InfiniteDifficultySelect3 = "[f2e0ab]再打[ffffff] {0} [-]关可获得额外奖励[-]";
    /// <summary>
    /// Four standing captions in the order listed.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteMainWin1 = "友善";
    public const string Windows_Mono_Infinite_InfiniteMainWin2 = "尊敬";
    public const string Windows_Mono_Infinite_InfiniteMainWin3 = "崇敬";
    public const string Windows_Mono_Infinite_InfiniteMainWin4 = "崇拜";
    /// <summary>
    /// Generic label-and-value template: "A" and 3 give "A：3".
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteMainWin5 = "{0}：{1}";
    public const string Windows_Mono_Infinite_InfiniteMainWin6 = "未进榜";
    /// <summary>
    /// {0} is the daily allowance.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteMainWin7 = "战歌峡谷每日只开放{0}次，团长大人请明日再来！";
    public const string Windows_Mono_Infinite_InfiniteMainWin8 = "战斗还没开始，不需要重置";
    public const string Windows_Mono_Infinite_InfinitePropertyAdd1 = "[f2e0ab]当前关卡：[-][ffffff]{0}[-]";
    public const string Windows_Mono_Infinite_InfinitePropertyAdd2 = "剩余得星不足，请选择其他加成效果";
    /// <summary>
    /// {0} is a count of days.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteRankItem1 = "连续进榜{0}天";
    public const string Windows_Mono_Infinite_InfiniteRankWin1 = "[c4aa73]每日[fff7db] 0:00 [-]点更新排行榜，并发放排行奖励[-]";
    public const string Windows_Mono_Infinite_InfiniteRankWin2 = "[fb6739]{0}：{1}[-]";
    public const string Windows_Mono_Infinite_InfiniteRankWin3 = "[ffeba7]（未进榜）[-]";
    public const string Windows_Mono_Infinite_InfiniteRankWin4 = "[f2e0ab]闯关：[-][fff7db]{0}[-]";
    public const string Windows_Mono_Infinite_InfiniteResult1 = "[ffeba7]共计闯关[fff7dd]{0}[-]场[-]";
    public const string Windows_Mono_Infinite_InfiniteSaveWin1 = "[ffeba7]第{0}关[-]";
    /// <summary>
    /// The level and VIP thresholds and stage numbers are literal text.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteSaveWin2 = "（军团等级升级到45级或者VIP10可保存第15关的战斗进度）";
    public const string Windows_Mono_Infinite_InfiniteSaveWin3 = "（军团等级升级到60级或者VIP12可保存第20关的战斗进度）";
    /// <summary>
    /// Windows_Mono_Infinite_InfiniteSaveWin4 ends in \n and each of the five bonus lines after it
    /// ends in \n, so they can be concatenated: Windows_Mono_Infinite_InfiniteSaveWin4 +
    /// format(Windows_Mono_Infinite_InfiniteSaveWin5, 5) +
    /// format(Windows_Mono_Infinite_InfiniteSaveWin6, 3) lists two tagged bonuses as "+5%" and
    /// "+3%", leaving a trailing newline.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteSaveWin4 = "当前加成：\n";
    public const string Windows_Mono_Infinite_InfiniteSaveWin5 = "[f6d9ac]生命[-] +{0}%\n";
    public const string Windows_Mono_Infinite_InfiniteSaveWin6 = "[f6d9ac]攻击[-] +{0}%\n";
    public const string Windows_Mono_Infinite_InfiniteSaveWin7 = "[f6d9ac]护甲[-] +{0}%\n";
    public const string Windows_Mono_Infinite_InfiniteSaveWin8 = "[f6d9ac]法强[-] +{0}%\n";
    public const string Windows_Mono_Infinite_InfiniteSaveWin9 = "[f6d9ac]法抗[-] +{0}%\n";
    /// <summary>
    /// The 50-diamond price is literal text.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteSaveWin10 = "是否花费50钻石读取存档？";
    /// <summary>
    /// The rule of 10 stages per summon is literal text.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteTimeBar1 = "每完成10个关卡可增加1次好友召唤的机会";
    /// <summary>
    /// {0} is placed in its own tag pair; Windows_Mono_Infinite_InfiniteWarPrep2 appends a percent
    /// sign to it.
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteWarPrep1 = "[ffeba7]您上次获得战场的剩余勋章为：[-][fff8df]{0}[-]";
    public const string Windows_Mono_Infinite_InfiniteWarPrep2 = "[ffeba7]可为任意属性加成 [-][fff8df]{0}%[-]";
    /// <summary>
    /// Two arguments joined by a multiplication sign: "A" and 3 give "A×3".
    /// </summary>
    public const string Windows_Mono_Infinite_InfiniteWinning1 = "{0}×{1}";
    /// <summary>
    /// The invite templates are mostly written with traditional characters;
    /// Windows_Mono_InvitationCodeWin2 takes a target and progress as current/total.
    /// </summary>
    public const string Windows_Mono_InvitationCodeWin1 = "[f3e0be]我的邀请码：[-][e1a640]{0}[-]";
    public const string Windows_Mono_InvitationCodeWin2 = "目標：{0}({1}/{2})";
    public const string Windows_Mono_InvitationCodeWin3 = "動態：1個好友儲值了{0}鑽石";
    public const string Windows_Mono_InvitationCodeWin4 = "獎勵：鑽石*{0}";
    public const string Windows_Mono_InvitationCodeWin5 = "无效的邀请码";
    public const string Windows_Mono_LevelUpWin1 = "无";
    public const string Windows_Mono_LevelUpWin2 = "点";
    /// <summary>
    /// Login messages; the error templates carry the detail in {0} after a line break, as
    /// Data_MyPlayer2 does.
    /// </summary>
    public const string Windows_Mono_LoginWin1 = "连接失败";
    public const string Windows_Mono_LoginWin2 = "正在验证身份信息";
    public const string Windows_Mono_LoginWin3 = "登陆验证异常！\n{0}";
    public const string Windows_Mono_LoginWin4 = "正在验证账号信息";
    public const string Windows_Mono_LoginWin5 = "临时账号验证异常！\n{0}";
    public const string Windows_Mono_LoginWin6 = "请先选择服务器";
    public const string Windows_Mono_LoginWin7 = "你的密码已经成功重置，请登录邮箱查询";
    public const string Windows_Mono_LoginWin8 = "找回密码异常！\n{0}";
    public const string Windows_Mono_LoginWin9 = "帐号不能为空";
    public const string Windows_Mono_LoginWin10 = "帐号或密码不能为空";
    public const string Windows_Mono_LoginWin11 = "两次输入的密码不一样";
    public const string Windows_Mono_LoginWin12 = "注册验证异常！\n{0}";
    public const string Windows_Mono_LoginWin13 = "找不到服务器信息，请重启游戏";
    public const string Windows_Mono_LoginWin14 = "服务器列表读取有误，请尝试刷新服务器列表";
    public const string Windows_Mono_LoginWin15 = "服务器列表读取有误";
    public const string Windows_Mono_Mail_MailInforWin1 = "领取";
    /// <summary>
    /// Mail age texts: a fixed under-one-minute case, then minutes, hours and days each taking one
    /// number.
    /// </summary>
    public const string Windows_Mono_Mail_MailItem1 = "发件人：{0}";
    public const string Windows_Mono_Mail_MailItem2 = "1分钟内";
    public const string Windows_Mono_Mail_MailItem3 = "{0}分钟前";
    public const string Windows_Mono_Mail_MailItem4 = "{0}小时前";
    public const string Windows_Mono_Mail_MailItem5 = "{0}天前";
    public const string Windows_Mono_Mail_MailItem6 = "是否接收所有赠送的体力";
    public const string Windows_Mono_MainScene2DWin1 = "同步对战、实时微操竞技场正在连接刀塔大陆，敬请期待！";
    public const string Windows_Mono_MainWin1 = "是否花费||cost||购买||num||点体力？\n（今日已购买||times||次）";
    public const string Windows_Mono_Mine_GuardPoint1 = "你已经战胜了此处的对手";
    /// <summary>
    /// The 1000-gold price is literal text.
    /// </summary>
    public const string Windows_Mono_Mine_GuardPoint2 = "是否花费1000金币侦查？";
    public const string Windows_Mono_Mine_MineIcon1 = "[ffe699]完成[-]";
    /// <summary>
    /// The mine timers come in pairs: hours and minutes, or minutes alone, with the same text
    /// either bare or followed by a remaining-time suffix.
    /// </summary>
    public const string Windows_Mono_Mine_MineIcon2 = "{0}[ffe699]小时[-]{1}[ffe699]分钟[-]";
    public const string Windows_Mono_Mine_MineIcon3 = "{0}[ffe699]分钟[-]";
    public const string Windows_Mono_Mine_MineIcon4 = "{0}[ffe699]小时[-]{1}[ffe699]分钟[-]（后完成）";
    public const string Windows_Mono_Mine_MineIcon5 = "{0}[ffe699]分钟[-]（后完成）";
    /// <summary>
    /// {0:0} rounds to a whole number and {0:0.0} to one decimal: 12.6 shows as "13" and "12.6"
    /// respectively.
    /// </summary>
    public const string Windows_Mono_Mine_MineIcon6 = "{0:0}（可掠夺）";
    public const string Windows_Mono_Mine_MineIcon7 = "{0:0.0}（可掠夺）";
    public const string Windows_Mono_Mine_MineIcon8 = "你只能掠夺一个矿！";
    public const string Windows_Mono_Mine_MineIcon9 = "还在采集的矿才可以掠夺";
    /// <summary>
    /// {0} is the name and {1} the zone number, each with its own tag.
    /// </summary>
    public const string Windows_Mono_Mine_MiningRecordWin1 = "[521a04]{0}[-][982d03]（{1}区）[-]";
    /// <summary>
    /// Windows_Mono_Mine_MiningRecordWin2 and Windows_Mono_Mine_MiningRecordWin4 take attacker then
    /// mine name; the latter adds a \n line describing the failed raid.
    /// </summary>
    public const string Windows_Mono_Mine_MiningRecordWin2 = "{0} 偷袭了你的{1}";
    public const string Windows_Mono_Mine_MiningRecordWin3 = "超级金矿场";
    public const string Windows_Mono_Mine_MiningRecordWin4 = "{0} 偷袭了你的{1}\n他什么也没得到，还被你痛打了一顿";
    /// <summary>
    /// Two arguments each: {0} goes before the number, and {1} is formatted with no decimals in the
    /// 767/768 pair and one decimal in the 769/771 pair.
    /// </summary>
    public const string Windows_Mono_Mine_MiningStateWin1 = "[ffe699]累计资源：[-]{0}{1:0}";
    public const string Windows_Mono_Mine_MiningStateWin2 = "[ffe699]生产速度：[-]{0}{1:0}[ffe699]/小时[-]";
    public const string Windows_Mono_Mine_MiningStateWin3 = "[ffe699]累计资源：[-]{0}{1:0.0}";
    public const string Windows_Mono_Mine_MiningStateWin4 = "技能点";
    public const string Windows_Mono_Mine_MiningStateWin5 = "[ffe699]生产速度：[-]{0}{1:0.0}[ffe699]/小时[-]";
    public const string Windows_Mono_Mine_MiningStateWin6 = "完成";
    /// <summary>
    /// Remaining mining time in hours and minutes, or minutes alone.
    /// </summary>
    public const string Windows_Mono_Mine_MiningStateWin7 = "{0}[ffe699]小时[-]{1}[ffe699]分钟[-][ffe699]后开采完成[-]";
    public const string Windows_Mono_Mine_MiningStateWin8 = "{0}[ffe699]分钟[-][ffe699]后开采完成[-]";
    public const string Windows_Mono_Mine_MiningStateWin9 = "魔晶";
    public const string Windows_Mono_Mine_MiningWin1 = "抢夺结束！";
    public const string Windows_Mono_Mine_MiningWin2 = "还没采完呢";
    public const string Windows_Mono_Mine_MiningWin3 = "已经领取奖励了";
    /// <summary>
    /// Shop timers each take one preformatted time text inside a tag.
    /// </summary>
    public const string Windows_Mono_MMShopWin1 = "[311507]神秘商店将于[faeccd] {0} [-]后关闭！[-]";
    public const string Windows_Mono_MMShopWin2 = "[311507]下一次神秘商店刷新时间：[-][faeccd]{0}[-]";
    public const string Windows_Mono_MMShopWin3 = "[311507]野外商店将于[faeccd] {0} [-]后关闭！[-]";
    public const string Windows_Mono_MMShopWin4 = "[311507]下一次野外商店刷新时间：[-][faeccd]{0}[-]";
    public const string Windows_Mono_MMShopWin5 = "[311507]下一次中立商店刷新时间：[-][faeccd]{0}[-]";
    public const string Windows_Mono_OnlineBonusWin1 = "剩余时间：{0}";
    public const string Windows_Mono_OnlineBonusWin2 = "请点击确定领取";
    public const string Windows_Mono_OutputWin1 = "[ffeba7]（[-][fff8da]{0}[-][ffeba7]/{1}）[-]";
    public const string Windows_Mono_OutputWin2 = "战歌峡谷";
    public const string Windows_Mono_OutputWin3 = "远征";
    public const string Windows_Mono_OutputWin4 = "签到";
    /// <summary>
    /// Windows_Mono_PlayerInfoWin1 and Windows_Mono_PlayerInfoWin8 join two values with a
    /// half-width colon, so "A" and "B" give "…A:B".
    /// </summary>
    public const string Windows_Mono_PlayerInfoWin1 = "服务器更新信息后返回：{0}:{1}";
    public const string Windows_Mono_PlayerInfoWin2 = "账号ID：{0}";
    public const string Windows_Mono_PlayerInfoWin3 = "当前等级特权VIP.{0}";
    public const string Windows_Mono_PlayerInfoWin4 = "更换的名字{0}";
    /// <summary>
    /// The eight-character name limit is literal text.
    /// </summary>
    public const string Windows_Mono_PlayerInfoWin5 = "名称长度不能超过8个中文";
    public const string Windows_Mono_PlayerInfoWin6 = "是否花费||cost||修改名称";
    public const string Windows_Mono_PlayerInfoWin7 = "快速购买后的名字{0}";
    public const string Windows_Mono_PlayerInfoWin8 = "发送向服务器:{0}:{1}";
    /// <summary>
    /// {0} is the sweep number; the spaces inside the gold label in Windows_Mono_RaidsWin2 are part
    /// of the value.
    /// </summary>
    public const string Windows_Mono_RaidsWin1 = "第{0}次扫荡";
    public const string Windows_Mono_RaidsWin2 = "[ffeba7]金        币：[-][fff6d7]{0}[-]";
    public const string Windows_Mono_RaidsWin3 = "[ffeba7]英雄经验：[-][fff6d7]{0}[-]";
    public const string Windows_Mono_RaidsWin4 = "[ffeba7]军团经验：[-][fff6d7]{0}[-]";
    public const string Windows_Mono_ReincarnationSuccess1 = "天赋技能槽已激活";
    public const string Windows_Mono_ReincarnationSuccess2 = "本次升星随机获得了一个天赋，请到天赋列表装备天赋技能";
    /// <summary>
    /// Two arguments each, the base value and the increase, with the increase in its own tag inside
    /// parentheses.
    /// </summary>
    public const string Windows_Mono_ReincarnationSuccess3 = "基础生命:{0}([00FF00]+{1}[-])";
    public const string Windows_Mono_ReincarnationSuccess4 = "成长:{0}([00FF00]+{1}[-])";
    public const string Windows_Mono_ReincarnationSuccess5 = "基础攻击:{0}([00FF00]+{1}[-])";
    public const string Windows_Mono_ReincarnationSuccess6 = "基础护甲:{0}([00FF00]+{1}[-])";
    public const string Windows_Mono_ReincarnationSuccess7 = "基础法强:{0}([00FF00]+{1}[-])";
    /// <summary>
    /// Server status captions, each self-contained with its own tag pair.
    /// </summary>
    public const string Windows_Mono_ServerItem1 = "[55d9ff]推荐[-]";
    public const string Windows_Mono_ServerItem2 = "[9329ff]爆满[-]";
    public const string Windows_Mono_ServerItem3 = "[ffb155]拥挤[-]";
    public const string Windows_Mono_ServerItem4 = "[55ff85]良好[-]";
    public const string Windows_Mono_ServerItem5 = "[ff5555]维护[-]";
    public const string Windows_Mono_Shop_ShopScoreUnit1 = "这是一个神奇的道具";
    /// <summary>
    /// The shop promises are literal text; Windows_Mono_Shop_ShopTavernUinit4 matches the first
    /// line of Windows_Controller_Shop_ShopController1.
    /// </summary>
    public const string Windows_Mono_Shop_ShopTavernUinit1 = "十连抽必得紫色装备";
    public const string Windows_Mono_Shop_ShopTavernUinit2 = "十连抽必得3星英雄";
    public const string Windows_Mono_Shop_ShopTavernUinit3 = "首抽必得3星英雄";
    public const string Windows_Mono_Shop_ShopTavernUinit4 = "前三次十连抽 8 折";
    public const string Windows_Mono_Shop_ShopWin1 = "{0}刷新";
    /// <summary>
    /// Windows_Mono_Shop_ShopWin2 takes used and allowed counts, while Windows_Mono_Shop_ShopWin3
    /// is a fixed count of one.
    /// </summary>
    public const string Windows_Mono_Shop_ShopWin2 = "[311507]今日免费[-]{0}/{1}[311507]次[-]";
    public const string Windows_Mono_Shop_ShopWin3 = "[311507]今日免费[-]1[311507]次[-]";
    public const string Windows_Mono_Shop_VipPrivilegeWin1 = "Vip.{0}等级特权";
    /// <summary>
    /// Sign-in texts; Windows_Mono_SignInWin4 adds a second line through \n.
    /// </summary>
    public const string Windows_Mono_SignInWin1 = "[dacea2]每天登陆游戏可以领取登陆大礼哟！[-]";
    public const string Windows_Mono_SignInWin2 = "VIP{0}可领取双倍奖励";
    public const string Windows_Mono_SignInWin3 = "今天已经完成签到";
    public const string Windows_Mono_SignInWin4 = "今天已经完成签到\n（每天早上0点刷新）";
    public const string Windows_Mono_SlotMachineWin1 = "魂石不足";
    /// <summary>
    /// Windows_Mono_Shop_StrengthenResultWin1 ends in "本次强化" and
    /// Windows_Mono_Mono_StrengthenResultWin2 starts with "被偷去", so joined they read as one
    /// sentence: with 2 the second part is "被偷去2个强化等级".
    /// </summary>
    public const string Windows_Mono_StrengthenResultWin1 = "受到大妖王干扰，\n本次强化";
    public const string Windows_Mono_StrengthenResultWin2 = "被偷去{0}个强化等级";
    /// <summary>
    /// Four arguments on four lines: hp, attack, armor, speed in that order.
    /// </summary>
    public const string Windows_Mono_StrengthenResultWin3 = "血量 {0}\n攻击 {1}\n护甲 {2}\n攻速 {3}";
    public const string Windows_Mono_StrengthenResultWin4 = "强化积分\n幸运概率";
    public const string Windows_Mono_StrengthenResultWin5 = "强化积分";
    public const string Windows_Mono_StrengthenResultWin6 = "获得新技能:{0}";
    /// <summary>
    /// Two arguments: the strengthen level, then the skill activated at it.
    /// </summary>
    public const string Windows_Mono_StrengthenResultWin7 = "强化到{0}时，激活{1}技能";
    public const string Windows_Mono_StrengthenWin1 = "防守阵容中，至少要保留一名防守英雄！";
    /// <summary>
    /// {1} is appended directly after the percent sign, so extra text follows the rate with no
    /// separator.
    /// </summary>
    public const string Windows_Mono_StrengthenWin2 = "[dcbc84]当前成功率：[-]{0}%{1}";
    public const string Windows_Mono_StrengthenWin3 = "英雄已经最强大了！";
    public const string Windows_Mono_StrengthenWin4 = "请放入副卡";
    /// <summary>
    /// Windows_Mono_SuggestionWin1 holds the same event text as Windows_Mono_SuggestionWin2 plus
    /// two more contact lines; both carry a fixed event period and diamond range.
    /// </summary>
    public const string Windows_Mono_SuggestionWin1 = "[cec092]活动时间：[-][fff5d1]2014年10月21日-10月27日[-]\n[cec092]活动内容：[-]\n[c4aa73]获得期间，反馈游戏BUG，一经核实，第一个反馈者将获得钻石奖励，视bug严重程度给予 [ffffff]50[-] - [ffffff]300[-] 钻石奖励。[-]\n[cec092]微信公众号：[-][fff5d1]examplegame[-]\n[cec092]官方QQ群：[-][fff5d1]10002000[-]";
    public const string Windows_Mono_SuggestionWin2 = "[cec092]活动时间：[-][fff5d1]2014年10月21日-10月27日[-]\n[cec092]活动内容：[-]\n[c4aa73]获得期间，反馈游戏BUG，一经核实，第一个反馈者将获得钻石奖励，视bug严重程度给予 [ffffff]50[-] - [ffffff]300[-] 钻石奖励。[-]";
    public const string Windows_Mono_SuggestionWin3 = "\n\n请尽可能的详述您所遇到的BUG，并留下您的QQ号，方便联系";
    public const string Windows_Mono_SuggestionWin4 = "[fff9e4]{0}[-] [b5f954]获得了[-]";
    /// <summary>
    /// The four tier labels with colons run from highest to lowest, while
    /// Windows_Mono_SynchPvp_HighLadderRankInfo1 to 4 list the same tiers lowest first and without
    /// colons.
    /// </summary>
    public const string Windows_Mono_SynchPvp_FairRuleWin1 = "传说组：";
    public const string Windows_Mono_SynchPvp_FairRuleWin2 = "黄金组：";
    public const string Windows_Mono_SynchPvp_FairRuleWin3 = "白银组：";
    public const string Windows_Mono_SynchPvp_FairRuleWin4 = "青铜组：";
    public const string Windows_Mono_SynchPvp_HighLadderLastRankInfo1 = "[521a04]{0}：[-]{1}";
    public const string Windows_Mono_SynchPvp_HighLadderLastRankInfo2 = "虛位以待";
    public const string Windows_Mono_SynchPvp_HighLadderLineupWin1 = "正在等待对方进入";
    /// <summary>
    /// {0} is the remaining pick time text.
    /// </summary>
    public const string Windows_Mono_SynchPvp_HighLadderLineupWin2 = "剩余选人时间：{0}";
    public const string Windows_Mono_SynchPvp_HighLadderLineupWin3 = "正在等待对方选人";
    public const string Windows_Mono_SynchPvp_HighLadderLineupWin4 = "自动选择英雄";
    public const string Windows_Mono_SynchPvp_HighLadderLineupWin5 = "确定选择此英雄吗";
    public const string Windows_Mono_SynchPvp_HighLadderRankInfo1 = "青铜组";
    public const string Windows_Mono_SynchPvp_HighLadderRankInfo2 = "白银组";
    public const string Windows_Mono_SynchPvp_HighLadderRankInfo3 = "黄金组";
    public const string Windows_Mono_SynchPvp_HighLadderRankInfo4 = "传说组";
    /// <summary>
    /// Windows_Mono_SynchPvp_HighLadderResultWin1 writes a plus sign before {0} and
    /// Windows_Mono_SynchPvp_HighLadderResultWin2 does not, so a negative score passed to the first
    /// would show as "+-5".
    /// </summary>
    public const string Windows_Mono_SynchPvp_HighLadderResultWin1 = "[ffeba7]积分：[-][fff6d7]+{0}[-]";
    public const string Windows_Mono_SynchPvp_HighLadderResultWin2 = "[ffeba7]积分：[-][fff6d7]{0}[-]";
    public const string Windows_Mono_SynchPvp_HighLadderResultWin3 = "[ffeba7]荣誉：[-][fff6d7]+{0}[-]";
    public const string Windows_Mono_SynchPvp_HighLadderWin1 = "您当前没有排名！";
    public const string Windows_Mono_SynchPvp_HighLadderWin2 = "本届排行";
    public const string Windows_Mono_SynchPvp_HighLadderWin3 = "我的排名";
    public const string Windows_Mono_SynchPvp_SynchPvpWin1 = "活动未开始";
    public const string Windows_Mono_SystemCtrlWin1 = "用户中心";
    /// <summary>
    /// Settings messages; Windows_Mono_SystemCtrlWin4 and Windows_Mono_SystemCtrlWin5 cover empty
    /// account and empty password.
    /// </summary>
    public const string Windows_Mono_SystemCtrlWin2 = "摇杆操作模式下，不能启用自动反击";
    public const string Windows_Mono_SystemCtrlWin3 = "在战斗中不能切换操作方式";
    public const string Windows_Mono_SystemCtrlWin4 = "账号不能为空";
    public const string Windows_Mono_SystemCtrlWin5 = "密码不能为空";
    /// <summary>
    /// Tags are nested: an outer tag wraps the question, each argument sits in an inner pair, and
    /// the final [-][-] closes the inner tag and then the outer one.
    /// </summary>
    public const string Windows_Mono_TalentWin1 = "[ffeba7]是否确定要卸下[fef6dc]{0}[-]的[fef6dc]{1}？[-][-]";
    public const string Windows_Mono_TalentWin2 = "[ffeba7]是否确定要为[fef6dc]{0}[-]选择[fef6dc]{1}？[-][-]";
    public const string Windows_Mono_TalentWin3 = "请先选择天赋技能";
    /// <summary>
    /// {0} is a talent type name inside full-width parentheses.
    /// </summary>
    public const string Windows_Mono_TalentWin4 = "（{0}天赋）";
    public const string Windows_Mono_Task_TaskGeneralUnit1 = "前往";
    public const string Windows_Mono_Task_TaskMonthlyTicketUnit1 = "超值月卡";
    /// <summary>
    /// The 100 diamonds appear both in the text and in Windows_Mono_Task_TaskMonthlyTicketUnit3 as
    /// literal values.
    /// </summary>
    public const string Windows_Mono_Task_TaskMonthlyTicketUnit2 = "月卡特权，每日免费领取100钻石";
    public const string Windows_Mono_Task_TaskMonthlyTicketUnit3 = "×100";
    public const string Windows_Mono_Task_TaskMonthlyTicketUnit4 = "今天已领，剩余{0}天";
    public const string Windows_Mono_Task_TaskMonthlyTicketUnit5 = "未购买";
    /// <summary>
    /// The buy prompts use the token scheme; Windows_Mono_Task_TaskPath2 has all three tokens.
    /// </summary>
    public const string Windows_Mono_Task_TaskPath1 = "是否花费||cost||购买||num||点体力？（今日已购买||times||次）";
    public const string Windows_Mono_Task_TaskPath2 = "是否花费||cost||购买||num||次竞技场挑战次数？（今日已购买||times||次）";
    /// <summary>
    /// Each BuyTips template leaves {0} for a verb before "VIP", such as Windows_Mono_GoldCritWin2,
    /// and names a different purchase type; some end with a question mark and some do not.
    /// </summary>
    public const string Windows_Mono_Tips_BuyTipsWin1 = "体力购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin2 = "精力购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin3 = "精英副本购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin4 = "竞技场购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin5 = "战歌峡谷购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin6 = "扫荡购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin7 = "技能点购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin8 = "中立商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin9 = "神秘商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin10 = "野外商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin11 = "声望商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin12 = "功勋商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin13 = "运值商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin14 = "公平竞技商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin15 = "天梯商店购买次数不足，是否{0}VIP购买更多次数";
    /// <summary>
    /// The generic variant, with an ASCII comma after the first clause.
    /// </summary>
    public const string Windows_Mono_Tips_BuyTipsWin16 = "购买次数不足,是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_BuyTipsWin17 = "公会商店购买次数不足，是否{0}VIP购买更多次数";
    public const string Windows_Mono_Tips_BuyTipsWin18 = "噩梦副本购买次数不足，是否{0}VIP购买更多次数？";
    public const string Windows_Mono_Tips_LineupTipsWin1 = "出击阵容：";
    public const string Windows_Mono_Tips_LineupTipsWin2 = "拥有英雄：";
    public const string Windows_Mono_Tips_LineupTipsWin3 = "战斗力：";
    /// <summary>
    /// Windows_Mono_Tips_SkillTipsWin1 and Windows_Mono_Tips_SkillTipsWin2 label active and passive
    /// skills; Windows_Mono_Tips_SkillTipsWin3 wraps a kind into "{0}技能".
    /// </summary>
    public const string Windows_Mono_Tips_SkillTipsWin1 = "主动";
    public const string Windows_Mono_Tips_SkillTipsWin2 = "被动";
    public const string Windows_Mono_Tips_SkillTipsWin3 = "{0}技能";
    /// <summary>
    /// Two arguments: the required strengthen level inside the tag, then the description on the
    /// next line.
    /// </summary>
    public const string Windows_Mono_Tips_SkillTipsWin4 = "[ff0000]英雄強化到{0}后开放[-]\n{1}";
    /// <summary>
    /// Description in {0} and upgrade effect in {1}, each preceded by a tagged heading and
    /// separated by \n.
    /// </summary>
    public const string Windows_Mono_Tips_SkillTipsWin5 = "[b7a383]描述：[-]\n{0}\n[b7a383]升级效果[-]：\n{1}";
    /// <summary>
    /// {0} supplies the action, so Utils_TipsUtils2 as the argument gives "点击任意位置关闭".
    /// </summary>
    public const string Windows_Mono_Tips_TextTipsWin1 = "点击任意位置{0}";
    public const string Windows_Mono_TouchDragRotate1 = "球面区域角：{0}";
    public const string Windows_Mono_Treasure_AttackContrastWin1 = "夺取技能碎片成功";
    public const string Windows_Mono_Treasure_AttackContrastWin2 = "没有抢到技能碎片";
    public const string Windows_Mono_Treasure_AttackContrastWin3 = "虽然失败了，可还是有奖励哦";
    public const string Windows_Mono_Treasure_TreasureInfo1 = "抢夺";
    /// <summary>
    /// Four probability captions, each with its own complete tag pair.
    /// </summary>
    public const string Windows_Mono_Treasure_TreasurePlayer1 = "[ffdc51]高概率[-]";
    public const string Windows_Mono_Treasure_TreasurePlayer2 = "[a7fff8]较高概率[-]";
    public const string Windows_Mono_Treasure_TreasurePlayer3 = "[b5ffa7]一般概率[-]";
    public const string Windows_Mono_Treasure_TreasurePlayer4 = "[ffffff]低概率[-]";
    /// <summary>
    /// Only ||cost|| and ||num|| tokens; Windows_Mono_Treasure_TreasureWin2 has just ||cost|| and a
    /// literal 5-hour shield.
    /// </summary>
    public const string Windows_Mono_Treasure_TreasurePlayer5 = "是否花费||cost||购买||num||点精力？";
    public const string Windows_Mono_Treasure_TreasureWin1 = "[fff4d1]护盾时间 [-][a6e542]{0}[-]";
    public const string Windows_Mono_Treasure_TreasureWin2 = "是否花费||cost||购买5小时夺宝护盾";
    public const string Windows_Mono_Treasure_TreasureWin3 = "[a6e542]可合成[-]";
    /// <summary>
    /// Has a placeholder for the book ID but none for the fragment ID, so the fragment ID has to be
    /// appended after formatting.
    /// </summary>
    public const string Windows_Mono_Treasure_TreasureWin4 = "技能书ID：{0} 碎片ID：";
    public const string Windows_Mono_Treasure_TreasureWin5 = "碎片不足哦，亲";
    /// <summary>
    /// Price and monthly ticket texts, each taking one number.
    /// </summary>
    public const string Windows_Mono_Vip_RechargeItem1 = "{0}元";
    public const string Windows_Mono_Vip_RechargeItem2 = "月票剩余{0}次，是否续费";
    public const string Windows_Mono_Vip_RechargeItem3 = "月票剩余{0}次";
    /// <summary>
    /// Recharge status messages, all fixed.
    /// </summary>
    public const string Windows_Mono_Vip_RechargeWin1 = "您的VIP等级已经升到最高级了";
    public const string Windows_Mono_Vip_RechargeWin2 = "特权";
    public const string Windows_Mono_Vip_RechargeWin3 = "正在购买中，请稍候！";
    public const string Windows_Mono_Vip_RechargeWin4 = "VIP月票";
    public const string Windows_Mono_Vip_RechargeWin5 = "支付完成，请稍候";
    public const string Windows_Mono_Vip_RechargeWin6 = "支付失败";
    public const string Windows_Mono_Vip_RechargeWin7 = "交易已取消";
    /// <summary>
    /// Uses \n line breaks, including an empty line before the parenthesised tip.
    /// </summary>
    public const string Windows_Unit_ExpBar1 = "英雄经验已满，提高军团等级\n后可继续升级\n\n（日常任务可快速提高军团等级）";
    public const string Windows_Unit_ExpBar2 = "经验已满";
    /// <summary>
    /// The space after the plus sign is part of the value, so 50 gives "EXP：+ 50".
    /// </summary>
    public const string Windows_Unit_ExpBar3 = "EXP：+ {0}";
    /// <summary>
    /// Reward names from Windows_Unit_RewardIcon1 to 6 and descriptions from 7 to 14, all without
    /// placeholders.
    /// </summary>
    public const string Windows_Unit_RewardIcon1 = "英雄经验";
    public const string Windows_Unit_RewardIcon2 = "声望";
    public const string Windows_Unit_RewardIcon3 = "军团经验";
    public const string Windows_Unit_RewardIcon4 = "体力";
    public const string Windows_Unit_RewardIcon5 = "精力";
    public const string Windows_Unit_RewardIcon6 = "功勋";
    public const string Windows_Unit_RewardIcon7 = "刀塔大陆的普通货币";
    public const string Windows_Unit_RewardIcon8 = "刀塔大陆的贵族货币";
    public const string Windows_Unit_RewardIcon9 = "刀塔大陆英雄们的等级经验";
    public const string Windows_Unit_RewardIcon10 = "这是英雄们在竞技场的荣耀证明";
    public const string Windows_Unit_RewardIcon11 = "体力值";
    public const string Windows_Unit_RewardIcon12 = "精力值";
    public const string Windows_Unit_RewardIcon13 = "这是英雄们在战歌峡谷的战斗功勋";
    public const string Windows_Unit_RewardIcon14 = "神秘物品";
    /// <summary>
    /// {0} is the VIP level, so 3 gives "V3双倍".
    /// </summary>
    public const string Windows_Unit_SignIcon1 = "V{0}双倍";
    /// <summary>
    /// Guild battle refusals, each a fixed message.
    /// </summary>
    public const string GUILD_TUITU_TIPS1 = "战斗剩余时间为0";
    public const string GUILD_TUITU_TIPS2 = "Boss已经被击杀";
    public const string GUILD_TUITU_TIPS3 = "还没到战斗时间";
    public const string GUILD_TUITU_TIPS4 = "英雄不合法";
    public const string GUILD_TUITU1 = "[ffeba7]BOSS名称：[-]{0}";
    public const string GUILD_TUITU2 = "[ffeba7]BOSS等级：[-]{0}";
    /// <summary>
    /// Two arguments, current then maximum boss life.
    /// </summary>
    public const string GUILD_TUITU3 = "[ffeba7]BOSS生命：[-]{0}/{1}";
    /// <summary>
    /// The 21-to-22 hour window is literal text with tagged numbers.
    /// </summary>
    public const string GUILD_TUITU4 = "[d2a157]开启时间：每日[fee4bd]21[-]点~[fee4bd]22[-]点[-]";
    public const string GUILD_TUITU5 = "[d2a157]我的剩余时间：[-][fee4bd]{0}秒[-]";
    /// <summary>
    /// Altar and diamond shortage messages are fixed text.
    /// </summary>
    public const string ALTAR_VIPLV_NOT_ENOUGH = "VIP等级不够";
    public const string ALTAR_CONFIG_NOT_FOUND = "祭坛配置缺失";
    public const string ALTAR_NOT_IN_TIME = "不在祭坛活动时间内";
    public const string DIAMOND_NOT_ENOUGH = "钻石不足";
    public const string REWARD_ICON_TEXT1 = "荣誉点";
    public const string REWARD_ICON_TEXT2 = "威望值";
    public const string REWARD_ICON_TEXT3 = "军功";
    /// <summary>
    /// REBORN_CONDITION_LEVEL takes a level; the two phase conditions are fixed text, and PHASE1
    /// uses the Roman numeral Ⅱ where PHASE2 uses "+1".
    /// </summary>
    public const string REBORN_CONDITION_LEVEL = "等级：{0}级";
    public const string REBORN_CONDITION_PHASE1 = "进阶：紫色Ⅱ";
    public const string REBORN_CONDITION_PHASE2 = "进阶：金色+1";
    public const string REBORN_SUCCESS = "转生成功";
    public const string REBORN_FAIL = "英雄条件不满足";
    public const string REBORN_FAIL_HERO = "只有英雄才能转生";
    public const string REBORN_FAIL_LEVEL = "玩家等级不够或英雄装备升阶等级不满足";
    public const string REBORN_FAIL_STAR = "英雄星级不满足转生条件";
    public const string REBORN_FAIL_STONE = "转生石数量不够";
    public const string REBORN_TOP_LEVEL = "英雄已转生";
    public const string REBORN_SHOW_REWARD = "返还以下道具，左右滑动查看";
    /// <summary>
    /// Title lookup failures, fixed text.
    /// </summary>
    public const string TITLE_TIPS1 = "称号不存在";
    public const string TITLE_TIPS2 = "称号未获取";
    /// <summary>
    /// The four type captions match the four spirit categories listed in the overview window
    /// captions.
    /// </summary>
    public const string MiraculousType1 = "武器";
    public const string MiraculousType2 = "饰品";
    public const string MiraculousType3 = "防具";
    public const string MiraculousType4 = "鞋子";
    public const string MiraculousText1 = "神装不能为空";
    public const string MiraculousText2 = "装备类型：";
    public const string MiraculousText3 = "使用者：";
    public const string MiraculousText4 = "更换";
    /// <summary>
    /// {0} is the hero currently using the item.
    /// </summary>
    public const string MiraculousText5 = "该装备正被{0}所使用";
    /// <summary>
    /// Three arguments: the item, the hero it comes from, then the hero it goes to.
    /// </summary>
    public const string MiraculousText6 = "是否确定要更换装备？这个操作会将{0}从{1}身上卸下并穿戴到{2}身上";
    public const string MiraculousText7 = "已用";
    public const string MiraculousText8 = "已满";
    public const string MiraculousText9 = "这件神装不能再继续强化了";
    public const string MiraculousText10 = "本次转移将消耗";
    public const string MiraculousText11 = "没有可以被转移的神装";
    public const string MiraculousText12 = "请先选择目标神装";
    public const string MiraculousText13 = "不能把强化等级转移到目标神装";
    /// <summary>
    /// Confirms a transfer onto a target whose strengthen level is not zero.
    /// </summary>
    public const string MiraculousText14 = "转移目标装备强化等级不为0！是否继续转移？";
    /// <summary>
    /// {0} is the missing resource's name, such as GOLD or DIAMOND.
    /// </summary>
    public const string MiraculousText15 = "{0}不足，是否前往商城购买？";
    /// <summary>
    /// GUIDE_BATTLE_NIGHTMARE1 and GUIDE_BATTLE_NIGHTMARE2 closely follow Guide_GuideNewEquip21 and
    /// 22 in wording; GUIDE_MIRA_EQUIP1 and 2 repeat Guide_GuideNewEquip1 and 2 exactly, yet each
    /// is a separate constant.
    /// </summary>
    public const string GUIDE_BATTLE_NIGHTMARE1 = "透过地之裂隙，神界的真实装备散落在关卡之中，被一群依附神力的怪物所守护着……";
    public const string GUIDE_BATTLE_NIGHTMARE2 = "不同的关卡中分散着不同品质的神装，若能收集起来，定能发挥出他们真正的实力！";
    public const string GUIDE_MIRA_EQUIP1 = "为了抵抗大妖王，神界将真实装备悄悄地绕过寒冰王座放到了刀塔大陆";
    public const string GUIDE_MIRA_EQUIP2 = "现在，选择一个英雄，为他装备一件神装吧！";
    public const string GUIDE_MIRA_COMPOUND1 = "低品质的神装可以在熔炉内锻造成高品质的神装！";
    public const string DailyTaskWinText1 = "未到领奖时间！";
    public const string DailyTaskWinText2 = "可领取强化石数量：";
    /// <summary>
    /// Four arguments in days, hours, minutes, seconds order, all inside one tag pair.
    /// </summary>
    public const string DailyTaskWinText3 = "[fff9d5]领取倒计时：[-][a6e542]{0}天{1}小时{2}分{3}秒[-]";
    public const string MY_CHAT_SYSTEM = "系统";
    /// <summary>
    /// Three placeholders joined by colons with no format specifier, so the integers 1, 5 and 9
    /// appear as "1:5:9"; two-digit fields have to be passed as already formatted text.
    /// </summary>
    public const string MiraculousShop1 = "离开时间：[9d0202]{0}:{1}:{2}[-]";
}
