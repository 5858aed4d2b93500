/*
 * Wraps a round effect collider centred on a fixed point with the given radius. The collider is
 * wired to the enter and exit callbacks and started at once, and Camp is kept for the callers.
 */
using UnityEngine;


/**
 * 喷泉
 * 
 * */
public class Fountain {
    public int Camp;
    public EffectColliderStand Collider;

    /**
      * 构造函数
      * */
    public Fountain(int camp, Vector3 position, float radius, GameEvent.EffectTriggerEnter enterFunc, GameEvent.EffectTriggerExit exitFunc) {
        Camp = camp;
        Collider = new EffectColliderStand(position, 0f, ColliderType.ROUND, default(Quaternion), new float[] { radius });
        Collider.EnterFunc = enterFunc;
        Collider.ExitFunc = exitFunc;
        Collider.Start();
    }
}
