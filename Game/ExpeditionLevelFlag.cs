/// <summary>
/// Expedition modes, the keys of base_expedition.
/// </summary>
public enum ExpeditionLevelFlag
{
    LEVEL_GUARD = 10,
    LEVEL_SQUIRE = 41,
    LEVEL_KNIGHT = 61,
}
