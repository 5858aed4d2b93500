/*
 * Collects the data for the hero recruit effect, either through SetInfo or through SetParam's
 * positional array. Init then adds HeroRecruit and hands all six values to ShowEffect in one call,
 * so the data must be set before the window is created. Dispose fires the recruit-over event first
 * and then the one-shot close callback.
 */
using System;
using network;
using UnityEngine;

public class HeroRecruitController : ControllerBase
{
    private HeroRecruit _hr;
    private string _cost;
    private int _configId;
    private string _path;
    public GameEvent.CloseWin CloseWinCallback;
    private bool _reCruit;
    private _unit_of_shop_items _curItem;
    private int _soulStoneNum;
    private static CruitOver mr;//防止外面的方法挂在此事件上不能被回收
    public int Type; //类型 0默认状态 1表示神将招募 2足迹招募
    public HeroRecruitController()
    {

        _windowPath = new string[]//必须指出
        {
            "Windows/Effect/HeroRecruit.prefab",
            "Effect/RecruitStar.prefab",
            "Windows/ReincarnationScene.prefab"
        };
        _vector3 = new Vector3(0, -20, 0);
    }
    public override int Layer
    {
        get
        {
            return 3;
        }
    }

    /// <summary>
    /// Starting with an empty lambda lets Dispose invoke the event without a null check.
    /// </summary>
    private event CruitOver _cruitOver = () => { };
    /// <summary>
    /// Assigns rather than adds, so each set replaces every earlier handler.
    /// </summary>
    public CruitOver CruitOverCallBack
    {
        set { _cruitOver = value; }
    }
    protected override void Init()
    {
        base.Init();
        _hr = _mono_object.AddComponent<HeroRecruit>();
        _hr.ShowEffect(_cost, _configId, _path, _reCruit, _curItem, _soulStoneNum);
    }
    public void SetInfo(string cost, int configId, string path, bool reCruit, _unit_of_shop_items curItem, int soulStoneNum)
    {
        _cost = cost;
        _configId = configId;
        _path = path;
        _reCruit = reCruit;
        _curItem = curItem;
        _soulStoneNum = soulStoneNum;
    }

    public override void Dispose()
    {
        base.Dispose();
        _cruitOver();
        if (CloseWinCallback != null)
        {
            CloseWinCallback();
            // Cleared after the call so a later Dispose cannot fire the same callback again.
            CloseWinCallback = null;
        }
    }

    /// <summary>
    /// Needs at least five elements, otherwise nothing changes. The order is cost, configId, path,
    /// soulStoneNum, reCruit, which differs from SetInfo's argument order, and a wrong element type
    /// throws InvalidCastException. Element six is an optional close callback. Element seven is the
    /// shop item; without it a new empty item is used.
    /// </summary>
    public override void SetParam(object[] param)
    {
        if (param != null && param.Length > 4)
        {
            _cost = (string)param[0];
            _configId = (int)param[1];
            _path = (string)param[2];
            _soulStoneNum = (int)param[3];
            _reCruit = (bool) param[4];
            if (param.Length > 5)
            {
                CloseWinCallback = (GameEvent.CloseWin) param[5];
            }
            if (param.Length > 6)
            {
                _curItem = (_unit_of_shop_items) param[6];
            }
            else
            {
                _curItem = new _unit_of_shop_items();
            }
        }
    }
}
