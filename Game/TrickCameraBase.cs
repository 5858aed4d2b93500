/*
 * Base for timed camera sequences around a role. Start blocks player control, plays the role's
 * configured action once and sets endTime. Update disposes the sequence once real time passes
 * endTime, and otherwise steps the camera. Subclasses must set _skillCamInfo before Start and
 * create action, effect and camera after base.Start.
 */
using UnityEngine;
using System;

public class TrickCameraBase
{
    protected _unit_of_skill_camera _skillCamInfo;

    public TrickShotElement.Action action;
    public TrickShotElement.Effect effect;
    public TrickShotElement.Camera camera;
    protected long endTime;
    public RoleBase _role;
    public bool disposed = false;

    protected TrickCameraBase(RoleBase role)
    {
        _role = role;
    }

    

    public virtual void Start()
    {
        _role.RunEffectActing = false;
        Camera.main.GetComponent<Camera>().nearClipPlane = 0.01f;
        MyScene.GetInstance().NowBattleScene.BattleWinCon.SetControllable(false);
        _role.Model.animation.Play("attidle");
        _role.Model.animation.wrapMode = WrapMode.Once;
        _role.Model.animation.Play(_skillCamInfo.baseinfo_action);
        // Example: an actionlength of 1.5 puts endTime 1500 ms after now.
        endTime = Time.realTimeMilli + (long)(1000 * _skillCamInfo.baseinfo_actionlength);
    }

    public virtual void Update()
    {
        long now = Time.realTimeMilli;
        if (now > endTime)
        {
            Dispose();
            return;
        }
        camera.Update(now);
    }

    public virtual void Dispose()
    {
        if (disposed)
        {
            return;
        }
        disposed = true;
        action.Dispose();
        effect.Dispose();
        camera.Dispose();
        MyScene.GetInstance().NowBattleScene.BattleWinCon.SetControllable(true);
    }
}
