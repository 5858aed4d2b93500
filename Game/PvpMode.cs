/// <summary>
/// The camp of the local side in a synchronised PvP battle.
/// </summary>
public enum PvpMode
{
    On = 1,
}
