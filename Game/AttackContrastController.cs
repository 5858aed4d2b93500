/*
 * Holds one offline PvP battle score message and exposes it to AttackContrastWin, which Init
 * attaches and links back to this controller. The message arrives through SetResult or as the
 * first element of SetParam. The window then reads the result code, own scores (scores_b) and
 * opponent scores (scores_a) from it.
 */
using network;
using System.Collections.Generic;

public class AttackContrastController : ControllerBase
{    
    private sc_offline_pvp_battle_score_update _resultMsg;
    
    public AttackContrastController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/Treasure/AttackContrastWin.prefab",
        };
    }

    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    protected override void Init()
    {
        base.Init();
        _mono_object.AddComponent<AttackContrastWin>().Controller = this;
    }
    public int Result
    {
        get
        {
            // Precondition: SetResult or SetParam must have stored a message before any of these
            // getters is read, or they throw on the null field.
            return (int)_resultMsg.result;
        }
    }
    public List<pb_offline_pvp_battle_score> ScoreSelf
    {
        get
        {
            return _resultMsg.scores_b;
        }
    }
    public List<pb_offline_pvp_battle_score> ScoreObj
    {
        get
        {
            return _resultMsg.scores_a;
        }
    }
    public void SetResult(sc_offline_pvp_battle_score_update result)
    {
        _resultMsg = result;
    }
    public override void SetParam(object[] param)
    {
        if (param != null && param.Length > 0)
        {
            // The as-cast gives null when the first element has another type, which clears the
            // message. A null or empty array leaves the earlier message in place.
            _resultMsg = param[0] as sc_offline_pvp_battle_score_update;
        }
    }
}
