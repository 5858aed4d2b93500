/*
 * Holds the player's music, sound, notice, friend, beat-back and joystick settings, loaded from
 * the saved message attributes at construction. The settings window edits them. Dispose copies the
 * window's values back, writes every attribute and saves, while NewUserInitialize writes and saves
 * a default set instead. Beat back is kept off whenever the joystick is on, and ForceJoystick can
 * turn the joystick on without changing the stored choice. SetParam and GetParam carry two
 * indices.
 */
using UnityEngine;
using static GameEvent;

public class SystemCtrlController : ControllerBase
{
    SystemCtrlWin _win = null;
    public float Music;
    public float SoundEffect;
    protected bool _notice;
    protected bool _addFriend;
    public bool _beatBack;
    public bool _joystick;
    protected bool _forceJoyStick = false;

    int _index = 1;
    int _index2 = 1;

    public SystemCtrlController()
    {
        _waitType = WindowManager.eHideNone;
        _windowPath = new string[] { "Windows/SystemCtrlWin.prefab" };

        GameMessage gm = EngineManager.GetInstance().Message;
        Music = EngineUtils.ToFloat(gm.GetAttribute("music"));
        SoundEffect = EngineUtils.ToFloat(gm.GetAttribute("soundEffect"));
        _notice = EngineUtils.ToBoolean(gm.GetAttribute("notice"));
        _addFriend = EngineUtils.ToBoolean(gm.GetAttribute("addFriend"));
        _joystick = EngineUtils.ToBoolean(gm.GetAttribute("rocker"));
        // Example: a stored rocker of true with a stored beatBack of true loads _beatBack as
        // false.
        _beatBack = EngineUtils.ToBoolean(gm.GetAttribute("beatBack")) && !_joystick;
    }

    public override int Layer
    {
        get
        {
            return (int)WindowLayer.Actives;
        }
    }

    public void NewUserInitialize()
    {
        GameMessage gm = EngineManager.GetInstance().Message;

        Music = 1.0f;
        SoundEffect = 1.0f;
        _notice = true;
        _addFriend = true;
        _beatBack = true;
        _joystick = false;

        gm.SetAttribute("music", Music.ToString());
        gm.SetAttribute("soundEffect", SoundEffect.ToString());
        gm.SetAttribute("notice", _notice.ToString());
        gm.SetAttribute("addFriend", _addFriend.ToString());
        gm.SetAttribute("beatBack", _beatBack.ToString());
        gm.SetAttribute("rocker", _joystick.ToString());

        gm.Save();

    }

    protected override void Init()
    {
        // Without the prefab resource, Init stops here, _win stays null and Dispose saves nothing.
        if (!MyResourceManager.GetInstance().HasResource(_windowPath[0]))
            return;

        base.Init();

        _win = _mono_object.AddComponent<SystemCtrlWin>();
        _win.Controller = this;
    }

    public override void Dispose()
    {
        if (_win != null)
        {
            GameMessage gm = EngineManager.GetInstance().Message;
            Music = _win.MusicValue;
            SoundEffect = _win.SoundValue;
            _notice = _win.Notice;
            _addFriend = _win.AddFriend;
            // The window's joystick flag decides here too, so beat back is stored off whenever the
            // joystick is on.
            _beatBack = _win.BeatBack && !_win.Joystick;
            _joystick = _win.Joystick;

            gm.SetAttribute("music", Music.ToString());
            gm.SetAttribute("soundEffect", SoundEffect.ToString());
            gm.SetAttribute("notice", _notice.ToString());
            gm.SetAttribute("addFriend", _addFriend.ToString());
            gm.SetAttribute("beatBack", _beatBack.ToString());
            gm.SetAttribute("rocker", _joystick.ToString());
            gm.Save();
        }
        base.Dispose();
        _win = null;
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        // _index2 is reset to 0 on every call, not to its initial 1, while _index keeps its old
        // value when param is null. Example: {3} gives 3 and 0, and {3, 2} gives 3 and 2. Items
        // must be boxed ints.
        _index2 = 0;

        if (param != null)
        {
            _index = (int)param[0];
            if( param.Length > 1 )
                _index2 = (int)param[1];
        }
    }

    public bool Notice
    {
        get { return _notice; }
        set { _notice = value; }
    }

    public bool AddFriend
    {
        get { return _addFriend; }
        set { _addFriend = value; }
    }

    public bool Joystick
    {
        get 
        {
            // A forced joystick reads as on without touching the saved _joystick.
            return _joystick || _forceJoyStick; 
        }
        set { _joystick = value; }
    }

    public bool BeatBack
    {
        // Goes through Joystick, so forcing the joystick also turns beat back off.
        get { return _beatBack && !Joystick; }
        set { _beatBack = value; }
    }

    public bool ForceJoystick
    {
        get { return _forceJoyStick; }
        set { _forceJoyStick = value; }
    }

    public override object[] GetParam()
    {
        return new object[] { _index, _index2 };
    }

    public int Index
    {
        get { return _index; }
        set { _index = value; }
    }

    public int Index2
    {
        get { return _index2; }
        set { _index2 = value; }
    }

}
