/*
 * Runs a multi-hop dash skill for synced PvP, moving the caster through a precomputed list of
 * points toward its target. CalculateStands builds such a list as a zigzag across a rectangle, and
 * Init takes the list back out of SyncPvpData by camp id and skill id. Init locks the caster, then
 * Jump and Arrive alternate through timers, one hop per point, and each hop creates a hit collider
 * and a trail effect at its start. Per-hop state is the point index, the collider with its hit
 * lists, and a queue of trail effects that RevertModel trims oldest first. The skill ends through
 * RealKillSkill, either after the last point or from ForceStopSkill on a 1.5 second timer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Threading;

public class SyncSkillType802 : SkillTypeMany
{
    /// <summary>
    /// Hop destinations in order; the last one is the sampled point straight toward the target.
    /// </summary>
    protected List<Vector3> _points;
    /// <summary>
    /// Index of the point the current hop is heading to; Arrive advances it.
    /// </summary>
    protected int _nowJumpingIdx;
    /// <summary>
    /// Trail effects, oldest first; PlayOtherEffect appends and RemoveOtherEffect removes from the
    /// front.
    /// </summary>
    private List<EffectShowBase> _otherEffects;

    private static bool _isSkillOver;

    public SyncSkillType802(int skillId, RoleBase role, RoleBase target) : base(skillId, role, target)
    {
        // The caster is the area target here, which TriggerEnter compares with _target to pick
        // which update call to make.
        this._areaTarget = this._role;
    }

    public override void Init()
    {
        // Without the shared point table nothing is set up, not even base.Init, and the caster is
        // never locked.
        if (SyncPvpData.Instance.SkillPointsList == null)
        {
            return;
        }
        base.Init();
        //初始化jump点
        string camp = (_role.Camp == Camps.PLAYER) ? GameData.PLAYER_DATA.PlayerUuid : SyncPvpData.Instance.EnemyUuId;
        _points = SyncPvpData.Instance.SkillPointsList[camp + "_" + this.Id];
        SyncPvpData.Instance.SkillPointsList.Remove(camp + "_" + this.Id);

        this._nowJumpingIdx = 0;

        // These three counters are decremented again in RealKillSkill, so every way of ending the
        // skill must go through it.
        this._role.CannotAttack++;
        this._role.CannotMove++;
        this._role.CannotSkill++;


        // The first hop starts immediately; later hops are chained by Arrive through timers.
        Jump();

        // 给个预期，实际时间应该是s*n/speed
        new Timer(1.5f, ForceStopSkill, 0,false);
    }

    /// <summary>
    /// Builds a zigzag path of count points (other_params[1]) from the caster to a point S1
    /// (other_params[0]) toward the target, alternating between the two long sides of a rectangle
    /// of width L (other_params[2]).
    /// </summary>
    public static List<Vector3> CalculateStands(int skillId, PlayerRole role, RoleBase target)
    {
        if (role == null || target == null)
        {
            return null;
        }

        List<Vector3> points = new List<Vector3>();
        Vector3 vrole = role.GameView.transform.position;
        _unit_of_skills skill = GameConfig.skills[skillId];
        int count = (int)skill.other_params[1];
        float S1 = skill.other_params[0];

        // 求出目标点

        // t aka target

        // //t朝向r的向量，判定方式需转弧度制
        float TtoRAngle = (float)((role.GameView.transform.eulerAngles.y) * Math.PI / 180);
        // //r单位化
        Vector3 RNormalized = Vector3.Normalize(target.GameView.transform.position - role.GameView.transform.position);
        // //t1和r碰撞点
        NavMeshHit navmh;
        // t1 is the walkable point nearest the spot S1 ahead of the caster toward the target,
        // searched within radius S1 on area mask 1.
        NavMesh.SamplePosition(role.GameView.transform.position + RNormalized * S1, out navmh, S1, 1);
        // //t1
        Vector3 t1 = navmh.position;

        float L = skill.other_params[2];

        float x1 = vrole.x;
        float y1 = vrole.z;

        float x2 = t1.x;
        float y2 = t1.z;

        // In the ground plane (x,z) the caster-to-t1 line is k1*x + k2*y + (x2*y1 - y2*x1) = 0,
        // and length is the norm of (k1, k2).
        float k1 = y2 - y1;
        float k2 = -(x2 - x1);

        float length = (float)Math.Sqrt(k1 * k1 + (x2 - x1) * (x2 - x1));

        // Shifting the constant by L*length/2 each way gives two parallel lines at distance L/2 on
        // either side, the rectangle's long sides.
        float c1 = x2 * y1 - y2 * x1 - L * length / 2;
        float c2 = x2 * y1 - y2 * x1 + L * length / 2;

        // Lines with normal (a, b) run perpendicular to the path; c3 passes through the caster and
        // c4 through t1, forming the short sides.
        float a = -k2;
        float b = k1;

        float c3 = -a * x1 - b * y1;
        float c4 = -a * x2 - b * y2;

        // Corners by Cramer's rule: point1 and point3 sit beside the caster, point2 and point4
        // beside t1, with point1 and point2 on the c1 side and point3 and point4 on the c2 side.
        Vector3 point1 = new Vector3((b * c1 - k2 * c3) / (a * k2 - k1 * b), vrole.y, (a * c1 - k1 * c3) / (k1 * b - a * k2));
        Vector3 point2 = new Vector3((b * c1 - k2 * c4) / (a * k2 - k1 * b), t1.y, (a * c1 - k1 * c4) / (k1 * b - a * k2));
        Vector3 point3 = new Vector3((b * c2 - k2 * c3) / (a * k2 - k1 * b), vrole.y, (a * c2 - k1 * c3) / (k1 * b - a * k2));
        Vector3 point4 = new Vector3((b * c2 - k2 * c4) / (a * k2 - k1 * b), t1.y, (a * c2 - k1 * c4) / (k1 * b - a * k2));


        //这俩是矩形两边的起始点，随机一下让玩家不要锁定自己的走位
        List<Vector3> facts = new List<Vector3>();
        List<Vector3> enemys = new List<Vector3>();

        // Index 0 of facts and enemys names one side and index 1 the other, so swapping both lists
        // picks at random which side the first hop uses.
        if (UnityEngine.Random.Range(0, 2) == 1)
        {
            facts.Add(point1);
            facts.Add(point3);
            enemys.Add(point2);
            enemys.Add(point4);
        }
        else
        {
            facts.Add(point3);
            facts.Add(point1);
            enemys.Add(point4);
            enemys.Add(point2);
        }

        //实际
        navmh = new NavMeshHit();
        // Point i lies i/count of the way along side i%2. Example count 4: i=1 at 1/4 on side 1,
        // i=2 at 1/2 on side 0, i=3 at 3/4 on side 1, then t1, four points in all. With count 1
        // only t1 is returned.
        for (int i = 1; i < count; i++)
        {

            Vector3 dest = facts[i % 2] * (count - i) / count + enemys[i % 2] * i / count;
            // Each interpolated point is snapped to the nearest walkable spot within 10 units.
            NavMesh.SamplePosition(dest, out navmh, 10f, 1);
            points.Add(navmh.position);
        }
        points.Add(t1);

        return points;
    }


    /// <summary>
    /// One hop: spawns a trail effect at the hop start and a fresh collider, turns the caster,
    /// pushes synced PvP roles toward the point, then schedules Arrive after nD seconds.
    /// </summary>
    protected void Jump()
    {
        PlayOtherEffect();
        CreatCollider();

        float distance = Vector3.Distance(_points[_nowJumpingIdx], _role.GameView.transform.position);

        // Travel time per hop, 1.2 s for a single-point path. The push gets distance/nD, so 6
        // units over 0.2 s gives 30.
        float nD = 0.2f;
        if (_points.Count <= 1)
        {
            nD = 1.2f;
        }

        // RevertModel sets this model part back to ON when the hop ends.
        _role.SetModelActive((int)ModelType.MT_EFFECT, -1);
        _role.GameView.transform.LookAt(_points[_nowJumpingIdx]);

        SyncPvpRole spr = _role as SyncPvpRole;
        if (spr != null)
        {
            Vector3 v = Vector3.Normalize(_points[_nowJumpingIdx] - spr.GameView.transform.position);
            v.y = 0;
            (spr.Controller as SyncPlayerController).AddRepel(_points[_nowJumpingIdx], distance / nD, false);
        }

        new Timer(nD, Arrive, 1, true);
    }

    public void NextJump()
    {
        // Timers can still fire after the skill has ended, for example after ForceStopSkill.
        if (this._ended)
        {
            return;
        }
        Jump();
    }

    protected void Arrive()
    {
        if (this._ended)
        {
            return;
        }
        // The collider is torn down at every arrival, so the next hop builds a new one and an
        // enemy hit on one hop can be hit again on the next.
        RevertModel();
        _nowJumpingIdx++;
        // A 0.2 s pause separates hops; after the last point the skill ends at once.
        if (_nowJumpingIdx < _points.Count)
        {
            new Timer(0.2f, NextJump, 1, true);
        }
        else
        {
            RealKillSkill();
        }
    }

    /// <summary>
    /// Clears the hop's collider and hit lists, pins the newest trail effect, and schedules removal
    /// of the oldest trail effect in 0.5 s.
    /// </summary>
    private void RevertModel()
    {
        this._role.SetModelActive((int)ModelType.MT_EFFECT, (int)ModelStatus.ON);
        if (this._collider != null)
        {
            this._collider.Destroy();
            this._collider = null;
            this._playList.Clear();
            this._enemieList.Clear();
        }
        if (_otherEffects != null && _otherEffects.Count > 0)
        {
            (_otherEffects[_otherEffects.Count - 1] as GameObjectToPointStretchEffect).IsKeepPos = true;
        }
        new Timer(0.5f, RemoveOtherEffect, 1, true);
    }

    protected override void TriggerEnter(ObjectBase roleBase)
    {
        // Skips dead objects, the caster, and anything already hit by this hop's collider.
        if (roleBase.isReallyDead)
        {
            return;
        }
        if (this._role == roleBase)
        {
            return;
        }
        if (this._enemieList.Contains(roleBase))
        {
            return;
        }

        // An enemy _target is handled without the _count check below.
        if (this._target == roleBase && this._target.Camp != this._role.Camp)
        {
            this.UpdateTarget(this._target);
            this._enemieList.Add(roleBase);
        }
        else
        {
            if (roleBase.Camp != this._role.Camp)
            {
                // Other enemies stop being taken once _enemieList holds _count entries; a _count
                // of 0 or less means no limit.
                if (this._enemieList.Count >= this._count && this._count > 0)
                {
                    return;
                }

                if (this._areaTarget == this._target)
                {
                    this.UpdateTargetArea(roleBase as RoleBase);
                    this._enemieList.Add(roleBase);
                }
                else
                {
                    this.UpdateOther(roleBase as RoleBase);
                    this._enemieList.Add(roleBase);
                }
            }
        }
    }


    //特效 闪现位置
    private void PlayOtherEffect()
    {
        // The previous trail effect is pinned with IsKeepPos before the next one is created.
        if (_otherEffects == null)
        {
            _otherEffects = new List<EffectShowBase>();
        }
        else if (_otherEffects.Count > 0)
        {
            (_otherEffects[_otherEffects.Count - 1] as GameObjectToPointStretchEffect).IsKeepPos = true;
        }

        int[] effectTargets = GameConfig.skills[Id].effect_target;
        if (effectTargets != null && effectTargets.Length > 0)
        {
            Vector3 position;
            // The trail starts where this hop starts: the caster's current position on the first
            // hop, otherwise the point reached by the previous hop.
            if (this._nowJumpingIdx == 0)
            {
                position = _role.GameView.transform.position;
            }
            else
            {
                position = _points[this._nowJumpingIdx - 1];
            }

            EffectShowBase effect = EffectManager.CreateEffect(effectTargets[0], null, position, this._role, -2);
            _otherEffects.Add(effect);
        }
    }

    //特效 闪现位置
    private void RemoveOtherEffect()
    {
        // Removes only the oldest trail per call, matching the one call each RevertModel
        // schedules.
        if (_otherEffects != null && _otherEffects.Count > 0)
        {
            _otherEffects[0].Destroy();
            _otherEffects.RemoveAt(0);
        }
    }

    private void ForceStopSkill()
    {
        // If the hops already finished through Arrive, the 1.5 s timer does nothing.
        if (this._ended)
        {
            return;
        }

        RevertModel();
        RealKillSkill();
    }

    /// <summary>
    /// Undoes Init's locks, destroys every remaining trail effect, then ends through the base
    /// KillSkill, which this class's own override would ignore.
    /// </summary>
    protected void RealKillSkill()
    {
        _role.CannotAttack--;
        _role.CannotMove--;
        _role.CannotSkill--;

        if (_otherEffects != null && _otherEffects.Count > 0)
        {
            while (_otherEffects.Count > 0)
            {
                _otherEffects[0].Destroy();
                _otherEffects.RemoveAt(0);
            }
        }

        this.KillEffect();
        base.KillSkill(true);
    }

    /// <summary>
    /// Left empty so outside KillSkill calls do not cut the skill short.
    /// </summary>
    public override void KillSkill(bool isDie)
    {
        //定时自己更改回来
    }
}
