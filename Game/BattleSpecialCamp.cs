/// <summary>
/// Camp 1 is the player's side and camp 2 the enemy's, as ObjectBase.Camp holds them.
/// </summary>
public enum BattleSpecialCamp
{
    PLAYER = 1,
    ENEMY = 2,
}
