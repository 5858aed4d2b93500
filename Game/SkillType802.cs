/*
 * Makes the caster leap through a zigzag of points to a spot ahead. Init samples an end point on
 * the NavMesh in the facing direction, and CalculateStands lays intermediate points alternating
 * between two lines parallel to the path. Jump, Arrive and NextJump then chain one push per point
 * with a short pause between leaps. Counters raised in Init block attacking, moving and casting
 * and grant immunity until RealKillSkill lowers them. A 1.5 s timer ends the skill through
 * ForceStopSkill if the chain is still running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillType802 : SkillTypeMany
{
    public SkillType802(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
        // With _areaTarget set to the caster, TriggerEnter's UpdateTargetArea branch runs only
        // when the target is the caster as well.
        _areaTarget = _role;
    }

    protected List<Vector3> _points;

    protected int _nowJumpingIdx;
    private List<EffectShowBase> _otherEffects;
    override public void Init()
    {
        base.Init();
        _points = new List<Vector3>();
        _unit_of_skills skillUnit = GameConfig.skills[Id];
        // Param 0 is the leap length. The spot that far ahead is snapped to the nearest NavMesh
        // point within the same length, using area mask 1.
        float len = skillUnit.other_params[0];
        float forwardAngle = (float)(_role.GameView.transform.eulerAngles.y / 180 * Math.PI);
        Vector3 forwardDirectionXZ = new Vector3((float)Math.Sin(forwardAngle), 0, (float)Math.Cos(forwardAngle));
        NavMeshHit navMeshHit;
        NavMesh.SamplePosition(_role.GameView.transform.position + forwardDirectionXZ * len, out navMeshHit,
            len, 1);
        Vector3 endPos = navMeshHit.position;
        // Param 1 is the number of points and param 2 the zigzag width.
        CalculateStands((int)(skillUnit.other_params[1]), skillUnit.other_params[2],
            _role.GameView.transform.position, endPos, _points);
        _nowJumpingIdx = 0;
        _jumpEnded = false;
        // Each increment here is matched by one decrement in RealKillSkill. Arrive calls it only
        // while _jumpEnded is false, and ForceStopSkill only while _ended is false.
        ++_role.CannotAttack;
        ++_role.CannotMove;
        ++_role.CannotSkill;
        ++_role.ImmuneAllAttack;
        Jump();

        // Schedules ForceStopSkill after 1.5 s as a cap on the whole chain.
        new Timer(1.5f, ForceStopSkill, 0, false);
    }

    /**
     * 计算times个取样点,width为取样点的宽度
     */
    virtual protected void CalculateStands(int times, float width, Vector3 startPos, Vector3 endPos, List<Vector3> points)
    {
        // One point or fewer means a single leap straight to the end point.
        if (times <= 1)
        {
            points.Add(endPos);
            return;
        }
        float dz = endPos.z - startPos.z;
        float dx = endPos.x - startPos.x;
        float dxz = (float)Math.Sqrt(dz * dz + dx * dx);
        // The line through start and end in XZ is a1·x + b1·z + c = 0 with (a1, b1) = (dz, −dx).
        // Shifting c by ±width·dxz/2 moves it width/2 to each side, because the normal has length
        // dxz.
        float a1 = dz;
        float b1 = -dx;
        float c1 = endPos.x * startPos.z - endPos.z * startPos.x - width * dxz / 2;
        float c2 = endPos.x * startPos.z - endPos.z * startPos.x + width * dxz / 2;

        // The perpendiculars through the start (c3) and the end (c4) use the normal (dx, dz).
        float a2 = dx;
        float b2 = dz;
        float c3 = -a2 * startPos.x - b2 * startPos.z;
        float c4 = -a2 * endPos.x - b2 * endPos.z;

        // U1 and U2 are where the c1 side line meets the start and end perpendiculars, and V1 and
        // V2 the same for c2. Together they are the corners of a width-wide strip around the path.
        // The denominators equal −(dx² + dz²).
        Vector3 U1 = new Vector3((b2 * c1 - b1 * c3) / (a2 * b1 - a1 * b2), startPos.y, (a2 * c1 - a1 * c3) / (a1 * b2 - a2 * b1));
        Vector3 U2 = new Vector3((b2 * c1 - b1 * c4) / (a2 * b1 - a1 * b2), endPos.y, (a2 * c1 - a1 * c4) / (a1 * b2 - a2 * b1));

        Vector3 V1 = new Vector3((b2 * c2 - b1 * c3) / (a2 * b1 - a1 * b2), startPos.y, (a2 * c2 - a1 * c3) / (a1 * b2 - a2 * b1));
        Vector3 V2 = new Vector3((b2 * c2 - b1 * c4) / (a2 * b1 - a1 * b2), endPos.y, (a2 * c2 - a1 * c4) / (a1 * b2 - a2 * b1));


        List<Vector3> startList = new List<Vector3>();
        List<Vector3> endList = new List<Vector3>();
        // A coin flip picks which side the zigzag uses first.
        if (UnityEngine.Random.Range(0, 2) == 1)
        {
            startList.Add(U1);
            startList.Add(V1);
            endList.Add(U2);
            endList.Add(V2);
        }
        else
        {
            startList.Add(V1);
            startList.Add(U1);
            endList.Add(V2);
            endList.Add(U2);
        }

        for (int i = 1; i < times; ++i)
        {
            // Point i lies a fraction i/times along one side line and alternates sides with i's
            // parity. For example, times 3 gives side 1 at 1/3, side 0 at 2/3, then the end point.
            // Each point is snapped to the NavMesh within 10 units.
            Vector3 temp = startList[i % 2] * (times - i) / times + endList[i % 2] * i / times;
            NavMeshHit tempNavMeshHit;
            NavMesh.SamplePosition(temp, out tempNavMeshHit, 10f, 1);
            points.Add(tempNavMeshHit.position);
        }
        points.Add(endPos);
    }

    protected void Jump()
    {
        PlayOtherEffect();
        CreatCollider();

        float distance = Vector3.Distance(_points[_nowJumpingIdx], _role.GameView.transform.position);
        float time = 0.2f;
        // A lone leap lasts 1.2 s; each leap of a multi-point chain lasts 0.2 s.
        if (_points.Count <= 1)
        {
            time = 1.2f;
        }
        _role.SetModelActive(1, -1);
        _role.GameView.transform.LookAt(_points[_nowJumpingIdx]);
        PlayerRole playerRole = _role as PlayerRole;
        if (playerRole != null)
        {
            // The agent radius is zeroed during the leap and restored to 0.7 × Radius in
            // RevertModel.
            playerRole.NavMeshA.radius = 0;
            Vector3 v = Vector3.Normalize(_points[_nowJumpingIdx] - playerRole.GameView.transform.position);
            v.y = 0;
            // The push speed is distance / time, so the leap covers its distance in the leap time;
            // for example, 4 units in 0.2 s gives 20 units per second.
            playerRole.Controller.Push(v * (distance / time), distance);
        }
        MonsterRole monsterRole = _role as MonsterRole;
        if (monsterRole != null)
        {
            monsterRole.NavMeshA.radius = 0;
            Vector3 v = Vector3.Normalize(_points[_nowJumpingIdx] - monsterRole.GameView.transform.position);
            v.y = 0;
            monsterRole.Controller.Push(v * (distance / time), distance);
        }

        new Timer(time, Arrive, 1, true);
    }

    public void NextJump()
    {
        // Once the skill has ended, a pending 0.2 s timer does nothing.
        if (_jumpEnded)
        {
            return;
        }
        Jump();
    }

    protected void Arrive()
    {
        RevertModel();
        ++_nowJumpingIdx;
        // While points remain, the next leap starts after a 0.2 s pause. After the last point the
        // skill ends, unless the force stop already ended it.
        if (_nowJumpingIdx < _points.Count)
        {
            new Timer(0.2f, NextJump, 1, true);
        }
        else if (!_jumpEnded)
        {
            RealKillSkill();
        }
    }

    private void RevertModel()
    {
        _role.SetModelActive(1, 0);
        if (_collider != null)
        {
            // The collider is destroyed and the hit lists cleared, so the next leap's collider can
            // hit the same roles again.
            _collider.Destroy();
            _collider = null;
            _playList.Clear();
            _enemieList.Clear();
        }
        if (_otherEffects != null && _otherEffects.Count > 0)
        {
            ((_otherEffects[_otherEffects.Count - 1]) as GameObjectToPointStretchEffect).IsKeepPos = true;
        }
        // The current trail effect is kept in place, and the oldest trail is removed 0.5 s later.
        new Timer(0.5f, RemoveOtherEffect, 1, true);
        PlayerRole playerRole = _role as PlayerRole;
        if (playerRole != null)
        {
            playerRole.NavMeshA.radius = playerRole.Radius.Value * 0.7f;
        }
        MonsterRole monsterRole = _role as MonsterRole;
        if (monsterRole != null)
        {
            monsterRole.NavMeshA.radius = monsterRole.Radius.Value * 0.7f;
        }
    }

    override protected void TriggerEnter(ObjectBase roleBase)
    {
        if (roleBase.isReallyDead)
        {
            return;
        }
        if (_role == roleBase)
        {
            return;
        }
        if (_enemieList.Contains(roleBase))
        {
            return;
        }
        // The primary enemy target gets UpdateTarget without playing its effect, once per leap.
        if (_target == roleBase && _target.Camp != _role.Camp)
        {
            UpdateTarget(_target, false);
            _enemieList.Add(roleBase);
        }
        else if (roleBase.Camp != _role.Camp)
        {
            // A positive _count caps how many enemies the list may hold, and that count includes
            // the primary target. A _count of zero means no cap.
            if (_enemieList.Count >= _count && _count > 0)
            {
                return;
            }

            if (_areaTarget == _target)
            {
                UpdateTargetArea((RoleBase)roleBase);
                _enemieList.Add(roleBase);
            }
            else
            {
                UpdateOther((RoleBase)roleBase);
                _enemieList.Add(roleBase);
            }
        }
    }

    private void PlayOtherEffect()
    {
        if (_otherEffects == null)
        {
            _otherEffects = new List<EffectShowBase>();
        }
        else if (_otherEffects.Count > 0)
        {
            ((_otherEffects[_otherEffects.Count - 1]) as GameObjectToPointStretchEffect).IsKeepPos = true;
        }

        int[] effectTargetIds = GameConfig.skills[Id].effect_target;
        if (effectTargetIds != null && effectTargetIds.Length > 0)
        {
            Vector3 startPos;
            // The first leap's trail starts at the caster's position; later ones start at the
            // previous point.
            if (_nowJumpingIdx == 0)
            {
                startPos = _role.GameView.transform.position;
            }
            else
            {
                startPos = _points[_nowJumpingIdx - 1];
            }
            EffectShowBase otherEffect = EffectManager.CreateEffect(effectTargetIds[0], null,
                startPos, _role);

            _otherEffects.Add(otherEffect);
        }
    }

    private void RemoveOtherEffect()
    {
        if (_otherEffects != null && _otherEffects.Count > 0)
        {
            // Trails are removed oldest first, one per call.
            _otherEffects[0].Destroy();
            _otherEffects.RemoveAt(0);
        }
    }

    private void ForceStopSkill()
    {
        // Once _ended is set, the 1.5 s cap does nothing.
        if (_ended)
        {
            return;
        }
        RevertModel();
        RealKillSkill();
    }

    protected void RealKillSkill()
    {
        // _jumpEnded is set first so any pending NextJump returns without leaping.
        _jumpEnded = true;
        --_role.CannotAttack;
        --_role.CannotMove;
        --_role.CannotSkill;
        --_role.ImmuneAllAttack;

        if (_otherEffects != null && _otherEffects.Count > 0)
        {
            // Every remaining trail is destroyed at once.
            while (_otherEffects.Count > 0)
            {
                _otherEffects[0].Destroy();
                _otherEffects.RemoveAt(0);
            }
        }
        KillEffect();
        // This is the only path to base cleanup, because the public KillSkill override is empty.
        base.KillSkill(true);
    }

    static bool _isSkillOver = false;

    private bool _jumpEnded = false;
    /// <summary>
    /// External KillSkill calls have no effect on this skill; it ends only through RealKillSkill.
    /// </summary>
    override public void KillSkill(bool isDie)
    {
    }
}
