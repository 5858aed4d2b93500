/*
 * Scene switching hub. SetScene clears timers and routes the requested scene by id range to a
 * branch that tears down the current scene, picks the transition type and starts a resource load
 * that ends in LoadComplete. LoadComplete waits for the transition, finishes the new scene,
 * releases the old scene's resources and rotates the now, next and previous fields. KillCount adds
 * and subtracts kill tallies field by field. The scene-starting singletons elsewhere reach the
 * scene switch through SetScene.
 */
using System;
using System.Collections.Generic;

#region 杀人计数结构体
public struct KillCount
{
    public int _normal;
    public int _boss;
    public int _box;
    public float _time;

    public KillCount(int normal = 0, int boss = 0, int box = 0, float time = 0)
    {
        _normal = normal;
        _boss = boss;
        _box = box;
        _time = time;
    }

    /// <summary>
    /// Example: (3, 1, 0, 10) + (2, 0, 1, 5) gives (5, 1, 1, 15); subtraction works the same way
    /// with no clamping, so results can go negative.
    /// </summary>
    public static KillCount operator +(KillCount one, KillCount other)
    {
        return new KillCount(one._normal + other._normal, one._boss + other._boss, one._box + other._box, one._time + other._time);
    }

    public static KillCount operator -(KillCount one, KillCount other)
    {
        return new KillCount(one._normal - other._normal, one._boss - other._boss, one._box - other._box, one._time - other._time);
    }
}
#endregion

public class MyScene
{
    #region 变量
    private static MyScene _instance;
    private int _id;
    public UnityEngine.GameObject _terrain;
    private SceneController _nowSceneController;

    private SceneBase _nowScene;
    private SceneBase _nextScene;
    private SceneBase _prevScene;

    private bool _releasedLastScene;

    /// <summary>
    /// Transition controller, looked up once when the singleton is first created; SetScene sets its
    /// Type and Extra and calls Create, and LoadComplete polls its state.
    /// </summary>
    private BattleChangeController _changBattle;

    /// <summary>
    /// Callback that LoadComplete runs once, before the new scene's own LoadComplete, and then
    /// clears.
    /// </summary>
    public TimerEvent SwitchFunc;
    #endregion

    #region 构造函数
    private MyScene()
    {
		_changBattle = (BattleChangeController)ControlerManager.GetControler("BattleChange");
    }

