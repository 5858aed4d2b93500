/*
 * Swaps the skill target's asset for a set time with a "change_asset" buff, as the self version
 * does for the caster. First it checks immunity: if the target is immune to all attacks, it shows
 * an immunity text and stops. It does the same when the target is immune to skill attacks and the
 * skill does not ignore that immunity.
 */
using UnityEngine;

public class SkillChangeAssetTargetDecortator : SkillDecorator {
	
	public SkillChangeAssetTargetDecortator(SkillBase skillbase):base(skillbase) {	
	}
	
	public override void Init () {
		base.Init();
		if(Target.ImmuneAllAttack>0)
		{
			((FlutterWordController)ControlerManager.GetControler("FlutterWord")).CreateFlyText(Target,FlyTextPiecer.NumbersType.IMMUNEALL,0);
			return;
		}
		if(Target.ImmuneSkillAttack>0 && !IgnoreImmuneSkillAttack)
		{
			((FlutterWordController)ControlerManager.GetControler("FlutterWord")).CreateFlyText(Target,FlyTextPiecer.NumbersType.IMMUNESKILL,0);
			return;
		}
		_unit_of_skills skillConfig=GameConfig.skills[this.Id];
		
		string asset=skillConfig.change_asset_target;

		float changeTime=skillConfig.change_asset_target_time;
		
        ChangeAssetBUFF buff=null;
        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
        {
            // Skill id 0 keeps this buff out of the per-player release record.
            buff = (ChangeAssetBUFF)SyncPvpStatus.ChangeStatus(new StatusVO("change_asset", Target, new BuffVO(0, 0, changeTime), null, this, false, true),0);
        }else{
            buff = (ChangeAssetBUFF)Status.ChangeStatus(new StatusVO("change_asset", Target, new BuffVO(0, 0, changeTime), null, this, false, true));
        }
		if(buff != null)
			buff.Asset = asset;
	}
}
