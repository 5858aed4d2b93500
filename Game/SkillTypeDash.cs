/*
 * Dash skill that pushes the caster towards the target's position and lays down its collider near
 * the end of the dash. The constructor schedules the collider at delay plus 80% of the action
 * window, and the push started in Init spans that same 80% window.
 */
using UnityEngine;
/// <summary>
/// 快速移动类型
/// </summary>
public class SkillTypeDash : SkillTypeMany
{
    protected Timer _createColliderTimer;
    public SkillTypeDash(int skillId, RoleBase role, RoleBase target) : base(skillId, role, target)
    {
        //强制修改ColliderStand的创建时间
        float time = (GameConfig.skills[Id].action - GameConfig.skills[Id].delay) * 0.8f + GameConfig.skills[Id].delay;
        _createColliderTimer = new Timer(time, CreatCollider);
    }

    public override void Init()
    {
        base.Init();
        // With no target there is no push, but the collider timer set in the constructor still
        // runs.
        if (_target == null)
        {
            return;
        }
        // Speed is horizontal distance over this window; e.g. 6 units over 0.64 gives 9.375.
        float time = (GameConfig.skills[Id].action - GameConfig.skills[Id].delay) * 0.8f;
        float dis = VectorUtils.Distance2D(_role.GameView.transform.position, _target.GameView.transform.position);

        PlayerRole playerRole = _role as PlayerRole;
        if (playerRole != null)
        {
            var direct = Vector3.Normalize(_target.GameView.transform.position - playerRole.GameView.transform.position);
            direct.y = 0;
            playerRole.Controller.Push(direct * (dis / time), dis);
        }
        MonsterRole monsterRole = _role as MonsterRole;
        if (monsterRole != null)
        {
            var direct = Vector3.Normalize(_target.GameView.transform.position - monsterRole.GameView.transform.position);
            direct.y = 0;
            monsterRole.Controller.Push(direct * (dis / time), dis);
        }
    }

    public override void KillSkill(bool isDie)
    {
        base.KillSkill(isDie);
        // Stops the pending CreatCollider so that no collider appears after the skill ends.
        _createColliderTimer._active = false;
    }
}
