/*
 * Releases the previous scene on wake, then each frame advances time, runs queued main-thread
 * callbacks and fires timers.
 */
using UnityEngine;

public class ExcessiveSceneController : MonoBehaviour {
    void Awake() {
        MyScene.GetInstance().ReleaseLastScene();
    }

    void Update() {
        Time.UpdateTime();
        ProtoToMainThreadCallback.Run(0);
        TimerManager.GetInstance().Trigger();
    }
}
