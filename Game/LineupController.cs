/*
 * Opens the lineup adjustment window and passes the user's choice back to the caller. SetParam
 * takes at least five values: two limits, the current position-to-uuid map, a confirm callback and
 * a cancel callback. An optional sixth value is a list of uuids that cannot be picked, which
 * defaults to empty. The window calls MakeSure or Cancel, which run those callbacks. GetParam
 * returns the six values in the same order, so SetParam can restore them.
 */
using UnityEngine;
using System.Collections.Generic;

public class LineupController : ControllerBase
{
    protected int _maxLineup;
    protected int _maxMaxLineup;
    /// <summary>
    /// Starts at 1 and is changed only through NowPage, not by SetParam.
    /// </summary>
    int _nowPage = 1;
    protected Dictionary<int, string> _posUuids;
    protected GameEvent.LineupCallback _makeSureCallback;
    protected GameEvent.LineupCancelCallback _cancelCallback;
    protected List<string> _cannotBePick;
    public LineupController()
    {
        _windowPath = new string[]{ 
            "Windows/AsynchPvp/AdjustLineup.prefab" ,
            "Windows/Unit/HeroChosen.prefab"
        };
    }
    public override int Layer { get { return 3; } }
    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<AdjustLineupWin>();
    }
    public override void Dispose()
    {
        base.Dispose();
    }

    public void MakeSure(Dictionary<int, string> posUuids)
    {
        // Runs the confirm callback with no null check, so SetParam must have supplied one; Cancel
        // accepts a missing callback.
        _makeSureCallback(posUuids);
    }

    public void Cancel()
    {
        if (_cancelCallback != null)
        {
            _cancelCallback();
        }
    }

    public override void SetParam(object[] param)
    {
        // With fewer than five entries, all fields keep their previous values.
        if (param != null && param.Length > 4)
        {
            // The int casts throw on a wrong type, while the "as" casts below give null instead.
            _maxLineup = (int)param[0];
            _maxMaxLineup = (int)param[1];
            _posUuids = param[2] as Dictionary<int,string>;
            _makeSureCallback = param[3] as GameEvent.LineupCallback;
            _cancelCallback = param[4] as GameEvent.LineupCancelCallback;
            if (param.Length > 5)
            {
                _cannotBePick = param[5] as List<string>;
            }
            else
            {
                _cannotBePick = new List<string>();
            }
        }
    }

    public override object[] GetParam()
    {
        return new object[] { _maxLineup, _maxMaxLineup, _posUuids, _makeSureCallback, _cancelCallback, _cannotBePick };
    }

    public int NowPage
    {
        get { return _nowPage; }
        set { _nowPage = value; }
    }

    public int MaxLineup
    {
        get { return _maxLineup; }
    }

    public int MaxMaxLineup
    {
        get { return _maxMaxLineup; }
    }

    public List<string> CannotBePick
    {
        get { return _cannotBePick; }
    }

    public Dictionary<int,string> PosUuids
    {
        get { return _posUuids; }
    }    
}
