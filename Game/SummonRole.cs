/*
 * A monster role summoned by another role: it follows its summoner, expires on a timer and hides
 * before it is destroyed. The constructor stores the summoner, hands it to the AI and starts a
 * timer that sets Hp to zero once the lifetime runs out. Its view-distance object rides on the
 * summoner's view until Die moves it back onto the summon's own view.
 */
using UnityEngine;

public class SummonRole : MonsterRole
{
	// 召唤物相关
	protected float _creatTime;
	protected float _aliveTime;				// 生存时间
	protected RoleBase _masterRole;		// 召唤英雄
	
	public SummonRole(Vector3 position, int id, int monsterId, float vd, int aiType = 0, int camp = Camps.PLAYER, RoleBase summoner = null, float aliveTime = 0, Vector3 eulerAngles = new Vector3())
		: base(position, id, monsterId, vd, aiType, camp, 0, eulerAngles)
	{
		_masterRole = summoner;
		((SummonAI)_ai).SetMaster(summoner);					// 设置ai跟随目标
		_creatTime = Time.time;											// 创建时间
        _aliveTime = aliveTime;
        // Must run after _creatTime and _aliveTime are set, since RestTime reads both; at this
        // point RestTime equals aliveTime.
        SetDeadTimer();
		_viewDistance.transform.parent = summoner.GameView.transform;
		_gameView.transform.rotation = summoner.GameView.transform.rotation;
		_controller._isShowWarning = false;
		_isShowGetGold = false;
		_bloodBar = new ParticleProgressBar(this,camp == Camps.PLAYER ? ParticleProgressBarType.SUMMON_FRIEND : ParticleProgressBarType.SUMMON_ENEMY);
	}
	
	public float RestTime
	{
		get
		{
			// Seconds left: with aliveTime 10, created at time 100 and read at 104, this gives 10
			// - 104 + 100 = 6, and it goes negative once the lifetime has passed.
			return _aliveTime - Time.time + _creatTime;
		}
	}

	public float AliveTime
	{
		get
		{
			return _aliveTime;
		}
	}
	
	// 召唤物死后不产回巡逻点
	public override Vector3 GetNextPatrolPoint()
	{
		return _gameView.transform.position;
	}
	
	// 使召唤物消亡
	public override void Dispose()
	{
		if (GameView == null)
			return;
		Disable();						// 先隐藏然后再摧毁
		base.Dispose();
	}
	
	// 生成召唤物专用AI
	protected override void GenerateAI(int type)
	{
		_ai = new SummonAI(this);
        Controller = new MonsterController(_gameView, this);
	}
	
	// 死亡，UI幻化成空
	override public void Die()
    {
		// 把视野对象挂回自身
		if (_viewDistance != null)
			_viewDistance.transform.parent = _gameView.transform;
		base.Die();
    }

	// 创建定时器使召唤物死亡
	public void SetDeadTimer()
	{
		new Timer(RestTime, KillSelf, 1, false);
	}
	
	// 摧毁自己
	public void KillSelf()
	{
		if (GameView != null)
			Hp = 0;
	}
	
	public void Disable()
	{
		Active = false;
		Controller.EnableControl();
	}
	
	public void Enable()
	{
		Active = true;
		Controller.EnableNavMesh();
	}
	
	public RoleBase Master
	{
		get{return _masterRole;}
	}
}
