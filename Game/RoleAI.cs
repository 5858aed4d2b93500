/*
 * A generic AI for a role type T. It holds the objects in view keyed by id, the chosen target or
 * move point, and the skill ids. GetAICommand turns the current state into a ControllerInput on
 * each call. Inside the class, T is the role type parameter, which hides the file's alias of the
 * same name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using T = System.Single;

public class RoleAI<T> : AIBase where T : RoleBase
{
    public T _role;

    /// <summary>
    /// Keyed by object Id, the same key that Leave removes by.
    /// </summary>
    public Dictionary<int, ObjectBase> _targetsInHD;
    public ObjectBase _target;
    public Vector3 _targetVector;
    public RoleBase _forceTarget;

    /// <summary>
    /// Maps state codes to behavior names, with automatic move sharing move_behavior. A state
    /// missing here makes GetAICommand's lookup throw.
    /// </summary>
    protected Dictionary<int, string> _stateToBehavior;

    public int _skillId;
    protected int _skillOnGoing;

    //--------------------------------------------------------------------
    protected RoleAI()
    {
        _targetsInHD = new Dictionary<int, ObjectBase>();
        _stateToBehavior = new Dictionary<int, string>();
        _stateToBehavior[SM_STATE_IDLE] = "idle_behavior";
        _stateToBehavior[SM_STATE_MOVE] = "move_behavior";
        _stateToBehavior[SM_STATE_ATTACK] = "attack_behavior";
        _stateToBehavior[SM_STATE_SKILL] = "skill_behavior";
        _stateToBehavior[SM_STATE_MOVE_AUTO] = "move_behavior";

        _skillId = (int)SkillId.SKILL_NONE;
        _skillOnGoing = (int)SkillId.SKILL_NONE;
    }

    public virtual void GoIntoView(ObjectBase role) { }

    public virtual void Leave(ObjectBase role)
    {
        _targetsInHD.Remove(role.Id);
    }

    /// <summary>
    /// First prunes dead or inactive entries from the front of the enumeration. Then it returns the
    /// first entry, in dictionary order, that is alive, not hiding and targetable, or null if there
    /// is none.
    /// </summary>
    protected virtual ObjectBase GetATarget()
    {
        Dictionary<int, ObjectBase>.Enumerator target = new Dictionary<int, ObjectBase>.Enumerator();

        if (_targetsInHD.Count > 0)
        {
            target = _targetsInHD.GetEnumerator();
            target.MoveNext();

            while (_targetsInHD.Count > 0 && target.Current.Value.isDeadOrInactive)
            {
                _targetsInHD.Remove(target.Current.Key);
                target = _targetsInHD.GetEnumerator();
                target.MoveNext();
            }
        }

        if (_targetsInHD.Count > 0)
        {
            foreach (KeyValuePair<int, ObjectBase> entity in _targetsInHD)
            {
                ObjectBase obj = entity.Value;
                if (!obj.isDeadOrInactiveOrHiding && obj.CanBeTarget)
                    return entity.Value;
            }
        }


        return null;
    }

    public virtual ControllerInput GetAICommand()
    {
        if (_currentState == SM_STATE_MOVE_AUTO)
        {
            // Automatic moves always go toward _targetVector with no target and no skill.
            return new ControllerInput(_stateToBehavior[_currentState], null, _targetVector, (int)SkillId.SKILL_NONE, (int)SkillId.SKILL_NONE);
        }
        else
        {
            if (_target != null)
            {
                // A target whose GameView is gone is cleared, and an idle command at the last move
                // point is sent instead.
                if (_target.GameView != null)
                {
                    return new ControllerInput(_stateToBehavior[_currentState], _target, _target.GameView.transform.position, _skillId, _skillOnGoing);
                }
                else
                {
                    _target = null;
                    return new ControllerInput("idle_behavior", null, _targetVector, _skillId, _skillOnGoing);
                }
            }
            else
            {
                return new ControllerInput(_stateToBehavior[_currentState], null, _targetVector, _skillId, _skillOnGoing);
            }
        }
    }

    public virtual void EndSkill()
    {
        _skillOnGoing = 0;
    }

    public virtual void CleanTargets()
    {
        _targetsInHD.Clear();
        _target = null;
    }

    public virtual void BeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp) { }

    public virtual void ReleaseSkill()
    {
        // Clearing the pending skill is what lets MobaMonsterAI's skill state fall through to
        // checking _skillOnGoing.
        _skillId = (int)SkillId.SKILL_NONE;
    }
}
