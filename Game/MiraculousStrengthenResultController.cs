/*
 * Holds the strengthen result code and equipment uuid for the result window on layer 4.
 * MiraculousInfoController opens it with {result, uuid}, and the window reads them through Result
 * and Uuid.
 */
using UnityEngine;
using network;
using static GameEvent;

public class MiraculousStrengthenResultController : ControllerBase
{
    MiraculousStrengthenResultWin _win;
    private int _result;
    private string _uuid;

    public MiraculousStrengthenResultController()
    {
        _windowPath = new string[]
        {
            "Windows/Hero/MiraculousStrengthenResultWin.prefab"
        };
    }


    public override int Layer
    {
        get
        {
            return 4;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<MiraculousStrengthenResultWin>();
        _win.Controller = this;
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);

        // A non-empty array must have two entries: a boxed int, and then any non-null value whose
        // ToString gives the uuid.
        if (param != null && param.Length > 0)
        {
            _result = (int)param[0];
            _uuid = param[1].ToString();
        }
    }

    public override object[] GetParam()
    {
        // Returns both values, so the window can be rebuilt with the same result.
        return new object[] { _result, _uuid };
    }
    /// <summary>
    /// 结果
    /// </summary>
    public int Result
    {
        get { return _result; }
    }
    /// <summary>
    /// 神装uuid
    /// </summary>
    public string Uuid
    {
        get { return _uuid; }
    }
}
