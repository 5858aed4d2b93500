/*
 * Singleton that walks a base_tuitu level through its list of scene ids in passes. SetLevel resets
 * the index and enters the first scene. Each EnterNextScene picks a scene class by id, reports the
 * pass to the server, copies players and kill count from the current battle scene, and advances
 * the index, so the next call enters the next entry of passes.
 */
using network;



public class MyLevel
{
    private int _levelId;
    private int _sceneIndex;
    private string _result;

    protected MyLevel() { }

    private static MyLevel _instance = null;

    public static MyLevel Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new MyLevel();
            }
            return _instance;
        }
    }

    public void SetLevel(int levelId)
    {
        if (levelId == 1)
        {
            SocketClient.GetInstance().SendCommenProcess(11);
        }
        _levelId = levelId;
        _sceneIndex = 0;
        EnterNextScene();
        (ControlerManager.GetControler("BattleResultWin") as BattleResultWinController).SetPvpRolePrevExpAndLevel();
    }

    public void EnterNextScene()
    {
        int sceneId = GameConfig.base_tuitu[_levelId].passes[_sceneIndex];
        // Read before SetScene replaces the current scene, so that NextSceneSettings can copy from
        // it.
        NormalBattleScene nowBattleScene = MyScene.GetInstance().NowBattleScene;
        LevelBattleScene scene;
        if (_levelId == 1000000)
        {
            scene = new FirstLevelBattleScene(sceneId);
        }
        else if (sceneId >= 80000)
        {
            // Scene ids from 80000 up start a MobaBattleScene directly and return, without the
            // pass message or the settings copied below.
            MobaBattleScene moBaScene = new MobaBattleScene(sceneId);
            MyScene.GetInstance().SetScene(moBaScene);
            return;
        }
        else if (sceneId >= 60000)
        {
            scene = new CampaignLevelBattleScene(sceneId, GameConfig.base_tuitu[_levelId].monster_level);
        }
        else
        {
            scene = new LevelBattleScene(sceneId, GameConfig.base_tuitu[_levelId].monster_level);


        }

        // 发关卡场景通过消息
        cs_tuitu_scene_pass msg = new cs_tuitu_scene_pass();
        // Sent as the one-based position of this scene in passes, so index 0 reports 1.
        msg.id = (uint)(_sceneIndex + 1);
        SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_TUITU_SCENE_PASS, msg);

        scene.LevelId = _levelId;
        scene.SceneIndex = _sceneIndex;
        NextSceneSettings(nowBattleScene, scene);

        MyScene.GetInstance().SetScene(scene);
    }

    protected void NextSceneSettings(NormalBattleScene oldScene, NormalBattleScene nextScene)
    {
        if (oldScene != null)
        {
            nextScene.PlayerList = oldScene.PlayerList;
            nextScene.PlayerRole = oldScene.PlayerRole;
            nextScene.SummonList = oldScene.PlayerSummons;
			// MaxRoleId is carried over from the old scene.
			nextScene.MaxRoleId = oldScene.MaxRoleId;
            nextScene._isFirstScene = false;
            nextScene.Killcount = oldScene.Killcount;
        }
        else
        {
            nextScene._isFirstScene = true;
        }

        // Example with passes {a, b}: index 0 sets the next id to b, and index 1 is the last entry
        // and sets 0.
        if (_sceneIndex != GameConfig.base_tuitu[_levelId].passes.Length - 1)
        {
            nextScene._nextSceneId = GameConfig.base_tuitu[_levelId].passes[_sceneIndex + 1];
        }
        else
        {
            nextScene._nextSceneId = 0;
        }

		// Advanced here, after both the pass message and the next-id lookup have used the old
		// index.
		_sceneIndex++;
    }

    public void Over()
    {
    }

    public void Exit()
    {

    }

    public int LevelID
    {
        get { return _levelId; }
    }

    public string Result
    {
        set { _result = value; }
        get { return _result; }
    }
}
