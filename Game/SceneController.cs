/*
 * Runs a battle scene. Awake registers this instance statically, attaches MyCamera to the main
 * camera and builds two UI cameras from one prefab, retrying up to ten times. Start initialises
 * the current battle scene and picks its music. Update skips the first frame, then pumps time,
 * callbacks and timers, and updates the scene, effects and run sounds only while time is not
 * stopped. Exceptions in Start and Update are logged rather than rethrown, so one failing frame
 * does not stop later ones.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SceneController : MonoBehaviour {
	public static string Versions;
    public static SceneController _nowSceneManager;
    public MyCamera _roleCamera;
    public GameObject _UICamObject;
    public Camera _uiCam;
    public GameObject _nowWindow;
    protected bool firstUpdate = false;

    /// <summary>
    /// Static, so entries outlive the scene. Keyed by role id; adding the same id again replaces
    /// the entry.
    /// </summary>
    private static Dictionary<int, RunSoundUnit> _runSounds = new Dictionary<int, RunSoundUnit>();

    void Awake() {
        _nowSceneManager = this;
        // The camera script goes on whatever Camera.main is at wake time.
        _roleCamera = Camera.main.gameObject.AddComponent<MyCamera>();
        Camera.main.GetComponent<Camera>().cullingMask = -925697;

        int time = 0;
        // Builds both UI cameras in one try. A failure on any step retries the whole block, and
        // only the tenth failure is logged and shown to the player.
        while (time < 10) {
            try {
                time++;
                GameObject obj = (GameObject)Instantiate(MyResourceManager.GetInstance().GetResource("CSGo/UI-Camera.prefab"),
                                                                    new Vector3(0f, -15f, 0f), Quaternion.identity);
                obj.name = "UI Effect Camera";
                Camera cam = obj.GetComponent<Camera>();
                cam.cullingMask = 393216;
                // Depth 2 draws this camera after cameras of lower depth.
                cam.depth = 2;

                _UICamObject = (GameObject)Instantiate(MyResourceManager.GetInstance().GetResource("CSGo/UI-Camera.prefab"),
                                                                    new Vector3(0f, -15f, 0f), Quaternion.identity);
                _UICamObject.name = "UI-Camera";
                _uiCam = _UICamObject.GetComponent<Camera>();
                break;
            } catch (Exception e) {
                if (time == 10) {
                    Debug.LogException(e);
                    TipsUtils.ShowTextTipsImportant(e.ToString(), null, "关闭");
                }
            }
        }
    }

    void Start() {
        Time.ChangeScene();
        if (transform.parent != null) {
            Debug.LogError(transform.parent.gameObject.name + " " + gameObject.name);
        }
        try {
            MyScene.GetInstance().EnteredANewScene();

            NormalBattleScene scene = MyScene.GetInstance().NowBattleScene;
            scene.Init();
            int sceneId = scene.Id;
            int nextSceneId = scene._nextSceneId;
            
			// Scene ids 10000 and 9999 hide the game info window and play the boss track.
			if (sceneId == 10000 || sceneId == 9999) {
                ControlerManager.GetControler("GameInfoWin").Dispose();
				SoundManager.GetInstance().LoadAndPlaySound("Sound/Role/boss.mp3");
            } else if (!(scene is LevelBattleScene) || nextSceneId != 0) {
                // Other scene types, and level scenes with a next scene, play the music configured
                // for SceneCameraId. The last scene of a level falls to the boss track below.
                SoundManager.GetInstance().LoadAndPlaySound(GameConfig.base_scene_assets[scene.SceneCameraId].music);
            } else {
				SoundManager.GetInstance().LoadAndPlaySound("Sound/Role/boss.mp3");
            }
        } catch (Exception e) {
            Debug.LogException(e);
        }
    }

    void Update() {
        // 判断是否第一帧
        if (!firstUpdate) {
            // The first frame only sets the flag, so the scene's per-frame work starts from the
            // second frame.
            firstUpdate = true;
            return;
        }
        try {
            Time.UpdateTime();
            ProtoToMainThreadCallback.Run(0);
            TimerManager.GetInstance().Trigger();

            if (!Time.Stopped) {
                if (MyScene.GetInstance().NowBattleScene != null) {
                    MyScene.GetInstance().NowBattleScene.Update(Time.deltaTime);
                }
                EffectManager.Update(Time.deltaTime);
                UpdateRunSound();
            } else {
                // While time is stopped, running loops are silenced. The next UpdateSound after
                // time resumes restarts any that still apply.
                StopRunSound();
            }
            // These two keep updating even while time is stopped.
            TrickShotManager.Update();
			FlyTextManager.Update(Time.deltaTime);
        } catch (Exception e) {
            Debug.LogException(e);
        }
    }

    /************************************
     逃跑
     *************************************/
    private void UpdateRunSound() {
        foreach (KeyValuePair<int, RunSoundUnit> kv in _runSounds) {
            kv.Value.UpdateSound();
        }
    }

    private void StopRunSound() {
        foreach (KeyValuePair<int, RunSoundUnit> kv in _runSounds) {
            kv.Value.StopSound();
        }
    }

    public static void AddRunningSound(PlayerRole role) {
        _runSounds[role.Id] = new RunSoundUnit(role);
    }

    public static void RemoveRunningSound(PlayerRole role) {
        if (role != null) {
            _runSounds.Remove(role.Id);
        }
    }
}

public class RunSoundUnit {
    private PlayerController _roleControl;
    private AudioSource _audioSource;
    private bool _isRunning;

    public RunSoundUnit(PlayerRole role) {
        _roleControl = role.Controller;
        _audioSource = role.GameView.AddComponent<AudioSource>();
        _audioSource.clip = (AudioClip)MyResourceManager.GetInstance().GetResource("Sound/Role/run.mp3");
        _audioSource.loop = true;
        _isRunning = false;
    }

    public void UpdateSound() {
        string action = _roleControl._animations.Action;
        // Only these three action names count as running.
        if (action == "RunDirect" || action == "Run" || action == "Dash") {
            // _isRunning stops Play from being called again each frame, which would restart the
            // clip.
            if (!_isRunning) {
                _isRunning = true;
                _audioSource.Play();
            }
        } else if (_isRunning) {
            _isRunning = false;
            _audioSource.Stop();
        }
    }

    public void StopSound() {
        if (_isRunning) {
            _isRunning = false;
            _audioSource.Stop();
        }
    }
}
