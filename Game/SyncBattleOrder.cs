/*
 * Holds one snapshot of player battle input: a skill id, a normal-attack flag, a joystick
 * direction, whether the joystick is held, and a swap target id.
 */
using UnityEngine;

public class SyncBattleOrder
{
    public int skillId;
    public bool normalAttack;
    public Vector2 joystickDirection;
    public bool inJoystick;
    public string swapId = string.Empty;

    public SyncBattleOrder(int _skillId, bool _normalAttack, Vector2 _joystickDirection, bool _inJoystick, string _swapId)
    {
        skillId = _skillId;
        normalAttack = _normalAttack;
        joystickDirection = _joystickDirection;
        inJoystick = _inJoystick;
        swapId = _swapId;
    }

    public SyncBattleOrder Clone()
    {
        // Vector2 is a struct and strings are immutable, so the clone shares no mutable state with
        // the original.
        return new SyncBattleOrder(skillId, normalAttack, joystickDirection, inJoystick, swapId);
    }
}
