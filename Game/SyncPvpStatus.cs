/*
 * Creates buffs for synced PvP battles. When overlay is off, ChangeStatus first kills a matching
 * buff on the target, then picks a buff class by status type. For skill ids above zero, it records
 * the new buff under the skill id and the target's player id. ChangeStatusAll runs ChangeStatus
 * for each entry of a buff dictionary, and private helpers handle the group-heal and fast-move
 * types.
 */
using System.Collections.Generic;
using UnityEngine;

public class SyncPvpStatus : Status
{
	public SyncPvpStatus ()
	{


	}

	public static BUFFBase ChangeStatus(StatusVO status,uint skillId){

		//如果目标有同样的buff，则覆盖前一个（避免有重复buff）
		if(!status.Overlay && status.Target!=null)
		{
			// The old buff is killed before the switch, even when the new status creates no buff.
			BUFFBase preBuff=status.Target.GetBuff(status);
			if(preBuff!=null)
				preBuff.KillBuff();
		}

		BUFFBase buffReturn=null;
		switch(status.Type){
		case MAGIC:
		case HP:
		case MP:
		case AH:
		case AHP:
		case AHPM:
		case AHPT:
		case AHPTP:
		case ATT:
		case ARM:
		case MA:
		case MD:
		case DOD:
		case DA:
		case DAR:
		case DAD:
		case SPEED:
		case ATT_SPEED:
		case HOLY_ATT:
		case RE_HP:
		case RE_MP:
		case YUNR:
		case YUNT:
		case MP_MAX:
		case HP_MAX:
		case ATT_RADIUS:
			// Plain attribute types create a buff only when Effect is above zero; otherwise null
			// is returned.
			if(status.Effect>0)
			{                              
				buffReturn=new BUFFBase(status);
			}
			break;
		// HP_MAX1 and REPEL create nothing and return null.
		case HP_MAX1:
			break;
		case YUNS:
			buffReturn=new DizzBUFF(status);
			break;
		case INHIBITIONS:
			buffReturn =new InhibitionBUFF(status);
			break;
		case SILENCE:
			buffReturn =new SilenceBUFF(status);
			break;
		case NOT_SKILL:
		case NOT_ALL:
		case NOT_NORMAL:
		case NOT_SKILL_P:
		case NOT_ALL_P:
		case NOT_NORMAL_P:
		case NOT_ALL_R:
			buffReturn =new ImmuneBUFF(status);
			break;
		case CHANGE_ASSET:
			buffReturn =new ChangeAssetBUFF(status);
			break;
		case ONCE_ATTACK:
			buffReturn =new OnceAttackBUFF(status);
			break;
		case SUCK_BLOOD:
		case BE_SUCK_BLOOD:
			if(status.Effect>0)
			{                              
				buffReturn=new BUFFBase(status);
			}
			break;
		case HIDING:
			buffReturn =new HidingBUFF(status);
			break;
		case FAST_MOVE:
			// FAST_MOVE and HP_ALL run their helpers but leave the returned buff null.
			CreateFastMoveBuff(status);
			break;
		case BEHIT_KEEP:
		case ATTACK_KEEP:
		case SIGN:
			buffReturn=new CallBackBUFF(status);
			break;
		case NOT_ATTACK:
			buffReturn=new NotAttackBUFF(status);
			break;
		case CLEAR_BUFF:
			buffReturn=new ClearUsefulBUFF(status);
			break;
		case CLEAR_HARM:
			buffReturn=new ClearHarmfulBUFF(status);
			break;
		case CHAOS:
			buffReturn=new ChaosBUFF(status);
			break;
		case CHANGE_COLOR:
			buffReturn=new ChangeColorBUFF(status);
			break;
		case CHANGE_MODEL_SCALE:
			buffReturn=new ChangeModelScaleBUFF(status);
			break;
		case HATRED:
			buffReturn =new HatredBUFF(status);
			break;
		case CHANGE_ATTACK_EFFECT:
			buffReturn=new ChangeAttackEffectBUFF(status);
			break;
		case HP_ALL:
			OnHpAllBuff(status);
			break;
		case REPEL:
			break;
		case FREEZE:
			buffReturn = new FreezeBUFF(status);
			break;
		case HELP_HP:
		case HELP_ARM:
		case HELP_NOT_SKILL:
			if(status.Effect>0) {
				buffReturn=new BUFFBase(status);
			}
			break;
		case MORE_ATTACK:
			buffReturn = new MoreAttackBUFF(status);
			break;
		case CHANGE_SHADER:
			buffReturn = new ChangeShaderBUFF(status);
			break;
		case NOTBETARGET:
			buffReturn = new NotBeTarget(status);
			break;
		case CLEAR_NOT_SKILL:
			buffReturn =new ClearNotSkillUFF(status);
			break;
		default:
			Debug.LogError("没有此buff："+status.Type);
			break;
		}

		//皮法专用
		if(buffReturn!=null && skillId>0 && status.Target!=null)
		{
			// Only roles that SyncPvpData matches to a player id are recorded.
			string targetId = SyncPvpData.Instance.MatchPlayerUuid(status.Target);

			if(!string.IsNullOrEmpty(targetId)){
				// The key joins the skill id and the player id as text, so skill 1203 on player
				// "abc" becomes "1203abc". Each key holds the list of buffs that skill has applied
				// to that player.
				if(SyncPvpData.Instance.ReleasedSkillBuffsDic.ContainsKey(skillId+targetId)){
					SyncPvpData.Instance.ReleasedSkillBuffsDic[skillId+targetId].Add(buffReturn);
				}else{
					List<BUFFBase> ls =new List<BUFFBase>();
					ls.Add(buffReturn);
					SyncPvpData.Instance.ReleasedSkillBuffsDic.Add(skillId+targetId,ls);
				}
			}
		}

		return buffReturn;
	}

