/*
 * Swaps the role's own asset for a set time by applying a "change_asset" buff and setting the
 * asset name on it. In synced PvP the buff goes through SyncPvpStatus with skill id 0, so it isn't
 * recorded per player.
 */
using UnityEngine;

public class SkillChangeAssetDecortator : SkillDecorator {
	
	
	
	public SkillChangeAssetDecortator(SkillBase skillbase):base(skillbase) {	
	}
	
	public override void Init () {
		base.Init();

		_unit_of_skills skillConfig=GameConfig.skills[this.Id];
		
		string asset=skillConfig.change_asset;
		
		float changeTime=skillConfig.change_asset_time;
		
        ChangeAssetBUFF buff=null;
        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene)
        {
            buff = (ChangeAssetBUFF)SyncPvpStatus.ChangeStatus(new StatusVO("change_asset", Role, new BuffVO(0, 0, changeTime), null, this, false, true),0);
        }else{
            buff = (ChangeAssetBUFF)Status.ChangeStatus(new StatusVO("change_asset", Role, new BuffVO(0, 0, changeTime), null, this, false, true));
        }
		if(buff != null)
			buff.Asset = asset;
	}
}
