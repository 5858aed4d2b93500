/*
 * Advances time and fires timers every frame, and runs queued main-thread callbacks only while
 * EngineManager.LoadWay is false.
 */
using UnityEngine;

public class LoginSceneController : MonoBehaviour {

    void Update() {
        Time.UpdateTime();
        TimerManager.GetInstance().Trigger();
        if (!EngineManager.LoadWay) {
            ProtoToMainThreadCallback.Run(0);
        }
    }
}
