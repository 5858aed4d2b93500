/// <summary>
/// HIGH_LADDER and FAIR_PVP are the SynchPvpWin.SynchPvpType modes (1 ladder, 2 fair). The others
/// are lineup ids in a hero's in_war_list, in the order of the tags shown for them.
/// </summary>
public enum PvpType
{
    HIGH_LADDER = 1,
    FAIR_PVP = 2,
    P1v1 = 1,
    ATTACK = 2,
    DEFENSE = 3,
    CRUSADE = 4,
}
