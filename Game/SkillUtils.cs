/*
 * Finds enemy roles around a centre role, and runs a one-shot skill animation that returns the
 * role to its idle loop when done.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillUtils
{
    /// <summary>
    /// Returns an empty list when no battle scene exists.
    /// </summary>
    public static List<RoleBase> getAreaRoles(RoleBase target, RoleBase center, float radius, int count = 0)
    {
        List<RoleBase> list = new List<RoleBase>();
        NormalBattleScene scene = MyScene.GetInstance().NowBattleScene;
        if (scene != null)
        {
            List<ObjectBase> enemies = scene.GetEnemies(target);
            int i = 0;
            RoleBase roleBase=null;
            foreach (ObjectBase obj in enemies)
            {
                roleBase = obj as RoleBase;
                if (roleBase == null) continue;
                Vector3 c = center.GameView.transform.position;
                Vector3 t = roleBase.GameView.transform.position;
                // The centre role itself is never included.
                if (roleBase == center) continue;
                    // Distance is measured in 2D, and both roles' radii are added to the reach.
                    // Example: radius 3 with two role radii of 0.5 accepts roles up to 4 away.
                    if (VectorUtils.Distance2D(c,t) <= radius+ center.Radius.Value+ roleBase.Radius.Value)
                    {
                        list.Add(roleBase);
                        i++;

                        // count of 0 means no limit; otherwise the search stops after count
                        // matches.
                        if (i >= count && count > 0)
                            break;
                    }

            }
        }
        return list;
    }
    public static SkillAction PlayAction(RoleBase target, string action)
    {
        return new SkillAction(target, action);
    }
}

public class SkillAction
{
    private RoleBase _role;
    private string _action;

    private Animation _animation;
    private Timer _timer;
    /// <summary>
    /// Nothing plays when the model has no Animation or lacks the named clip.
    /// </summary>
    public SkillAction(RoleBase role, string action)
    {
        _role = role;
        _action = action;
        _animation = _role.Model.GetComponentInChildren<Animation>();
        if (_animation!=null && _animation[action] != null)
        {
            _animation.Play("attidle");
            _animation.wrapMode = WrapMode.Once;
            _animation.CrossFade(action);

            if (_timer != null)
            {
                _timer._active = false;
            }
            // CheckEnd runs once the clip's length has passed.
            _timer = new Timer( _animation[action].length, CheckEnd, 1, true);
        }
    }

    private void CheckEnd()
    {
        // Returns to looping idle only if this action is still playing or nothing is; any other
        // running animation is left alone.
        if (_animation.IsPlaying(_action) || !_animation.isPlaying)
        {
            _animation.wrapMode = WrapMode.Loop;
            _animation.CrossFade("attidle");

            PlayerRole playerRole=(_role as PlayerRole);
            if (playerRole != null)
            {
                playerRole.Controller._animations.Action="Attidle";
            }
            MonsterRole monsterRole = (_role as MonsterRole);
            if (monsterRole != null)
            {
                monsterRole.Controller._animations.Action="Attidle";
            }
        }
    }
}
