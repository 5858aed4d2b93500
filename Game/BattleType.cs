/// <summary>
/// Five battle kinds valued 0 to 4; Level aliases LEVEL_BATTLE.
/// </summary>
public enum BattleType
{
    LEVEL_BATTLE,
    INFINITE,
    PVP,
    TREASURE,
    SYNPVP,
    Level = LEVEL_BATTLE
}
