/*
 * Player AI for synchronized PvP that ignores hits and takes stick input only for the local
 * player's own fighting hero. The attack button picks a target when needed and ends any skill.
 * Stick input becomes a direction relative to the camera. Releasing the stick makes the controller
 * sync the stick position once. GetOneTarget returns the current target, or the first enemy whose
 * only blocker is distance.
 */
using UnityEngine;
using static GameConfig;
using System.Collections.Generic;

public class SyncPvpAI : PlayerAI
{

    public SyncPvpAI(PlayerRole role, bool autoSkill)
        : base(role, autoSkill)
    {
    }


    public int SkillOnGoing
    {
        get
        {
            return _skillOnGoing;
        }
        set
        {
            _skillOnGoing = value;
        }
    }

    /// <summary>
    /// True while the stick is held, so the sync on release runs once per push.
    /// </summary>
    private bool _isJoying = false;
    /// <summary>
    /// Incoming hits do nothing for this AI.
    /// </summary>
    public override void BeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
    {
        return;
    }

    public override void SetPlayerStickInput(bool normalAttack, bool onStick, Vector2 stick)
    {
        if(!SyncPvpData.IsOwnFightingHero(_role))
            return;
        
        if (normalAttack)
        {
            if (_target == null || _target.isDeadOrInactiveOrHiding)
            {
                _target = GetATargetAuto();
            }
            this._skillId = 0;
            this.EndSkill();
        }

        if (onStick && (stick.x != 0 || stick.y != 0))
        {
            // calculate action direction 
            Vector3 cameraAngle = SceneController._nowSceneManager._roleCamera.CameraOffset;
            // Adds a half turn and the camera offset's angle to the stick angle, e.g. stick angle
            // 0 with camera angle 0 gives PI, then builds a unit vector from the result.
            float angle = VectorUtils.ConvertPositionToAngleDistance2D(stick).x
            + Mathf.PI + VectorUtils.ConvertPositionToAngleDistance(cameraAngle).x;
            this._stick = VectorUtils.ConvertAngleDistanceToPos2D(new Vector2(angle, 1));
            // Moving without attacking drops the target.
            if (!normalAttack)
                this._target = null;
            this._skillId = 0;
            this.EndSkill();
            _isJoying = true;
        }
        else
        {
            if (_isJoying)
            {
                (_role.Controller as SyncPlayerController).SyncStickPosition();
                _isJoying = false;
            }
            this._stick = default(Vector2);
        }
    }

    public ObjectBase GetOneTarget(int skillId)
    {

        // Skills that don't need a target always get null.
        if (SkillManager.Need(skillId) == SkillManager.NeedEnum.target)
        {
            if (this._target == null || this._target.isDeadOrInactiveOrHiding)
            {
                List<ObjectBase> targetList = MyScene.GetInstance().NowBattleScene.GetEnemies(this._role);
                if (targetList.Count == 0)
                {
                    return null;
                }
                else
                {
                    foreach (ObjectBase target in targetList)
                    {
                        int canSkill = this._role.CanSkill(skillId, target, _targetVector);
                        // Masking out targetOutOfDistance accepts enemies that are only too far
                        // away; any other CanSkill code rules the enemy out.
                        if ((canSkill & ~SkillManager.CanSkillCode.targetOutOfDistance) == 0)
                        {
                            return target;
                        }
                    }
                }
            }
            else
            {
                return this._target;
            }
        }

        return null;
    }
}