    public static MyScene GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MyScene();
        }

        return _instance;
    }
    #endregion

    public int Id
    {
        get { return _id; }
    }

    public SceneBase SetScene(SceneBase nextScene)
    {
        _releasedLastScene = false;
        //对任何进入场景请求都有效的清理代码
        TimerManager.GetInstance().Clean();
        // The id picks the branch: 1 is MAINLOGIN, other ids below 20000 go to LEVEL, then
        // INFINITE below 30000, PVP below 50000, Expedition below 60000, CAMPAIGN below 80000,
        // MOBA below 90000, and GUILDTUITU takes the rest; 45000, for example, goes to PVP.
        _id = nextScene.Id;

        UnityEngine.Debug.Log("Wanna Enter Scene " + _id);
        _nextScene = nextScene;
		_changBattle.Extra = _id;

        if (_id == 1)    //首页
        {
            #region MAINLOGIN

            // A battle scene leaves through ExitForMain rather than Dispose, and the next scene it
            // had recorded is unloaded too; any other scene is simply disposed.
            if (NowBattleScene != null)
            {
                NowBattleScene.ExitForMain();
                if (NowBattleScene._nextSceneId > 0)
                {
                    MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.BattleRAMPath + NowBattleScene._nextSceneId);
                }
            }
            else if (_nowScene != null)
            {
                _nowScene.Dispose();
            }

            _changBattle.Type = BattleChangeType.OUT;
            // Loads the window resources rather than a battle resource, and still finishes in
            // LoadComplete.
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.WindowPath), ExporterPlan.WindowPath, LoadComplete);
            _changBattle.Create();
            #endregion
        }
        else if(_id < 20000)                        //关卡场景
        {
            #region LEVEL
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }

            // _nowScene still points at the scene just disposed, so this tests where the switch
            // comes from: coming from nothing or from scene 1 gets the full transition type, and
            // anything else gets PROCESS.
            if (_nowScene == null || _nowScene.Id == 1)
            {
                _changBattle.Type = BattleChangeType.LevelBattleNormal;
            }
            else
            {
                _changBattle.Type = BattleChangeType.PROCESS;
            }


            // Id 10000 skips resource loading and Create and calls LoadComplete straight away.
            if (_id == 10000)
            {
                LoadComplete();
            }
            else
            {
                MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.BattleRAMPath + _id), 
                    ExporterPlan.BattleRAMPath + _id, LoadComplete);
                _changBattle.Create();
            }

            #endregion
        }
        else if (_id < 30000)                   //无限塔
        {
            #region INFINITE
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }
            if (_nowScene == null || _nowScene.Id == 1)
            {
                _changBattle.Type = BattleChangeType.InfiniteBattle;
            }
            else
            {
                _changBattle.Type = BattleChangeType.InfiniteBattle;
            }

            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.BattleRAMPath + _id), 
                ExporterPlan.BattleRAMPath + _id, LoadComplete);
            _changBattle.Create();

            #endregion
        }
        else if (_id < 50000)             //pvp试炼场
        {
            #region PVP
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }
            if (_nowScene == null || _nowScene.Id == 1)
            {
                _changBattle.Type = BattleChangeType.PVP;
            }
            else
            {
                _changBattle.Type = BattleChangeType.PROCESS;
            }

            // The next scene's load list is stored in ExporterPlan.CustomAssets before loading
            // starts.
            ExporterPlan.CustomAssets = _nextScene.GetLoadList();
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.BattleRAMPath + _id), 
                ExporterPlan.BattleRAMPath + _id, LoadComplete);
            _changBattle.Create();
            #endregion
        }
        else if (_id < 60000)                       //远征
        {
            #region Expedition
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }
            if (_nowScene == null || _nowScene.Id == 1)
            {
                _changBattle.Type = BattleChangeType.Expedition;
            }
            else
            {
                _changBattle.Type = BattleChangeType.PROCESS;
            }

            ExporterPlan.CustomAssets = _nextScene.GetLoadList();
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.BattleRAMPath + _id),
                ExporterPlan.BattleRAMPath + _id, LoadComplete);
            _changBattle.Create();
            #endregion
        }
        else if (_id < 80000)             //庞迪冯征服（剧情关和无限塔）
        {
            #region CAMPAIGN
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }
            if (_nowScene == null || _nowScene.Id == 1)
            {
                _changBattle.Type = BattleChangeType.CAMPAIGN;
            }
            else
            {
                _changBattle.Type = BattleChangeType.PROCESS;
            }

            // The campaign dependencies depend on MyCampaign.Instance.Type, so SetCampaign has to
            // set it before the scene switch, which it does.
            List<string> dependencies = ExporterPlan.GetCampaignDependencies(_nextScene.Id, MyCampaign.Instance.Type);

            MyResourceManager.GetInstance().LoadResources(dependencies.ToArray(), ExporterPlan.BattleRAMPath + _id, LoadComplete);
            _changBattle.Create();
            #endregion
        }
        else if (_id < 90000)
        {
            #region MOBA
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }
            // MOBA and GUILDTUITU use one transition type whatever the previous scene was.
            _changBattle.Type = BattleChangeType.MOBA;
            ExporterPlan.CustomAssets = _nextScene.GetLoadList();
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.BattleRAMPath + _id),
                ExporterPlan.BattleRAMPath + _id, LoadComplete);
            _changBattle.Create();

            #endregion
        }else
        {
            #region GUILDTUITU
            if (_nowScene != null)
            {
                _nowScene.Dispose();
            }
            _changBattle.Type = BattleChangeType.GUILDTUITU;
            ExporterPlan.CustomAssets = _nextScene.GetLoadList();
            MyResourceManager.GetInstance().LoadResources(ExporterPlan.GetDependencies(ExporterPlan.BattleRAMPath + _id),
                ExporterPlan.BattleRAMPath + _id, LoadComplete);
            _changBattle.Create();

            #endregion
        }

        // Returns the requested scene at once; it only becomes the current scene in LoadComplete.
        return _nextScene;
    }

    public void LoadComplete()
    {
        // While the transition state is still 0, this retries every 0.1 s, so nothing below runs
        // until the state changes.
        if (_changBattle.state == 0)
        {
            new Timer(0.1f, LoadComplete, 0, false);
            return;
        }
        UnityEngine.Debug.Log("Load Complete");
        if (SwitchFunc != null)
        {
            SwitchFunc();
            SwitchFunc = null;
        }
        _nextScene.LoadComplete();
        // ReleaseLastScene runs before the fields rotate, because it compares _nowScene with
        // _nextScene to decide what to unload.
        ReleaseLastScene();

        // ReleaseLastScene cleared _prevScene, but it is set again here to the scene just left.
        _prevScene = _nowScene;
		_nowScene = _nextScene;
        _nextScene = null;

        TimerManager.GetInstance().Clean();
    }

    public void ReleaseLastScene()
    {
        _releasedLastScene = true;

        TipsUtils.HideEventTips();

        EffectManager.ClearDeadEffects();
        FlyTextManager.ClearDeadFlyTexts();

        // When both scenes are set and their ids differ, a battle scene frees its own battle
        // resource and any other scene frees the window resources. The same id unloads nothing
        // here, and a missing scene on either side frees the window resources.
        if (_nowScene != null && _nextScene!= null)     //释放掉上个场景相关资源
        {

            if (_nextScene.Id != _nowScene.Id)          //下个场景不是自己
            {
                if (_nowScene is NormalBattleScene)     //释放大图素材
                {
                    MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.BattleRAMPath + _nowScene.Id);
                }
                else                                    //释放窗口控件
                {

                    MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.WindowControllerPath);
                    MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.WindowPath);
                }
            }
        }
        else
        {
            MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.WindowControllerPath);
            MyResourceManager.GetInstance().UnloadSignResources(ExporterPlan.WindowPath);
        }

        _prevScene = null;
        // Unused resources are unloaded on every call, whichever branch ran above.
        MyResourceManager.GetInstance().UnloadUnusedResources(true);
    }

    public void Dispose()
    {
        // Only a battle scene gets ExitForMain; any other scene is just dropped without Dispose.
        if (NowBattleScene != null)
        {
            NowBattleScene.ExitForMain();
        }

        _prevScene = null;
        _nowScene = null;
        _nextScene = null;
        
    }
    /// <summary>
    /// 不打断场景过渡时的黑幕
    /// </summary>
    public void EnteredANewScene()
    {
        // Disposes the transition controller that SetScene created.
        _changBattle.Dispose();
        Time.SceneChanged();
    }

    public NormalBattleScene NowBattleScene
    {
        // Null when no scene is current or when the current scene is not a NormalBattleScene.
        get { return _nowScene as NormalBattleScene; }
    }
}
