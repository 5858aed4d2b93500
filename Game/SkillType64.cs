/*
 * Keeps a role steerable while a delayed skill runs. Init hooks MoveInSkill onto the role's
 * controller update event and KillSkill unhooks it, so on each controller tick the role follows
 * its current order through its NavMeshAgent. Players act on their order's behavior string:
 * direct-direction movement, idle, or pathing to a point. Other roles always path to their order's
 * target position. For a player, Init also ends any dash in progress before hooking the update.
 */
using UnityEngine;

public class SkillType64 : SkillTypeDelay
{
    public SkillType64(int skillId, RoleBase role, RoleBase target)
        : base(skillId, role, target)
    {
    }
    private float _extraDamage;
    private float _signDamage;

    override public void Init()
    {
        base.Init();
        PlayerRole playerRole = _role as PlayerRole;
        if (playerRole != null)
        {
            playerRole.Controller.EndDash(false);
            // One subscription per Init. KillSkill removes the same delegate, so Init and
            // KillSkill must be paired or MoveInSkill keeps running on every controller update.
            playerRole.Controller.UpdateEvent += MoveInSkill; 
        }
        else
        {
            MonsterRole monsterRole = _role as MonsterRole;
            monsterRole.Controller.UpdateEvent += MoveInSkill; 
        }
    }

    private void MoveInSkill(float deltaTime)
    {
        // The tick moves the role only while its agent is enabled, its view is active in the
        // hierarchy and the agent's walkable mask is not exactly 2; otherwise it does nothing.
        if (_role.NavMeshA.enabled &&
            _role.GameView.activeInHierarchy &&
            _role.NavMeshA.walkableMask != 2 )
        {
            PlayerRole playerRole = _role as PlayerRole;
            if (playerRole != null)
            {
                DoPlayerMove(playerRole, ref deltaTime);
            }
            else
            {
                _role.NavMeshA.SetDestination((_role as MonsterRole).Controller._order._targetPosition);
            }
        }
    }

    private void DoPlayerMove(PlayerRole playerRole, ref float deltaTime)
    {
        switch (playerRole.Controller._order._behavior)
        {
            case "movdir_behavior":
            {
                //手动滑动
                _role.NavMeshA.enabled = false; //必须写这句主角才会移动
                _role.NavMeshA.enabled = true;  //判断当enabled=false时NavMeshAgent不应该有什么动作
                // In "movdir_behavior" the order's target position is used as a direction, scaled
                // by frame time and move speed. For example, direction (1,0,0) with deltaTime 0.02
                // and speed 5 moves the agent 0.1 units along x this tick.
                _role.NavMeshA.Move(playerRole.Controller._order._targetPosition*deltaTime * playerRole.Controller.MoveSpeed);
                break;
            }
            case "idle_behavior":
            {
                //不移动
                break;
            }
            default:
            {
                // Any behavior other than the two named strings makes the agent path to the
                // order's target position as a destination.
                _role.NavMeshA.SetDestination(playerRole.Controller._order._targetPosition);
                break;
            }
        }
    }

    override public void KillSkill(bool isDie)
    {
        // Errors from base cleanup or unsubscribing are logged and shown as an on-screen tip
        // instead of propagating to the caller.
        try
        {
            base.KillSkill(isDie);
            PlayerRole playerRole = _role as PlayerRole;
            if (playerRole != null)
            {
                playerRole.Controller.UpdateEvent -= MoveInSkill; 
            }
            else
            {
                MonsterRole monsterRole = _role as MonsterRole;
                monsterRole.Controller.UpdateEvent -= MoveInSkill; 
            }
        }
        catch (System.Exception ex)
        {
            Debug.LogException(ex);
            TipsUtils.ShowTextTipsImportant(ex.ToString(), null, "关闭");
        }

    }
}