	public static BUFFBase ChangeStatusAll(Dictionary<string, BuffVO> status,RoleBase role,RoleBase target=null,uint skillId=0){
		BUFFBase buffReturn=null;
		// Only the last ChangeStatus result is returned, so earlier buffs from the dictionary are
		// not handed back.
		foreach(string key in status.Keys)
		{
			BuffVO vo=status[key];
			// Entries named "ap" or "ad" apply only when their effect is above zero; all other
			// entries apply regardless.
			if(key=="ap" || key=="ad")
			{
				if(vo.effect>0)
				{
					buffReturn=ChangeStatus(new StatusVO(MAGIC,role,vo,target,null,false,true),skillId);
				}
			}
			else
			{
				buffReturn=ChangeStatus(new StatusVO(MAGIC,role,vo,target,null,false,true),skillId);
			}
		}
		return buffReturn;
	}

	private static void CreateHpMaxBuff(StatusVO status){
		if(status.Target==null)
		{
			Debug.LogError("加血上限目标不存在");
			return;
		}
		AttributeBase hpMax=status.Target.HpMax;
		hpMax.Modified=status.Num;
	}

	private static BUFFBase OnHpAllBuff(StatusVO status){
		BUFFBase buff=new BUFFBase(status);
		List<RoleBase> friends=MyScene.GetInstance().NowBattleScene.GetFriends(status.Role);
		foreach(RoleBase friend in friends)
		{
			// Only friends in the caster's camp are affected, each through Status.ChangeStatus
			// with the caster's num, percent, time, delay and effect.
			if(friend!=null && friend.Camp==status.Role.Camp)
			{
				Status.ChangeStatus(new StatusVO(AHP,status.Role,new BuffVO(status.Num,status.Percent,status.Time,status.Delay,status.Effect),friend,null,false,true));
			}
		}
		return buff;
	}

	private static void CreateFastMoveBuff(StatusVO status){
		BUFFBase buff=new BUFFBase(status);
	}
}
