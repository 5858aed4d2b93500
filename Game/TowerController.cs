/*
 * Monster controller for a tower: its rotation, push and jump overrides do nothing, so it stays in
 * place and keeps its facing, while Update only runs the base update.
 */
using UnityEngine;
using static GameEvent;

public class TowerController : MonsterController
{
    public TowerController(GameObject gameObject, MonsterRole role)
        : base(gameObject, role)
    {
    }

    public override void SmoothRotate(Vector3 target)
    {
    }

    public override void Push(Vector3 vector, float distance)
    {
    }

    public override void Jump(float height)
    {
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);
    }
}
