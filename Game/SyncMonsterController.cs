/*
 * Monster controller that never chooses its own order, because AIBehavior and UpdateOrder are
 * empty; Action only turns the current animation into NavMeshAgent behavior. Update adds a repel
 * step after the base update. AddRepel stores a destination and speed, and CheckRepel moves the
 * monster toward that destination each frame until it arrives, jumps or becomes dead or inactive.
 * At that point CheckRepel sets the order to idle at the monster's position.
 */
using UnityEngine;

/// <summary>
/// Sync 
/// </summary>
public class SyncMonsterController : MonsterController
{
    /// <summary>
    /// Destination of the current repel; reset to Vector3.zero when the repel ends.
    /// </summary>
    Vector3 _repelPos;
    /// <summary>
    /// Push speed given to AddRepel, scaled by _deltaTime on each step of CheckRepel.
    /// </summary>
    float _repelSpeed;
    
    public SyncMonsterController(GameObject gameObject, MonsterRole role)
        : base(gameObject, role)
    {
    }

    public override void AIBehavior()
    {

    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);
        CheckRepel();
    }

    protected override void UpdateOrder()
    {
    }

    protected override void Action()
    {
        #region Get Animation
        Vector3 lookVector = new Vector3();
        switch (_animations.Action)
        {
            case "Attack":
                // For animations other than Run or Dash, an enabled agent on an active view is
                // disabled and re-enabled, which clears its current path so the monster stops
                // moving.
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                // Each pending hit release applies one normal attack to the order target, so
                // several releases in one frame each count.
                while (_animations.HitRelease())
                {
                    _realNextAttackTime = _nextAttackTime; 
                    _role.NormalAttack(_order._target);
                }
                _animations.CheckAndPlaySpecialAttackSound(); 
                break;
            case "Attack01":
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                if (_order._target != null && !_order._target.isDeadOrHiding)
                {
                    lookVector = _order._target.GameView.transform.position;
                    Quaternion.LookRotation(lookVector - _role.GameView.transform.position);
                }
                break;

            case "Die":
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                break;
            case "Attidle":
            case "Idle":
            case "Hit":
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                break;
            case "Dash":
            case "Run":
                // Run and Dash steer the agent to the order's target position, flattened to the
                // monster's own height; no destination is set while walkableMask equals 2.
                lookVector = _order._targetPosition;
                lookVector.y = _role.GameView.transform.position.y;
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy && _role.NavMeshA.walkableMask != 2)
                {
                    _role.NavMeshA.SetDestination(lookVector);
                }
                break;
            default:
                if (_role.NavMeshA.enabled && _role.GameView.activeInHierarchy)
                {
                    _role.NavMeshA.enabled = false;
                    _role.NavMeshA.enabled = true;
                }
                break;
        }
        #endregion
    }

    private void CheckRepel()
    {
        if(_pushDistance > 0)
        {
            float distance = VectorUtils.Distance2D(_role.GameView.transform.position, _repelPos);
            // A jumping, dead or inactive monster cancels the repel where it stands and goes idle
            // at its current position.
            if (_jumping || _role.isDeadOrInactive)
            {
                _pushDistance = 0f;
                _repelPos = Vector3.zero;
                _order._behavior = "idle_behavior";
                _order._targetPosition = _role.GameView.transform.position;
            }
            else if (distance < _pushSpeed * _deltaTime)
            {
                _pushDistance = 0;
                _role.GameView.transform.position = _repelPos;
                _repelPos = Vector3.zero;
                _order._behavior = "idle_behavior";
                _order._targetPosition = _role.GameView.transform.position;
            }
            else
            {
                // Distance, direction and speed are recomputed from the current position on each
                // step, so the push keeps aiming at the destination even if something else moved
                // the monster.
                _pushDistance = VectorUtils.Distance2D(_role.GameView.transform.position, _repelPos);
                _pushVector = Vector3.Normalize(_repelPos - _role.GameView.transform.position) * _repelSpeed;
                _pushSpeed = VectorUtils.Distance2D(Vector3.zero, _pushVector);
                if (_role.NavMeshA.enabled)
                {
                    _role.NavMeshA.Move(_pushVector * _deltaTime);
                }
                else
                {
                    _role.GameView.transform.position += _pushVector * _deltaTime;
                }
            }
        }
    }

    /// <summary>
    /// Sets up a repel toward pos at speed sp; _pushDistance being positive is what makes
    /// CheckRepel act on the following frames.
    /// </summary>
    internal void AddRepel(Vector3 pos, float sp)
    {
        _repelPos = pos;
        _repelSpeed =  sp;
        _pushDistance = VectorUtils.Distance2D(_role.GameView.transform.position, pos);
        _pushVector = Vector3.Normalize(pos - _role.GameView.transform.position) * _repelSpeed;
        _pushSpeed = VectorUtils.Distance2D(Vector3.zero, _pushVector);
    }
}
