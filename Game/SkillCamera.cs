/*
 * Camera sequence that holds a skill back until its trick shot ends. The constructor either fires
 * the skill at once and marks itself disposed, or stores the config. Start pauses the battle and
 * the role camera, and Dispose restores them and then fires the stored skill.
 */
using System;
using UnityEngine;
using System.Runtime;

public class SkillCamera : TrickCameraBase
{
    protected GameEvent.StartSkill _startSkillFunc;
    protected ControllerInput _order;

    public SkillCamera(RoleBase role, GameEvent.StartSkill startSkillFunc, ControllerInput order)
        : base(role)
    {
        string prefix = role.NowModelName.Split('-')[0];
        // Key built from the model prefix and the skill id in thousands: model "knight-02" with
        // skill 3105 gives "knight.3".
        string key = prefix + "." + order._skillId / 1000;

        // Only LevelBattleScene battles get the shot; anywhere else the skill starts immediately.
        if (!(MyScene.GetInstance().NowBattleScene is LevelBattleScene))
        {
            startSkillFunc(order);
            disposed = true;
            return;
        }

        if (!GameConfig.skill_camera.ContainsKey(key))
        {
            // A key missing from skill_camera falls back to "Pluviose.0" for ace skills only.
            if (GameConfig.skills[order._skillId].is_ace)
            {
                key = "Pluviose.0";
            }
            else
            {
                startSkillFunc(order);
                disposed = true;
                return;
            }
        }

        Debug.Log(role.GameView.name + " start trick shot. skill: " + order._skillId  + " " + Time.time);
        _skillCamInfo = GameConfig.skill_camera[key];
        _startSkillFunc = startSkillFunc;
        _order = order;
    }

    public override void Start()
    {
        base.Start();
        effect = new TrickShotElement.Effect(this, _skillCamInfo);
        action = new TrickShotElement.Action(this, _role, _skillCamInfo, false);
        camera = new TrickShotElement.Camera(this, _role, _skillCamInfo);

        MyScene.GetInstance().NowBattleScene.BattleWinCon.SetStop(true);
        SceneController._nowSceneManager._roleCamera.enabled = false;
    }

    public override void Dispose()
    {
        // Instances disposed in the constructor return here, so their skill is not fired a second
        // time.
        if (disposed)
        {
            return;
        }

        MyScene.GetInstance().NowBattleScene.BattleWinCon.SetStop(false);
        SceneController._nowSceneManager._roleCamera.enabled = true;
        Debug.Log(_role.GameView.name + " end trick shot. skill: " + _order._skillId);
        _startSkillFunc(_order);
        base.Dispose();
    }
}
