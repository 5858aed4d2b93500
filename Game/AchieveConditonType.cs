/// <summary>
/// String keys for achievement condition kinds: first the action conditions, then the reward
/// conditions whose values end in _reward. Each const value is copied into any code that reads it
/// at compile time, so changing a value means rebuilding those callers. Compiled code holds only
/// the string value, never the constant's name.
/// </summary>
public static class AchieveConditonType
{
     /// <summary>
    /// 战场胜利
    /// </summary>
    public const string BATTLEFIELD = "battlefield";
    public const string BATTLEFIELD_ELITE = "battlefield_elite";
    public const string BATTLE = "battle";          //普通战役
    public const string BUY_ENERGY = "buy_energy";
    public const string FRIENDS_GIFT = "friends_gift";
    public const string BATTLE_ELITE = "battle_elite"; //精英战役
    public const string ARENA = "arena";
    public const string ARENA_WIN = "arena_win";
    public const string FIGHT_BUY = "fight_buy";//战功购买
    public const string SHOP_BOX = "shop_box";
    public const string BUDDY = "buddy";
    public const string ADVANCEMENT = "advancement";
    public const string ENCHANTED = "enchanted";
    public const string EQUIPMENT = "equipment";
    public const string ENCHANTING = "enchanting";
    public const string STRENGTHEN = "strengthen";
    public const string SHOPPING = "shopping";
    public const string PILLAGE = "pillage";
    /// <summary>
    /// The constant name drops the underscore but the value keeps it: buy_gold.
    /// </summary>
    public const string BUYGOLD = "buy_gold";// 购买金币
    public const string BATTLESTICK = "battle_stick";
    public const string YUANZHENG = "yuanzheng";
    public const string PLAYER_LEVEL = "player_level";
    public const string PAY = "pay"; 
    public const string VIP = "vip";
    public const string COST = "cost";
    public const string GET_MINE = "get_mine";
    public const string EXPEDITION = "expedition";
    /// <summary>
    /// The value is warsong, not infinite, so data must say warsong to match this key.
    /// </summary>
    public const string INFINITE = "warsong";     //无尽试炼
    public const string MINING = "mining";      //开矿
    public const string CAMPAIGN1 = "campaign1";
    public const string CAMPAIGN2 = "campaign2";
    public const string CAMPAIGN3 = "campaign3";

    public const string ARENA_REWARD = "arena_reward";
    public const string BATTLE_REWARD = "battle_reward";
    public const string BATTLE_JINGYING_REWARD = "battle_jingying_reward";
    /// <summary>
    /// Likewise stored as warsong_reward rather than infinite_reward.
    /// </summary>
    public const string INFINITE_REWARD = "warsong_reward";     //无尽试炼
    public const string CAMPAIGN_REWARD = "campaign_reward";
    public const string MINING_REWARD = "mining_reward";      //开矿
    public const string SKILL_REWARD = "skill_reward";
    /// <summary>
    /// Listed after the reward keys, but its value has no _reward suffix.
    /// </summary>
    public const string BATTLEFIELD_NIGHTMARE = "battlefield_nightmare";
}
