/*
 * Base class for step-by-step tutorial guides laid over windows. Subclasses register steps through
 * the AddGuide overloads. A GuideData step highlights a target in a window, a proto-id step waits
 * for a network message, and a window-name step scrolls the 2D main scene to a point. For the
 * current step, PlayGuide first clears the previous step's hooks. It then shows the tip on the
 * shared GuideController and advances through NextGuide when the tip completes, the message
 * arrives, or, for window steps, at once. Dispose unhooks everything, unlocks dragging and
 * releases preloaded resources.
 */
using UnityEngine;
using static GameEvent;
using System.Collections.Generic;
using NetWork;

internal class WindowGuide:GuideBase
{   
    protected Dictionary<int, GuideData> _datas = new Dictionary<int, GuideData>();
    /// <summary>
    /// Marks steps whose delay has already started, so the replay triggered by the timer does not
    /// delay again.
    /// </summary>
    protected Dictionary<int, bool> _delayFlags = new Dictionary<int, bool>();

    protected Dictionary<int, ProtoNameIds> _protoDatas = new Dictionary<int, ProtoNameIds>();
    protected Dictionary<int, string> _windowNames = new Dictionary<int, string>();

    protected ControllerBase _currentCtrl;
    protected GuideController _guideCtrl;
    protected ProtoNameIds _currentProtoIds;
    /// <summary>
    /// ClearPreGuide hides the mask only for steps above this index. Dispose raises it to 100, so
    /// its final clear leaves the mask unless the step is above 100.
    /// </summary>
    protected int _alwaysMaskIndex = 0;
    /// <summary>
    /// Counts consecutive failed target lookups for the current step and is reset when a target is
    /// found.
    /// </summary>
    protected int _findCount = 0;
    protected string[] _windowPath;

    protected WindowGuide():base()
    {
        _guideCtrl = ControlerManager.GetControler("GuideWin") as GuideController;
        if (_guideCtrl.MonoObject == null)
        {
            _guideCtrl.Create();
        }
    }

    protected override void Init()
    {
        // Sums the three step tables, so a step registered in two of them counts twice. For
        // example, 3 GuideData steps plus 1 proto step gives 4.
        _total_step = _datas.Count + _protoDatas.Count + _windowNames.Count;
        if(_windowPath != null) {
            MyResourceManager.GetInstance().LoadResources(_windowPath,"WindowGuide",null);
        }
    }

    protected void AddGuide(int step,GuideData data)
    {
        // Dictionary.Add throws if the same step number is registered twice in the same table.
        _datas.Add(step,data);
    }

    protected void AddGuide(int step, ProtoNameIds proto)
    {
        _protoDatas.Add(step, proto);
    }

    protected void AddGuide(int step, string windowName)
    {
        _windowNames.Add(step, windowName);
    }

