/*
 * Keeps a static list of running skill effects, creates them from configuration rows, and drives
 * their per-frame updates and playback speed. CreateEffect reads the id's row in
 * GameConfig.effects and works out rotation and origin from the target and source roles. It then
 * picks an effect class by the row's type and passes it to AddEffect, which lists and starts it.
 * Update must be called each frame: it drops effects flagged destroyed and tears down any whose
 * update throws. The last speed given to ChangeEffectsPlayerback is remembered and applied to
 * effects added later.
 */
using System;
using static GameEvent;
using UnityEngine;
using System.Collections.Generic;
using static GameUtils;

/// <summary>
/// 技能特效播放
/// </summary>
public class EffectManager
{
    /// <summary>
    /// Shared by all callers. Entries are removed only by Update and ClearDeadEffects.
    /// </summary>
    public static List<EffectShowBase> _effects = new List<EffectShowBase>();

    /// <summary>
    /// Playback speed applied to each effect added after ChangeEffectsPlayerback. A value of 1
    /// needs no call on the new effect.
    /// </summary>
    private static float _speed = 1;

    /// <summary>
    /// Debug helper that logs the count and then the type ids of all listed effects on one line.
    /// </summary>
    static public void TestOutputEffects()
    {
        Debug.Log("Count: " + _effects.Count);

        string tmpResult = string.Empty;

        foreach (EffectShowBase tmpEffect in _effects)
            tmpResult += tmpEffect.TypeId + " ";

        Debug.Log(tmpResult);
    }

    public static void AddEffect(EffectShowBase e)
    {

        // Null is ignored. Start runs right after listing, so EffPart exists before the stored
        // speed is set on it.
        if (e != null)
        {
            _effects.Add(e);
            e.Start();
            if (_speed != 1)
                e.EffPart.SetSpeed(_speed);
        }
    }

    public static void Update(float deltaTime)
    {
        // Walks backwards so that RemoveAt does not shift entries still to be visited.
        for (int i = _effects.Count - 1; i >= 0; i--)
        {
            if (_effects[i]._destroyed)
            {
                _effects.RemoveAt(i);
                continue;
            }

            try
            {
                _effects[i].Update(deltaTime);
            }
            catch (Exception ex)
            {
                Debug.LogError("Effect Error: " + _effects[i].TypeId);
                // A throwing effect is torn down at once with RealDestroy and dropped, so the
                // other effects still update.
                _effects[i].RealDestroy();
                _effects.RemoveAt(i);
                Debug.LogError(ex.Message);
            }
        }
    }

    /// <summary>
    /// Sentinel default for new_effect_time. When the caller leaves it, the row's own time is used.
    /// </summary>
    private const float END_EFFECT_TIME = -2;

    public static EffectShowBase CreateEffect(int id, ObjectBase target = null, Vector3 origin = new Vector3(), ObjectBase origin_role = null, float new_effect_time = END_EFFECT_TIME)
    {
        // Looks up the id in the table, so the id must have a row there.
        _unit_of_effects config = GameConfig.effects[id];
        // 参数从配置表里面读
        int type = config.type;
        float time = config.time;
        if (new_effect_time != END_EFFECT_TIME)
        {
            time = new_effect_time;
        }
        float enlarge = config.enlarge;
        FixedRolePosition position = (FixedRolePosition)config.position;
        float speed = config.speed;
        string asset = config.asset;

        Quaternion rotation = new Quaternion();
        if (target != null && target.GameView != null)
        {
            rotation = target.GameView.transform.rotation;
        }

        // With a visible target, the origin becomes the target's position plus the
        // GetPositionPoint offset. Otherwise the caller's origin is used unchanged.
        Vector3 final_origin = origin;
        if (target != null && target.GameView != null)
        {
            final_origin = target.GameView.transform.position + GetPositionPoint(target, position);
        }

        Vector3 final_origin2 = origin;
        if (origin_role != null)
        {
            // This holds only an offset from origin_role's view position, not a world point,
            // because GetPositionPoint returns relative values.
            final_origin2 = GetPositionPoint(origin_role, position);
        }

        EffectShowBase showEffect = null;

        switch (type)
        {
            // 固定点定时特效 
            case 1:
                if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
                {
                    // In a SyncPvpBattleScene, this one id is placed at the caller's origin. It is
                    // turned toward the target instead of copying the target's rotation.
                    if (id == 2131 && origin_role != null && target != null)
                    {
                        final_origin = origin;

                        Vector3 direction = Vector3.Normalize(target.GameView.transform.position - origin_role.GameView.transform.position);
                        Vector2 angle = VectorUtils.ConvertPositionToAngleDistance2D(new Vector2(direction.x, direction.z));
                        // The flattened direction's angle.x is treated as radians and converted to
                        // degrees for a turn about the vertical axis.
                        rotation = Quaternion.Euler(new Vector3(0, (float)(angle.x * 180 / Math.PI), 0));
                    }
                }

                showEffect = new FixedPointEffect(final_origin, rotation, time, asset, enlarge);
                break;
            // 固定角色定时特效 
            case 2:
                showEffect = new FixedRoleEffect(target, time, asset, position, enlarge: enlarge);
                break;
            // 朝着指定点飞行 
            case 3:
                // The point-flight types receive final_origin first and the caller's origin
                // second.
                showEffect = new MoveToPointEffect(final_origin, origin, speed, asset, enlarge);
                break;
            // 朝着指定角色飞行 
            case 4:
                showEffect = new MoveToRoleEffect(target, origin, speed, asset, enlarge);
                break;
            // 朝着指定点飞行_曲线 
            case 5:
                showEffect = new MoveToPointCurveEffect(final_origin, origin, speed, asset, enlarge);
                break;
            // 朝着指定角色飞行_曲线 
            case 6:
                showEffect = new MoveToRoleCurveEffect(target, origin, speed, asset, enlarge);
                break;
            // 朝着指定角色伸展 
            case 7:
                // Types 7 and 8 receive final_origin2, the offset on origin_role, together with
                // origin_role itself.
                showEffect = new StretchEffect(target, final_origin2, origin_role, speed, time, asset, enlarge);
                break;
            // 镇魂状态 
            case 8:
                showEffect = new PullEffect(target, final_origin2, origin_role, speed, time, asset, enlarge);
                break;
            // 延长镇魂 
            case 9:
                showEffect = new GameObjectToPointStretchEffect(origin_role, origin, final_origin2, speed, time, asset, enlarge);
                break;
            default:
                Debug.LogError("no effect type!");
                break;
        }
        // AddEffect runs whatever the type. An unknown type logs an error and passes null, which
        // AddEffect skips.
        AddEffect(showEffect);

        // Shaking is set after AddEffect because it goes through the effect part that Start
        // creates.
        if (config.shaking_type > 0)
        {
            showEffect.SetShaking(config.shaking_type, config.shaking_delay, config.shaking_time, config.shaking_range);
        }

        return showEffect;
    }

