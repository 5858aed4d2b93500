/*
 * Places a buff pickup in the scene: an effect at the given point, plus a round collider of radius
 * 0.5 that follows the effect's particle object. The first PlayerRole to touch it passes itself
 * and the buff table to the callback, and the collider and effect are then destroyed so the buff
 * is taken once.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneBuff {
    protected EffectShowBase _effect;
    protected EffectColliderFollow _collider;
    protected Vector3 _basePos;
    private Dictionary<string, BuffVO> _buffs;
    private GameEvent.MobaGetBuff _pickupCallback;
    public SceneBuff(Vector3 pos, int effectId, Dictionary<string, BuffVO> buffs, GameEvent.MobaGetBuff callback) {
        _buffs = buffs;
        _pickupCallback = callback;
        _effect = EffectManager.CreateEffect(effectId, null, pos);
        _collider = new EffectColliderFollow(_effect.EffPart.ParticleObject, ColliderType.ROUND, default(Quaternion), new float[] { 0.5f });
        _collider.Start();
        _collider.EnterFunc += this.PickupBuff;
    }

    protected void PickupBuff(ObjectBase obj) {
        // Non-player objects touching the pickup are ignored and leave it in place.
        PlayerRole role = obj as PlayerRole;
        if (role != null) {
            _pickupCallback(role, _buffs);
            _collider.Destroy();
            _effect.Destroy();
        }
    }
}