    protected override void PlayGuide()
    {
        if(_disposed) {
            return;
        }
        ClearPreGuide();
        // A step with no GuideData uses an empty one, so only its proto or window-name part, if
        // any, takes effect.
        GuideData data = new GuideData();
        if (_datas.ContainsKey(_current_step))
        {
            data = _datas[_current_step];
        }
        
        GameObject mono = data.mono;
        string targetURL = data.targetURL;
        string word = data.word;
        _currentCtrl = data.ctrl;

        // With no explicit GameObject, the step targets the controller's window once it exists.
        if (mono == null && _currentCtrl != null)
        {
            mono = _currentCtrl.MonoObject;
        }

        if (mono != null)
        {
            // On the first pass, a delayed step hides the mask and schedules UpdateGuide. The flag
            // makes that later pass skip the delay.
            if (data.delay > 0f && !_delayFlags.ContainsKey(_current_step))
            {
                _delayFlags.Add(_current_step, true);
                Timer timer = new Timer(data.delay, UpdateGuide, 1, false);
                data.delay = 0f;
                if (_guideCtrl.MonoObject == null)
                {
                    _guideCtrl.Create();
                }
                _guideCtrl.ShowMask(false);
                return;
            }

            GameObject target = null;
            if (targetURL != null && targetURL.Length > 0)
            {
                Transform tr = mono.transform.Find(targetURL);
                if (tr == null)
                {
                    // Retries every 0.5 s. Misses 1 through 9 schedule a retry, and the 10th logs
                    // and disposes the guide, after about 4.5 s of retries.
                    _findCount++;
                    if(_findCount < 10) {
                        Timer timer = new Timer(0.5f, UpdateGuide, 1, false);
                    }else {
                        Debug.LogError("WindowGuide Error :" + _guide_id + "  no find " + targetURL);
                        Dispose(true);
                    }
                    return;
                }
                _findCount = 0;
                target = tr.gameObject;
            }

            if (_guideCtrl.MonoObject == null)
            {
                _guideCtrl.Create();
            }
            Camera wordCamera = GameUtils.GetGameObjectCamera(target);
            // A target rendered by the first scene's UI camera gets a null camera, so only targets
            // seen by another camera pass their camera to ShowTip.
            if(wordCamera == FirstSceneController._uiCamera) {
                wordCamera = null;
            }
            _guideCtrl.ShowTip(target, word, data.wordPostion,data.wordMask, data.showMask,wordCamera, data.tipType);
            // Completing the tip advances the guide.
            _guideCtrl.GuideComplete = NextGuide;
        }
        else if (_currentCtrl != null)
        {
            // The window is not created yet, so the step replays when the controller initializes.
            // ClearPreGuide removes this handler.
            _currentCtrl.ControllerInit += UpdateGuide;
        }

        // A step can carry both a tip and a proto wait. When that proto arrives, ProtoCallBack
        // calls NextGuide.
        if (_protoDatas.ContainsKey(_current_step))
        {
            _currentProtoIds = _protoDatas[_current_step];
            ProtoCallbackMgr.AddCallback(_currentProtoIds, ProtoCallBack);
            _guideCtrl.ShowMask(false);
        }

        if (_windowNames.ContainsKey(_current_step))
        {
            (ControlerManager.GetControler("MainScene2DWin") as MainScene2DController).GotoWindowPoint(_windowNames[_current_step]);
            (ControlerManager.GetControler("MainScene2DWin") as MainScene2DController).LockDrag(true);
            // Window-name steps lock dragging and advance immediately without user input.
            NextGuide();
        }
    }

    private void ProtoCallBack(object msg)
    {
        // Removes itself first, so each registered proto wait advances the guide only once.
        ProtoCallbackMgr.RemoveCallback(_currentProtoIds, ProtoCallBack);
        _currentProtoIds = ProtoNameIds.NULL;
        NextGuide();
    }

    protected virtual void ClearPreGuide()
    {
        if(_disposed) {
            return;
        }
        if (_currentCtrl != null)
        {
            _currentCtrl.ControllerInit -= UpdateGuide;
            _currentCtrl = null;
        }
        if (_currentProtoIds != ProtoNameIds.NULL)
        {
            ProtoCallbackMgr.RemoveCallback(_currentProtoIds, ProtoCallBack);
            _currentProtoIds = ProtoNameIds.NULL;
        }

        if (_guideCtrl.MonoObject != null)
        {
            _guideCtrl.Clear();
            if (_current_step > _alwaysMaskIndex)
            {
                _guideCtrl.ShowMask(false);
            }
        }
    }

    public override void Dispose(bool destroyWin = true)
    {
        if(_disposed) {
            return;
        }
        // Undoes the drag lock set by window-name steps.
        if(_windowNames.Count>0) {
            (ControlerManager.GetControler("MainScene2DWin") as MainScene2DController).LockDrag(false);
        }
        _alwaysMaskIndex = 100;
        ClearPreGuide();
        if (destroyWin)
        {
            _guideCtrl.Dispose();
        }
        else
        {
            // Keeps the window but detaches the completion handler, so a late completion cannot
            // call NextGuide.
            _guideCtrl.GuideComplete = null;
        }
        if(_windowPath != null) {
            MyResourceManager.GetInstance().UnloadResources(_windowPath,"WindowGuide",false);
        }
        base.Dispose(destroyWin);
    }
}