    public static void ChangeEffectsPlayerback(float speed)
    {
        for (int i = _effects.Count - 1; i >= 0; i--)
        {
            // A failure on one effect, such as a NullReferenceException from a missing EffPart, is
            // ignored so the rest still change speed. The value is then stored for effects added
            // later.
            try
            {
                _effects[i].EffPart.SetSpeed(speed);
            }
            catch (Exception)
            {

            }
        }
        _speed = speed;
    }

    /// <summary>
    /// Removes entries already flagged destroyed or lacking an effect part, without destroying
    /// anything.
    /// </summary>
    public static void ClearDeadEffects()
    {
        for (int i = _effects.Count - 1; i >= 0; i--)
        {
            if (_effects[i]._destroyed || _effects[i].EffPart == null)
            {
                _effects.RemoveAt(i);
            }
        }
    }

    // 获得特效关联位置
    public static Vector3 GetPositionPoint(ObjectBase target, FixedRolePosition position)
    {

        // Returns an offset from the target's GameView position. HEAD, the hands and WEAPON
        // require a RoleBase with the named hang point.
        Vector3 result_postion = new Vector3(0, 0, 0);

        switch (position)
        {
            case FixedRolePosition.UNDER_FOOT:
                result_postion = new Vector3(0, 0, 0);
                break;
            case FixedRolePosition.MIDDLE:
                // With Height 2, MIDDLE gives (0, 1, 0) and ABOVE gives (0, 2, 0).
                result_postion = new Vector3(0, target.Height.Value / 2f, 0);
                break;
            case FixedRolePosition.ABOVE:
                result_postion = new Vector3(0, target.Height.Value, 0);
                break;
            case FixedRolePosition.HEAD:
                Transform head = (target as RoleBase).HangTrans["FXHead"].transform;
                // The hang point's world position minus the root's position gives the offset.
                result_postion = head.position - target.GameView.transform.position;
                break;
            case FixedRolePosition.LEFTHAND:
                Transform lefthand = (target as RoleBase).HangTrans["FXlefthand"].transform;
                result_postion = lefthand.position - target.GameView.transform.position;
                break;
            case FixedRolePosition.RIGHTHAND:
                Transform righthand = (target as RoleBase).HangTrans["FXrighthand"].transform;
                result_postion = righthand.position - target.GameView.transform.position;
                break;
            case FixedRolePosition.WEAPON:
                Transform weapon = (target as RoleBase).HangTrans["FXweapon"].transform;
                result_postion = weapon.position - target.GameView.transform.position;
                break;
            default:
                result_postion = new Vector3(0, 0, 0);
                break;
        }

        return result_postion;
    }
}

public static class EffectParticleEmitterAction
{
    /// <summary>
    /// Play and Stop only switch the emit flag of a legacy ParticleEmitter.
    /// </summary>
    public static void Play(ParticleEmitter pe)
    {
        pe.emit = true;
    }

    public static void Stop(ParticleEmitter pe)
    {
        pe.emit = false;
    }
}
public static class EffectParticleSystemAction
{
    /// <summary>
    /// Same pair of actions for a ParticleSystem, passed straight to its own Play and Stop.
    /// </summary>
    public static void Play(ParticleSystem ps)
    {
        ps.Play();
    }

    public static void Stop(ParticleSystem ps)
    {
        ps.Stop();
    }
}
