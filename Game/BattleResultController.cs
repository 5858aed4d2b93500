/*
 * Holds the result text (default "Win") and the kill count for the battle result screen; Init
 * attaches BattleResult and gives it this controller as its source.
 */
using UnityEngine;

public class BattleResultController : ControllerBase {

    private KillCount _killCount;
    private string _result = "Win";

    public BattleResultController()
    {
        _windowPath = new string[]{ 
            "Windows/BattleResult.prefab",
        };
    }

    /// <summary>
    /// Sets both values in one call; the Result and KillCount properties set them one at a time.
    /// </summary>
    public void SetResult(string result, KillCount killCount)
    {
        _result = result;
        _killCount = killCount;
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<BattleResult>().Controller = this;
    }
    /// <summary>
    /// Closes the wait window opened under the "EndBattle" key.
    /// </summary>
    public void HideWaitForEnd()
    {
        TipsUtils.HideWaitWin("EndBattle");
    }

    public string Result
    {
        get { return _result; }
        set { _result = value; }
    }
    public KillCount KillCount
    {
        get { return _killCount; }
        set { _killCount = value; }
    }
}
