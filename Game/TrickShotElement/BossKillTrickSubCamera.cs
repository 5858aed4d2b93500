/*
 * Boss-kill variants of the trick shot parts. BossKillAction keeps the clip at its own speed. For
 * each timeline entry it also sets the global Time.BattleAccel and the death effect's speed before
 * the base applies the entry, so the final entry leaves BattleAccel at 1. BossKillCamera's Dispose
 * only clears its entry list.
 */
using System;

namespace TrickShotElement
{
    public class BossKillAction : Action
    {
        public BossKillAction(TrickCameraBase skillCam, RoleBase role, _unit_of_skill_camera skillCamInfo)
            : base(skillCam, role, skillCamInfo, true)
        {
        }

        public override void SetNextSpeed()
        {
            if (_idx < all.Count)
            {
                Time.BattleAccel = all[_idx]._speed;
                if ((base.father as BossKillTrickCamera).deadEffect != null)
                {
                    (base.father as BossKillTrickCamera).deadEffect.SetSpeed(all[_idx]._speed);
                }
            }
            base.SetNextSpeed();
        }
    }

    public class BossKillCamera : Camera
    {
        public BossKillCamera(TrickCameraBase skillCam, RoleBase role, _unit_of_skill_camera skillCamInfo)
            : base(skillCam, role, skillCamInfo)
        {
        }

        public override void Dispose()
        {
            all.Clear();
        }
    }

}
