/*
 * Fills a skill tooltip with the skill's name, an active-or-passive type line, its description and
 * its level-up text. It then moves the background to the given position and, when a positive time
 * is given, removes the window after that delay.
 */
using UnityEngine;

public class SkillTipsWin : MonoBehaviour
{
	private SkillTipsController _controller;
	private UILabel _textName;
	private UILabel _textType;
	private UILabel _textDesc;
	private Transform _bg;

	void Awake()
	{
		_bg = transform.Find("Background");
		_textName = _bg.Find("TextName").GetComponent<UILabel>();
		_textType = _bg.Find("TextType").GetComponent<UILabel>();
		_textDesc = _bg.Find("TextDesc").GetComponent<UILabel>();
	}

	public void ShowTips(DataSkill skill, Vector3 pos, bool showOpenStrengthen, float time)
	{
		_textName.text = skill.Name;
		_textType.text = string.Format("{0}技能", skill.Active ? "主动" : "被动");
		if(showOpenStrengthen)
		{
			// Puts a red line with the strengthen level needed to unlock the skill above the
			// existing type line.
			_textType.text = string.Format("[ff0000]英雄強化到{0}后开放[-]\n{1}", skill.OpenStrengthen, _textType.text);
		}
		_textDesc.text = string.Format("[b7a383]描述：[-]\n{0}\n[b7a383]升级效果[-]：\n{1}", skill.Desc, skill.LevelUpTips);
		_bg.localPosition = pos;
		// Drops any HideTips still pending from an earlier call, so each new tip gets a fresh
		// timer. A time of zero or less leaves the tip shown until something else removes it.
		CancelInvoke();
		if(time > 0)
		{
			Invoke("HideTips", time);
		}
	}

	private void HideTips()
	{
		WindowManager.GetInstance().RemoveWindow(typeof(SkillTipsWin).Name);
	}

	public SkillTipsController Controller
	{
		set { _controller = value; }
	}
}
