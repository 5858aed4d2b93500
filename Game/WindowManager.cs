/*
 * Singleton window scheduler over controllers fetched by name from ControlerManager. AddWindow and
 * RemoveWindow create or dispose a window directly. OpenWindow and CloseWindow also keep a stack
 * of WindowScheduleUnit records sorted by layer rules. A new window disposes the windows it covers
 * but keeps their records and parameters, so OpenExsistWindow can recreate the visible set after a
 * close. The methods also keep ControlerManager.OpenLayerOneAndTwoWins in step with whether
 * stacked windows exist. InitWin builds the main-screen windows and then restores any stacked
 * ones.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class WindowManager
{
    /// <summary>
    /// One stacked entry. Dispose saves the controller's parameters before destroying it, so a
    /// later CreateSetParam rebuilds the window with the same state.
    /// </summary>
    public class WindowScheduleUnit
    {
        public string _name;
        public ControllerBase _controller;
        public object[] _param;
        public WindowScheduleUnit(string name, ControllerBase controller, object[] param = null)
        {
            _name = name;
            _controller = controller;
            _param = param;
        }

        public void CreateSetParam()
        {
            // Only creates when no live window exists, so calling it on an open window does
            // nothing.
            if (_controller.MonoObject == null)
            {
                _controller.SetParam(_param);
                _controller.Create();
            }
        }

        public void TakeParam()
        {
            _param = _controller.GetParam();
        }

        public void Dispose()
        {
            TakeParam();
            _controller.Dispose();
        }

        public int Layer
        {
            get
            {
                return _controller.Layer;
            }
        }
    }

    public const int eHideNone = (int)WinWaitType.NOT_WAIT;
    private static WindowManager _instance;

    public List<string> _winList;
    public int CannotDrag;
    public Stack<WindowScheduleUnit> _windowsStack;
    protected static HashSet<string> _ignoreSizeCheck;
    public bool _isMain = true;

    private WindowManager()
    {
        if (_instance != null)
        {
            throw new Exception("单件实例错误");
        }
        _instance = this;
        _winList = new List<string>();
        _windowsStack = new Stack<WindowScheduleUnit>();
        _ignoreSizeCheck = new HashSet<String>();
        _ignoreSizeCheck.Add("MainRole");
        _ignoreSizeCheck.Add("SystemCtrlWin");
        _ignoreSizeCheck.Add("PlayerInfoWin");
        _ignoreSizeCheck.Add("ChatWin");
        _ignoreSizeCheck.Add("MailWin");
        CannotDrag = 0;
    }

    public static WindowManager GetInstance()
    {
        if (_instance != null)
        {
            return _instance;
        }

        return new WindowManager();
    }

    /// <summary>
    /// 添加窗口
    /// </summary>
    /// <param name="name">窗口名</param>
    public void AddWindow(string name, params object[] param)
    {
        ControllerBase cb = ControlerManager.GetControler(name);
        if (cb == null)
        {
            Debug.LogError("创建" + name + "窗口失败");
            return;
        }
        // An empty params array is passed as null, so AddWindow("MainWin") sets a null parameter.
        cb.SetParam(param != null && param.Length == 0 ? null : param);
        cb.Create();
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="name">窗口名</param>
    public void RemoveWindow(string name)
    {
        IController cb = ControlerManager.GetControler(name);
        if (cb == null)
        {
            Debug.LogError("移除" + name + "窗口失败");
            return;
        }
        cb.Dispose();
    }

    #region OpenWindowWithSchedule 和 CloseWindowWithSchedule

    public void OpenWindow(string name, params object[] param)
    {
        // Feature gating by CommonFucntionControl. Below 1, Guild* and Mining* windows are
        // refused, and below 1000 NewEquip* windows are too. With a value of 500, a Guild window
        // opens but a NewEquip one does not.
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1)
        {
            if (name.StartsWith("Guild") || name.StartsWith("Mining"))
            {
                TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
                return;
            }
        }
        if (GameData.PLAYER_DATA.CommonFucntionControl < 1000)
        {
            if (name.StartsWith("NewEquip"))
            {
                TipsUtils.ShowTextTips("功能尚未開放！", null, "关闭");
                return;
            }
        }
        ControllerBase controller = ControlerManager.GetControler(name);
        if (!FeatureManager.Instance.CheckOpenWindow(name, true))
        {
            return;
        }
        // Reopening the window already on top does nothing.
        if (_windowsStack.Count > 0 && controller == _windowsStack.Peek()._controller)
        {
            return;
        }

        ChatController cctrl = ControlerManager.GetControler("ChatWin") as ChatController;
        cctrl.ShowSmallWin();
        
        WindowScheduleUnit wsu = new WindowScheduleUnit(name, controller, param != null && param.Length == 0 ? null : param);
        switch (controller.Layer)
        {
            case (int)WindowLayer.EMainLayer:
                break;
            case (int)WindowLayer.EFirstLayer:
                // First-layer windows dispose every stacked window while keeping the records, then
                // pop only records of layer 1 from the top. With a stack of [layer-1 B, layer-2 C]
                // from the top, B is popped and C's record stays.
                foreach (WindowScheduleUnit tmpWsu in _windowsStack)
                {
                    tmpWsu.Dispose();
                }
                while (_windowsStack.Count > 0 && _windowsStack.Peek().Layer == 1)
                {
                    _windowsStack.Pop();
                }
                _windowsStack.Push(wsu);
                break;
            case (int)WindowLayer.ESecondLayer:
                // Second-layer windows dispose all stacked windows but keep every record below the
                // new one.
                foreach (WindowScheduleUnit tmpWsu in _windowsStack)
                {
                    tmpWsu.Dispose();
                }
                _windowsStack.Push(wsu);
                break;
            case (int)WindowLayer.EThirdlayer:
                // Only the run of third-layer windows at the top is disposed, and the walk stops
                // at the first window of another layer.
                foreach (WindowScheduleUnit tmpWsu in _windowsStack)
                {
                    if (tmpWsu.Layer == (int)WindowLayer.EThirdlayer)
                    {
                        tmpWsu.Dispose();
                    }
                    else
                    {
                        break;
                    }
                }
                _windowsStack.Push(wsu);
                break;
            // Main-layer and dialog windows are created without being stacked.
            case (int)WindowLayer.EDialog:
                break;
            default:
                break;
        }

        wsu.CreateSetParam();
        // Set for every opened window, whatever its layer.
        ControlerManager.OpenLayerOneAndTwoWins = (int)WindowLayer.EFirstLayer;
    }

    public void CloseWindow(string name)
    {
        ControllerBase controller = ControlerManager.GetControler(name);
        if (controller == null)
        {
            Debug.LogError("关闭" + name + "窗口失败");
            return;
        }

        // Only a window on top of the stack is popped, and its parameters are saved into the
        // discarded record. Any other window is disposed directly and the stack is left as it is.
        if (_windowsStack.Count > 0 && _windowsStack.Peek()._name == name)
        {
            _windowsStack.Pop().Dispose();
        }
        else
        {
            controller.Dispose();
        }

        // Outside a battle scene, closing restores the windows that remain stacked.
        if (MyScene.GetInstance().NowBattleScene == null)
        {
            OpenExsistWindow();
        }
    }

    public void CloseWindowsTill(string name)
    {
        // Stops at the named window and leaves it open. If the name is absent, the stack is
        // emptied.
        while (_windowsStack.Count > 0 && _windowsStack.Peek()._name != name)
        {
            _windowsStack.Pop().Dispose();
        }
    }

    public void PopWindow(string name)
    {
        if (_windowsStack.Count > 0 && _windowsStack.Peek()._name == name)
        {
            _windowsStack.Pop().Dispose();
        }
    }

    /// <summary>
    /// Records the window without creating it. OpenExsistWindow can create it later.
    /// </summary>
    public void PushWindow(string name, object[] param = null)
    {
        ControllerBase controller = ControlerManager.GetControler(name);
        if (!FeatureManager.Instance.CheckOpenWindow(name, true))
        {
            return;
        }
        if (_windowsStack.Count > 0 && controller == _windowsStack.Peek()._controller)
        {
            return;
        }
        _windowsStack.Push(new WindowScheduleUnit(name, controller, param));
    }

    #endregion

    public void Clear()
    {
        // Windows are disposed before their records are dropped, and the main flag is reset before
        // the main-role view is re-evaluated.
        DisposeAll();
        _windowsStack.Clear();
        _isMain = true;
        OpenExsistWindow();
    }

    public void ClearButMain()
    {
        // Records are dropped without calling Dispose on them; DisposeAll handles the controller
        // windows instead.
        while (_windowsStack.Count > 0)
        {
            _windowsStack.Pop();
        }
        ControlerManager.DisposeButMain();
    }

    public void DisposeAll()
    {
        foreach (WindowScheduleUnit wsu in _windowsStack)
        {
            wsu.Dispose();
        }
    }

    public void OpenExsistWindow()
    {
        if (_windowsStack.Count == 0)
        {
            // With no stacked windows outside the main scene, the main role view shows the fight
            // roles at indexes 1 to 3.
            if (!_isMain)
            {
                MainRoleControler roleControler = ControlerManager.GetControler("MainRole") as MainRoleControler;
                List<DataRole> roles = new List<DataRole>();
                for (int i = 1; i < 4; i++)
                {
                    roles.Add(GameData.MY_ROLE_DATA.GetFightByIndex(i));
                }
                roleControler.Show(roles, false);
            }
        }
        else
        {
            // Walks from the top and keeps each record whose layer is lower than every record
            // above it, stopping once a record lies below the third layer. For [third X, third Y,
            // second Z, ...] from the top, it keeps X and Z. Popping the local stack then creates
            // Z before X.
            int minLayer = 10;
            Stack<WindowScheduleUnit> controllers = new Stack<WindowScheduleUnit>();
            foreach (WindowScheduleUnit wsu in _windowsStack)
            {
                if (wsu.Layer < minLayer)
                {
                    minLayer = wsu.Layer;
                    controllers.Push(wsu);
                    if (minLayer < (int)WindowLayer.EThirdlayer)
                    {
                        break;
                    }
                }
            }
            foreach (WindowScheduleUnit wsu in controllers)
            {
                wsu.CreateSetParam();
            }
        }

        // The flag is nonzero only while stacked windows remain.
        if (_windowsStack.Count > 0)
        {
            ControlerManager.OpenLayerOneAndTwoWins = (int)WindowLayer.EFirstLayer;
        }
        else
        {
            ControlerManager.OpenLayerOneAndTwoWins = 0;
        }
    }

    public void InitWin()
    {
        GetInstance().AddWindow("MainWin");
        GetInstance().AddWindow("ChatWin");
        // In the main mode the 3D camera is disabled and the 2D scene window is created. Otherwise
        // the MainScene prefab is taken from the resource cache and instantiated, so it must
        // already be loaded.
        if (_isMain)
        {
            CameraUtils.Disable3DCamera();
            MainScene2DController mainScene2D = ControlerManager.GetControler("MainScene2DWin") as MainScene2DController;
            mainScene2D.Create();
        }
        else
        {
            GameObject MainSceneObj = MyResourceManager.GetInstance().GetResource("Windows/MainScene.prefab") as GameObject;
            GameObject.Instantiate(MainSceneObj, MainSceneObj.transform.position, MainSceneObj.transform.rotation);
        }
        SignInController signInController = ControlerManager.GetControler("SignInWin") as SignInController;
        // Sign-in runs before the stacked windows are restored.
        signInController.LoginOpen();
        OpenExsistWindow();
    }
}
