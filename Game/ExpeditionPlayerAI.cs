/*
 * An auto-playing player AI that cycles through the role's active skills in list order and always
 * moves toward the expedition target position.
 */
using System;
using UnityEngine;

using T = System.Single;

public class ExpeditionPlayerAI : PlayerAI
{
    int _skillIndex;

    //-----------------------------------------------------
    public ExpeditionPlayerAI(PlayerRole role)
        :
        base(role, true)
    {
        _skillIndex = 0;
    }

    protected override void UpdateState(int state)
    {
        base.UpdateStateAuto(state);
    }

    public override int CalculateSkillStateAuto(int state)
    {
        if (_role.ActiveSkillIds.Count == 0)
            return state;

        // A new skill is picked only when none is pending. The index wraps to 0 once it passes the
        // end, so with 3 skills it runs 0, 1, 2, 0.
        if (_skillId == (int)SkillId.SKILL_NONE)
        {
            if (_skillIndex >= _role.ActiveSkillIds.Count)
            {
                _skillIndex = 0;
            }
            _skillId = _role.ActiveSkillIds[_skillIndex];
        }

        state =CalculateSkillState(state);

		// The index moves on only when the result is not the skill state.
		if(state != SM_STATE_SKILL)
			_skillIndex++;

		return state;
    }

	protected override int GetAutoPos(ref bool isDoor)
	{
		isDoor = true;
		_targetVector = (_role as ExpeditionPlayer).TargetPos;
        return SM_STATE_MOVE;
	}
}
