/*
 * Shows a skill tip at a position. ShowTips stores the skill, position, strengthen flag and time.
 * If no window exists, it asks WindowManager to add "SkillTipsWin", and Init then passes the
 * stored values to the new SkillTipsWin. Otherwise it updates the existing window directly.
 * HideTips removes the window by that same name.
 */
using network;
using UnityEngine;

//技能提示框
public class SkillTipsController : ControllerBase
{
    private SkillTipsWin _win;

    // skill
    private DataSkill _skill;
    private Vector3 _pos;
    private float _time;
    private bool _showOpenStrengthen;
    public SkillTipsController()
    {
        _windowPath = new string[]//必须指出
        {
            "Windows/Tips/SkillTips.prefab",
        };
    }
    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<SkillTipsWin>();
        _win.Controller = this;
        _win.ShowTips(_skill, _pos, _showOpenStrengthen, _time);
    }

    public void ShowTips(DataSkill skill, Vector3 pos, bool showOpenStrengthen, float time)
    {
        _skill = skill;
        _pos = pos;
        _time = time;
        _showOpenStrengthen = showOpenStrengthen;

		// _win is null until Init runs, which tells a first call from a later one.
		if (_win == null)
        {
			WindowManager.GetInstance().AddWindow("SkillTipsWin", null);
		}
		else
        {
			_win.ShowTips(_skill, _pos, _showOpenStrengthen, _time);
		}
    }
    public void HideTips()
    {
        WindowManager.GetInstance().RemoveWindow("SkillTipsWin");
    }
}
