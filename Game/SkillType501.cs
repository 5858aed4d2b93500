/*
 * Moves the caster along an infection chain. Each new target is reached after a short timer; the
 * caster blinks to a jittered point beside it and the hit lands through ArriveFun. A dead target
 * is replaced by the next infected role in the same group, and when none remain the chain ends.
 * Init puts a status on the caster and raises CannotSkill, and InfectEnd undoes both.
 * SkillType5011 also records where the caster started and blinks back there when the chain ends.
 */
using UnityEngine;

	public class SkillType501 : SkillTypeInfect
	{
		private RoleBase _currentTarget;
		private BUFFBase _buff;
		private int _currentCount = 0;
		/// <summary>
		/// Seconds the timer waits before MoveToTarget runs for a newly added target.
		/// </summary>
		private float _delay = 0.45f;
		public SkillType501(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			UpdateMe();
		}
		public override void Init()
		{
			base.Init();
			if(MyScene.GetInstance ().NowBattleScene is SyncPvpBattleScene)
			{
				_buff  = SyncPvpStatus.ChangeStatus(new StatusVO("not_all", _role, new BuffVO(0,0,10), null, this),(uint)Id);
			}
			else
			{
				_buff = Status.ChangeStatus(new StatusVO("not_all", _role, new BuffVO(0,0,10), null, this));
			}
			// Decremented in InfectEnd together with killing _buff.
			_role.CannotSkill++;
		}
		
		public override void PlayMyEffect()
		{
			
		}
		protected override void  Attack (RoleBase role,RoleBase target,int groupId)
		{
			_infect_group[groupId].Add(target);
			_currentTarget = target;
			if(_infect_group[groupId].Count == 0)
			{
				MoveToTarget();
			}
			else
			{
				new Timer(_delay,MoveToTarget,1,false);
			}
		}
		private void MoveToTarget()
		{
			if(_currentTarget.isDead)
			{
				// Key of the group whose chain currently ends at the dead target, so the
				// replacement joins that same group; it stays 0 if no group matches.
				int key = 0;
				foreach(int groupid in _infect_group.Keys)
				{
					if(_infect_group[groupid].Count > 0&&_infect_group[groupid][_infect_group[groupid].Count - 1] == _currentTarget)
					{
						key = groupid;
						break;
					}
				}
				RoleBase target = GetInfectRoles(_currentTarget);
				if(target != null)
				{
					_target_close.Add(target);
					_currentTarget = target;
					_infect_group[key].Add(_currentTarget);
				}
				else
				{
					InfectEnd(key,_currentTarget);
					return;
				}
			}
			_currentCount = _target_close.Count;
			
			PlayerRole sp = _role as PlayerRole;
			MonsterRole tempMp = _role as MonsterRole;
			if(!_role.isDeadOrInactive)
			{
				Vector3 pos = _currentTarget.GameView.transform.position;
				// Unity's integer Random.Range excludes its max, so the jitter is -60 to 59
				// degrees, converted to radians and added to the caster-to-target bearing.
				float angle = Mathf.PI * UnityEngine.Random.Range(-60,60) / 180;
				angle += VectorUtils.ConvertPositionToAngleDistance((pos - _role.GameView.transform.position)).x;
				// The landing point sits the target's radius plus 0.5 away from its centre.
				pos.x += Mathf.Sin(angle) * (_currentTarget.Radius.Value + 0.5f);
				pos.z += Mathf.Cos(angle) * (_currentTarget.Radius.Value + 0.5f);
				_role.GameView.transform.LookAt(pos);
				base.PlayMyEffect();
				if(sp != null){
					sp.Controller.Blink(pos);
				}
				
				if(tempMp != null){
					tempMp.Controller.Blink(pos);
				}
				// Faces the target itself after the blink, since the earlier LookAt aimed at the
				// offset point.
				_role.GameView.gameObject.transform.LookAt(_currentTarget.GameView.transform.position);
				// The action is keyed by Id / 1000; for example Id 501003 looks up key 501.
				if(Role.ArtInfo.skill_action.ContainsKey(Id/1000)){
					SkillUtils.PlayAction(Role,Role.ArtInfo.skill_action[Id/1000]);
				}

				ArriveFun(_currentTarget);
			}
			
		}
		
		protected override void InfectEnd(int groupId, RoleBase endRole)
		{
			base.InfectEnd(groupId, endRole);
			// The null check lets the buff kill and the CannotSkill decrement happen once, even if
			// InfectEnd runs again.
			if(_buff != null)
			{
				_buff.KillBuff();
				_buff = null;
				_role.CannotSkill--;
			}
		}
	}
	
	/// <summary>
	/// 感染群体技能
	/// </summary>
	public class SkillType5011 : SkillType501
	{
		private Vector3 _startPosition;
		public SkillType5011(int skillId,RoleBase role,RoleBase target):base(skillId,role,target)
		{
			_skillDelay = 0.3f;
			UpdateMe();
		}
		
		public override void Init()
		{
			base.Init();
			_startPosition = _role.GameView.transform.position;
		}
		
		protected override void InfectEnd(int groupId, RoleBase endRole)
		{
			PlayerRole sp = _role as PlayerRole;
			if(sp != null)
			{
				// Returns the caster to where it stood when Init ran, before the base cleanup
				// runs.
				sp.Controller.Blink(_startPosition);
			}
			MonsterRole tempMp = _role as MonsterRole;
			if(tempMp != null)
			{
				tempMp.Controller.Blink(_startPosition);
			}
			base.InfectEnd(groupId, endRole);
		}
	}
