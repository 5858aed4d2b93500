/*
 * Backs the normal stage selection window. The section list is loaded once in the constructor. The
 * shared updateTuitu event keeps the highest reachable stage (_maxPoints = NormalId + 1) and its
 * section up to date. SetParam picks the stage to show, and ChangeInfo maps it to a section; the
 * section setter reloads that section's stage ids and info only when the section changes. While
 * the window is open, chest updates refresh its chest bar. Dispose drops that listener and unloads
 * the map resources the window recorded. ShowNewSection shows an unlock tip and moves _point to
 * the latest stage.
 */
using UnityEngine;
using System.Collections.Generic;
using Math = System.Math;

public class NormalBattleController : ControllerBase
{
    int _point;
    int _normalId;
    int _normalSection;
    int _nowPoints;
    int _guidePoints;
    int _nowSection;
    List<int> _sectionIdList;
    List<_unit_of_base_tuitu> _InfoList;
    List<int> _sectionList;
    int _maxPoints = 1;
    int _maxSection = 1;
    NormalBattleWin _win;
    bool _isStart;
    Dictionary<int, string> _resDict;
    public bool HasShowRiflemanTips;
    public NormalBattleController()
    {
        _windowPath = new string[]{
            "Windows/Battle/NormalBattleWin.prefab", 
            "Windows/Icon/Boss/BossAtlas.prefab"};
        // Subscribed at construction, so stage progress is tracked even before the window exists.
        GameData.BATTLE_DATA.updateTuitu += OnUpdateInfo;
        _sectionList = GameData.BATTLE_DATA.GetNormalSectionList();
    }

    //层次关系
    public override int Layer { get { return 1; } }

    void OnUpdateInfo()
    {
        _normalId = GameData.BATTLE_DATA.NormalId;
        _normalSection = GameData.BATTLE_DATA.NormalSection;
        // For example, NormalId 20 gives max points 21. If GetSectionById(21) returns 0, the max
        // section falls back to the last entry of the section list.
        _maxPoints = _normalId + 1;
        _maxSection = GameData.BATTLE_DATA.GetSectionById(_maxPoints);
        if (_maxSection == 0)
        {
            _maxSection = _sectionList[_sectionList.Count - 1];
        }
        // Only the first update sets _point to the current normal id; later updates leave whatever
        // the window or ShowNewSection has set.
        if (!_isStart)
        {
            _point = _normalId;
            _isStart = true;
        }
    }
    public void ChangeInfo() //更改副本id
    {
        // Looks up the section of _nowPoints, uses the last section when the lookup gives 0, then
        // caps the result at MaxSection. A lookup of 6 with a cap of 6 stays 6, and 7 becomes 6.
        // Each assignment goes through the setter, so the lists can reload more than once.
        NowSection = GameData.BATTLE_DATA.GetSectionById(_nowPoints);
        if (NowSection == 0)
        {
            NowSection = _sectionList[_sectionList.Count - 1];
        }
        NowSection = Math.Min(GameData.BATTLE_DATA.MaxSection, NowSection);
    }

    /// <summary>
    /// Raised by updateChest, which is subscribed only between Init and Dispose, while _win exists.
    /// </summary>
    void OnUpdateChest()
    {
        _win.UpdateChestBar();
    }

    protected override void Init()
    {
        base.Init();
        _resDict = new Dictionary<int, string>();
        GameData.BATTLE_DATA.updateChest += OnUpdateChest;
        _win = _mono_object.AddComponent<NormalBattleWin>();
        _win.Controller = this;
    }

    public override void Dispose()
    {
        // A second Dispose does nothing, so the chest listener is removed once.
        if (_disposed)
        {
            return;
        }
        GameData.BATTLE_DATA.updateChest -= OnUpdateChest;
        
        foreach (KeyValuePair<int, string> pair in _resDict)
        {
            // The resource name is built from each key alone; the values are not read here.
            MyResourceManager.GetInstance().UnloadSignResources("SectionMap" + pair.Key, false);
        }
        _resDict.Clear();
        base.Dispose();
    }

    public int NowPoints
    {
        get { return _nowPoints; }
        set { _nowPoints = value; }
    }

    public int GuidePoints
    {
        get { return _guidePoints; }
    }

    public int MaxPoints
    {
        get { return _maxPoints; }
        set { _maxPoints = value; }
    }

    public int NowSection
    {
        get { return _nowSection; }
        set
        {
            // Setting the same section keeps the lists already loaded.
            if (_nowSection != value)
            {
                _nowSection = value;
                _sectionIdList = GameData.BATTLE_DATA.GetTuituIdBySection(_nowSection);
                _InfoList = GameData.BATTLE_DATA.GetTuituInfoBySection(_nowSection);
            }
        }
    }

    public int MaxSection
    {
        get { return _maxSection; }
        set { _maxSection = value; }
    }

    public List<_unit_of_base_tuitu> InfoList
    {
        get { return _InfoList; }
        set { _InfoList = value; }
    }

    public List<int> SectionList
    {
        get { return _sectionList; }
        set { _sectionList = value; }
    }

    public List<int> SectionIdList
    {
        get { return _sectionIdList; }
        set { _sectionIdList = value; }
    }

    public int Point
    {
        get { return _point; }
        set { _point = value; }
    }

    public Dictionary<int, string> ResDict
    {
        get { return _resDict; }
        set { _resDict = value; }
    }

    public override void SetParam(object[] param)
    {
        base.SetParam(param);
        if (param != null)
        {
            // The stage is clamped to at least 1, so a negative or zero stage shows stage 1. With
            // one parameter, the guide stage equals the shown stage. With no parameters, the next
            // stage after NormalId is shown and the guide stage is 0.
            _nowPoints = Mathf.Max(1, (int)param[0]);
            if (param.Length > 1)
            {
                _guidePoints = (int)param[1];
            }
            else
            {
                _guidePoints = _nowPoints;
            }
        }
        else
        {
            _nowPoints = GameData.BATTLE_DATA.NormalId +1;
            _guidePoints = 0;
        }
        // Always runs, so the section and its lists match the new stage.
        ChangeInfo();
    }
    public override object[] GetParam()
    {
        // Returns the stage and guide stage in the order SetParam reads them.
        return new object[] { _nowPoints, _guidePoints };
    }

    public void ShowNewSection()
    {
        // Does nothing before Init has created the window. Otherwise it shows the tip with the
        // window's CheckGuide as its callback.
        if (_win != null)
        {
            TipsUtils.ShowTextTips("解锁了新的章节", _win.CheckGuide, "关闭");
            // Since _maxPoints is NormalId + 1, this sets _point back to NormalId; for example, 21
            // - 1 = 20.
            _point = _maxPoints - 1;
        }
    }
}
