/*
 * Tower AI that never moves: it listens for damage to heroes of its own camp and locks onto an
 * attacker in range. Otherwise it prefers monsters in range over other enemies. The lock ends when
 * the tower leaves the attack state or loses its target.
 */
using UnityEngine;
using System.Collections.Generic;

public class TowerAI : MonsterAI {
	public TowerAI(Tower tower) : base (tower) {
		_attackingSomeOneDamageHero = false;
	}

	/// <summary>
	/// True while the target is a hero's attacker; it keeps the target from being picked again
	/// during recovery.
	/// </summary>
	private bool _attackingSomeOneDamageHero;
	public void AddHeroDamageListener(RoleBase hero)
	{
		// Only heroes of the tower's own camp get a listener; on a mismatch an error is logged and
		// nothing is subscribed.
		if (this._role.Camp != hero.Camp)
		{
			Debug.LogError("Diff Camps between Tower and Hero");
			return;
		}
		hero.BeHitFunc += HeroBeHit;
	}

	protected void HeroBeHit(RoleBase attacker, ObjectBase target, float damage, AttackSpecial atkSp)
	{
		// Only the first attacker in range is taken; later attackers are ignored until the lock is
		// cleared.
		if(!_attackingSomeOneDamageHero && _role.InAttackRange(attacker))
		{
			_attackingSomeOneDamageHero = true;
			_target = attacker;
		}
	}
	
	/// <summary>
	/// Returns the first MonsterRole in range at once, otherwise the first other enemy in range, or
	/// null when none is in range.
	/// </summary>
	protected override ObjectBase GetATarget()
	{
		List<ObjectBase> targetList = MyScene.GetInstance().NowBattleScene.GetEnemies(this._role);
		ObjectBase anyOtherTarget = null;
		foreach (ObjectBase target in targetList)
		{
			if (!this._role.InAttackRange(target))
			{
				// Enemies out of range are skipped, so later enemies in the list are still checked.
				continue;
			}
			if (target as MonsterRole != null)
			{
				return target;
			}
			else if (anyOtherTarget == null)
			{
				anyOtherTarget = target;
			}
		}
		return anyOtherTarget;
	}
	
	protected override void BeginState(int state)
	{
		base.BeginState(state);

		// Leaving attack ends the lock on a hero's attacker.
		if (state != SM_STATE_ATTACK)
		{
			_attackingSomeOneDamageHero = false;
		}
	}
	
	protected override void UpdateState(int state)
	{
		if (this._target != null 
		    && this._target.isDeadOrHiding)
		{
			this._target = null;
			this._targetVector = this._role.GameView.transform.position;
		}
		
		int newState;
		switch (state)
		{
		case SM_STATE_IDLE: //发呆
			this._target = GetATarget();
			if (this._target != null)
			{
				newState = SM_STATE_ATTACK;
			}
			else
			{
				newState = SM_STATE_IDLE;
			}
			break;
		case SM_STATE_MOVE: //跑步
			// Move never lasts: the tower goes to attack or idle.
			this._target = GetATarget();
			if (this._target != null)
			{
				newState = SM_STATE_ATTACK;
			}
			else
			{
				newState = SM_STATE_IDLE;
			}
			break;
		case SM_STATE_ATTACK: //战斗
			if (this._target != null)
			{
				// Unlike the summon AI, an attack target is also dropped when it leaves range.
				if (this._target.isDeadOrInactiveOrHiding
				    || !this._role.InAttackRange(this._target))
				{
					this._target = null;
					_attackingSomeOneDamageHero = false;
				}
			}
			if (this._target == null)
			{
				this._target = GetATarget();
				if (this._target != null)
				{
					newState = SM_STATE_ATTACK;
				}
				else
				{
					newState = SM_STATE_IDLE;
				}
			}
			else
			{
				newState = SM_STATE_ATTACK;
			}
			break;
		case SM_STATE_SKILL: //后摇
			if (this._skillId != 0)
			{
				newState = CalculateSkillState(state);
			}
			else if (this._skillOnGoing == 0)
			{
				
				if (this._target != null)
				{
					newState = SM_STATE_ATTACK; //战斗
				}
				else
				{
					// Move here is resolved on the next update into attack or idle.
					newState = SM_STATE_MOVE; //跑步
				}
			}
			else
			{
				// During recovery the target is picked again each update, unless locked onto a hero's
				// attacker, so the next attack can switch to a better enemy.
				newState = SM_STATE_SKILL; //后摇
				if (!_attackingSomeOneDamageHero)
				{
					this._target = GetATarget();
				}
			}
			break;
		default:
			newState = SM_STATE_IDLE;
			break;
		}
		
		if (newState != state)
		{
			SetState(newState);
		}
	}
}
