/*
 * A dash variant whose hit area is a rectangle laid from the caster's starting position toward the
 * target. Its width comes from param 0 and its length is the XZ distance to the target measured at
 * Init.
 */
using UnityEngine;

public class SkillType801 : SkillTypeDash
{
    public SkillType801(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {

    }

    protected float _width;
    protected float _height;
    protected Vector3 _startPosition;
    override public void Init()
    {
        _width = GameConfig.skills[Id].other_params[0];
        _height = VectorUtils.Distance2D(_role.GameView.transform.position, _target.GameView.transform.position);
        _startPosition = _role.GameView.transform.position;
        base.Init();
    }

    override protected void CreatCollider()
    {
        float[] boxSize = { _height, _width };
        _collider = new EffectColliderStand(_startPosition, 0f, ColliderType.RECTANGLE, _areaTarget.GameView.transform.rotation, boxSize);
        _collider.EnterFunc = new GameEvent.EffectTriggerEnter(TriggerEnter);
        _collider.ExitFunc = new GameEvent.EffectTriggerExit(TriggerExit);
        _collider.Start();
        // The target is entered directly after the collider starts, so it is hit whether or not
        // the collider reports it.
        TriggerEnter(_target);
    }
}
