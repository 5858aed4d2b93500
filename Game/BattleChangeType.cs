/// <summary>
/// Values: PROCESS and Simple share 0, then 2 through 10, and OUT is 20.
/// </summary>
public enum BattleChangeType
{
    PROCESS,
    Simple = PROCESS,
    LevelBattleNormal = 2,
    LevelBattleElite,
    InfiniteBattle,
    Expedition,
    Snatch,
    PVP,
    CAMPAIGN,
    MOBA,
    GUILDTUITU,
    OUT = 20,
}
