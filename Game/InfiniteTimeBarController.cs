/*
 * Runs the infinite-mode battle time bar. It holds the stage id, the difficulty level, elapsed
 * ticks and the total time, and pushes them to the InfiniteTimeBar window once it exists. It also
 * updates the star total on each INFINITE_DATA.DataUpdate. Values set before Init are applied when
 * the window is made.
 */
using UnityEngine;

public class InfiniteTimeBarController : ControllerBase
{
    /// <summary>
    /// _time counts timer ticks since StartTime; _total_time is the limit passed in with it.
    /// </summary>
    private int _level_id, _time, _total_time;
    private PeriodicTimer _timer;
    private InfiniteTimeBar _window;
    private int _level = 1;

    public InfiniteTimeBarController()
    {
        _windowPath = new string[]{
            "Windows/Infinite/InfiniteTimeBar.prefab"
        };
    }

    protected override void Init()
    {
        base.Init();
        GameData.INFINITE_DATA.DataUpdate += UpdateStar;
        _window = _mono_object.AddComponent<InfiniteTimeBar>();
        // A level id of 0 means SetLevelId has not run, so the window keeps its defaults.
        if (_level_id > 0)
        {
            _window.SetLevelId(_level_id);
            _window.SetLevel(_level);
            _window.SetTime(_time, _total_time);
        }
    }

    public override void Dispose()
    {
        GameData.INFINITE_DATA.DataUpdate -= UpdateStar;
        base.Dispose();
    }

    public void SetLevelId(int levelId, int level = 1)
    {
        _level_id = levelId;
        _level = level;
        if (_window!=null)
        {
            _window.SetLevelId(_level_id);
            _window.SetLevel(_level);
        }

    }

    public void StartTime(int totalTime)
    {
        _total_time = totalTime;
        _time = 0;
        // Resets the counter. UpdateTime then adds one per tick. For example, after 90 ticks with
        // totalTime 180 the window gets (90, 180).
        _timer = new PeriodicTimer(0f, UpdateTime, 1f, 1, 0, true);
    }

    public void StopTime()
    {
        // StartTime must have run first.
        _timer._active = false;
    }

    public int GetBattleTime()
    {
        return _time;
    }

    void UpdateTime()
    {
        ++_time;
        if (_window!=null)
        {
            _window.SetTime(_time, _total_time);
        }
    }

    public void ShowKillMessage(string msg)
    {
        if (_window != null)
        {
            // Clears the current kill message before showing the new one.
            _window.VanishKillMessage();
            _window.ShowKillMessage(msg);
        }
    }

    private void UpdateStar()
    {
        if (_window != null)
        {
            _window.SetTotalStar(GameData.INFINITE_DATA.CurrentStar);
        }
    }
}
