/*
 * Runs a timed camera sequence for the role passed as boss, using the "Die.0" camera config. Start
 * adds a death effect unless the role is a PlayerRole, then builds the effect, action and camera
 * parts. The effect and the death effect must exist before the action, because the action's
 * constructor already applies the first speed to both.
 */
using UnityEngine;

public class BossKillTrickCamera :TrickCameraBase
{
    protected RoleBase[] _roles;
    public EffectBehaviour deadEffect;

    public BossKillTrickCamera(RoleBase boss, RoleBase[] roles)
        : base(boss)
    {
        _roles = roles;
        _skillCamInfo = GameConfig.skill_camera["Die.0"];
    }

    public override void Start()
    {
        base.Start();
        if (!(_role is PlayerRole))
        {
            deadEffect = new EffectBehaviour("Effect/5034");
            deadEffect.ParticleObject.transform.position = new Vector3(0, -15, 0);
            deadEffect.Play();
        }
        effect = new TrickShotElement.Effect(this, _skillCamInfo);
        action = new TrickShotElement.BossKillAction(this, _role, _skillCamInfo);
        camera = new TrickShotElement.BossKillCamera(this, _role, _skillCamInfo);
    }

    

    public override void Update()
    {
        base.Update();
    }

    public override void Dispose()
    {
        if (!disposed)
        {
            if (deadEffect != null)
            {
                deadEffect.Destroy();
            }
            
        }
        base.Dispose();
    }
}
