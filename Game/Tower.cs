/*
 * A stationary monster role with no view distance, full immunity to skill attacks, and its own
 * controller, AI and navigation obstacle. BeHit drops skill hits, and for other hits it resets the
 * hit-action flag and body-shake time after the base handling.
 */
using UnityEngine;

public class Tower : MonsterRole
{
    private static NavMeshAgent _towerPublicAgent;
	/// <summary>
	/// 建筑物
	/// </summary>
	public Tower(Vector3 position, int id, int monsterId, int camp = Camps.MONSTER, int growLevel = 0, Vector3 eulerAngles = new Vector3())
		: base(position, id, monsterId, 0, 0, camp, growLevel, eulerAngles)
	{
		_viewDistance.SetActive(false);
		_immuneSkillAttack = 100;       // 塔对技能攻击100%免疫
	}

	/// <summary>
	/// 生成塔的控制器
	/// </summary>
	protected override void GenerateController()
	{
		Controller = new TowerController(_gameView, this);
	}

	/// <summary>
	/// 生成塔的AI
	/// </summary>
	protected override void GenerateAI(int type)
	{
		_ai = new TowerAI(this);
	}

	/// <summary>
	/// 塔的寻径服务
	/// </summary>
	protected override void SetNavMesh()
	{
		// The obstacle takes the tower's radius and height, so moving agents path around it.
		NavMeshObstacle navMeshObstacle = _gameView.AddComponent<NavMeshObstacle>();        // 设置塔的阻挡效果
		navMeshObstacle.radius = Radius.Value;
		navMeshObstacle.height = Height.Value;

        if (_towerPublicAgent == null)
        {
            // One disabled agent, placed far below the map, is created once and shared by every
            // tower.
            _towerPublicAgent = new GameObject("towerAgent") {transform = {position = new Vector3(0, -1000, 0)}}.AddComponent<NavMeshAgent>();
            _towerPublicAgent.enabled = false;
        }
        _navMeshAgent = _towerPublicAgent;
	}

    public override int BeHit(RoleBase attacker, DamageType damageType, float damage, AttackSpecial attackSpecial = AttackSpecial.NO_SPECIAL, SkillBase skill = null)
    {
        // Any hit that carries a skill deals nothing and returns 0.
        if (skill != null)
        {
            return 0;
        }
        int retVal = base.BeHit(attacker, damageType, damage, attackSpecial, skill);
        // Both values are reset after the base hit has run, dropping whatever hit-reaction state
        // it left.
        _needBeHitAction = false;
        _bodyShakeTime = 0;
        return retVal;
    }


}
