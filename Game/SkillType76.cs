/*
 * Sweeps a hit area forward in a straight line. Init records the caster's position and facing,
 * then a periodic timer calls OnCreatCollider a configured number of times. Each call steps the
 * point along the facing, replaces the previous collider and spawns point-following effects there.
 * KillSkill deactivates the timer before base cleanup, and the per-target effect is suppressed by
 * an empty override.
 */
using UnityEngine;

public class SkillType76 : SkillTypeMany
{
    public SkillType76(int skillId, RoleBase role, RoleBase target)
           : base(skillId, role, target)
    {

    }

    private float _colliderSpacing;
    private float _colliderDelay;
    private int _colliderCount;
    private float _colliderDirctionY;
    private PeriodicTimer _periodicTimer;
    override public void Init()
    {
        base.Init();
        _colliderSpacing = GameConfig.skills[Id].other_params[0];
        _colliderDelay = GameConfig.skills[Id].other_params[1];

        _colliderCount = (int)GameConfig.skills[Id].other_params[2];
        _activePosition = _role.GameView.transform.position;
        _colliderDirctionY = _role.GameView.transform.rotation.eulerAngles.y;

        // Param 0 is the step spacing, param 1 the delay between steps and param 2 the number of
        // steps the timer runs.
        _periodicTimer = new PeriodicTimer(0, OnCreatCollider, _colliderDelay, 1, _colliderCount, true);
    }

    private void OnCreatCollider()
    {
        //差值
        _activePosition.x += (float)System.Math.Sin(_colliderDirctionY / 180 * System.Math.PI) * _colliderSpacing;
        _activePosition.z += (float)System.Math.Cos(_colliderDirctionY / 180 * System.Math.PI) * _colliderSpacing;
        // Only one collider exists at a time; the previous step's collider is destroyed before the
        // new one is made.
        if (_collider != null)
        {
            _collider.Destroy();
        }
        CreatCollider();

        int[] effectIds = GameConfig.skills[Id].effect_target;
        if (effectIds != null && effectIds.Length > 0)
        {
            for (int i = 0; i < effectIds.Length; ++i)
            {
                int resId = effectIds[i];
                if (GameConfig.effects[resId].type == (int)EffectType.ET_FOLLOW_POINT)
                {
                    EffectShowBase effectShow = EffectManager.CreateEffect(resId, null, _activePosition);
                    // Only effects with time 0 are kept in _effects; timed ones are not tracked
                    // here.
                    if (GameConfig.effects[effectIds[i]].time == 0)
                    {
                        _effects.Add(effectShow);
                    }
                }
            }
        }
    }

    override protected void CreatCollider()
    {
        _unit_of_skills skillData = GameConfig.skills[Id];
        float[] skillArea = skillData.area;
        float[] arae = { _radius * 2 };
        ColliderType colliderType = ColliderType.ROUND;

        // A positive radius wins and gives a round collider of diameter 2 × radius. Otherwise a
        // non-empty area array gives a rectangle, and with neither no collider is created.
        if (_radius > 0 || (skillArea != null && skillArea.Length > 0))
        {
            if (_radius > 0)
            {
                arae = new float[] { _radius * 2 };
                colliderType = ColliderType.ROUND;
            }
            else if (skillArea != null && skillArea.Length > 0)
            {
                arae = skillArea;
                colliderType = ColliderType.RECTANGLE;
            }
            _collider = new EffectColliderStand(_activePosition, 0f, colliderType, new Quaternion(), arae);
            _collider.EnterFunc = new GameEvent.EffectTriggerEnter(TriggerEnter);
            _collider.ExitFunc = new GameEvent.EffectTriggerExit(TriggerExit);
            _collider.Start();
        }

    }

    override public void PlayTargetEffect(RoleBase target)
    {

    }

    override public void KillSkill(bool isDie)
    {
        if (_periodicTimer != null)
        {
            _periodicTimer._active = false;
        }

        base.KillSkill(isDie);
    }
}
