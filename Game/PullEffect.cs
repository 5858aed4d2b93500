/*
 * Beam variant of StretchEffect that stays where Start placed it, instead of following the role
 * each frame, while it keeps turning toward the target's mid-height.
 */
using UnityEngine;
/// <summary>
/// 主角顺时针收技能
/// </summary>
class PullEffect : StretchEffect {

    public PullEffect(ObjectBase target,        // 目标
                         Vector3 origin,        // 开始点
                         ObjectBase role,             // 闪烁特效附着的人物
                         float speed,           // 移动速度
                         float time,            // 停滞时间
                         string et, float enlarge = 1f)   // 倍数
        : base(target, origin, role, speed, time, et, enlarge) {
    }

    // 移动特效位置
    public override void Move(float deltaTime) {
        Vector3 target_pos = _target.GameView.transform.position + new Vector3(0, _target.Height.Value / 2, 0);
        if (_pRenderer != null)
            _pRenderer.lengthScale = Vector3.Distance(_eff_trans.position, target_pos) * _scale;//控制贴图长度
        _eff_trans.LookAt(target_pos);
    }
}
