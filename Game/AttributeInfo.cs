/*
 * Builds a hero attribute panel. Awake finds the labels under SubPanel and hooks up the forum
 * button. Start fills in the category description and writes twelve stat lines, each pairing a
 * value from the assigned DataRole with its growth value from the hero config, formatted by
 * GetDescrib. SetInfo stores the role and redraws at once if Start has already run, so the role
 * must be set before Unity calls Start. The text uses NGUI color tags, where "[rrggbb]" starts a
 * color and "[-]" ends it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AttributeInfo : MonoBehaviour
{
	/// <summary>
	/// Role being shown; Start and OnForum both read it, so SetInfo must assign it before either
	/// runs.
	/// </summary>
	private DataRole _role;

	private UILabel _textDesc;

	private UILabel _textAttribute;

	/// <summary>
	/// Set after the first Start so that later SetInfo calls redraw immediately instead of waiting
	/// for Unity.
	/// </summary>
	private bool _isStart;

	private static Dictionary<string, int> nn;

	private void Awake()
	{
		// Child paths are fixed; if one is renamed, Find returns null and the following
		// GetComponent call throws.
		Transform subPanel = base.transform.Find("SubPanel");
		this._textDesc = subPanel.Find("TextDesc").GetComponent<UILabel>();
		this._textAttribute = subPanel.Find("Attribute/TextAttribute").GetComponent<UILabel>();
		UIButton forumButton = subPanel.Find("ButtonForum").GetComponent<UIButton>();
		EventDelegate.Add(forumButton.onClick, new EventDelegate.Callback(this.OnForum));
	}

	private void Start()
	{
		this._textDesc.text = GameConfig.hero_category[this._role.Category].desc;
		// Growth values are looked up by role Id, while the description above is looked up by
		// Category.
		_unit_of_heroes _unit_of_heroes = GameConfig.heroes[this._role.Id];
		// The first four stats use one label color and the rest another; each line ends with a
		// newline.
		string text = string.Empty;
		text = text + "[ffae00]生命：[-]" + this.GetDescrib("生命：", this._role.Hp, _unit_of_heroes.hp_grow) + "[-]\n";
		text = text + "[ffae00]攻击：[-]" + this.GetDescrib("攻击：", this._role.Attack, _unit_of_heroes.att_grow) + "[-]\n";
		text = text + "[ffae00]护甲：[-]" + this.GetDescrib("护甲：", this._role.Armor, _unit_of_heroes.arm_grow) + "[-]\n";
		text = text + "[ffae00]法强：[-]" + this.GetDescrib("法强：", this._role.Magic, _unit_of_heroes.ma_grow) + "[-]\n";

		text = text + "[fff9d5]法防：[-]" + this.GetDescrib("法防：", this._role.MagicDefense, _unit_of_heroes.md_grow) + "[-]\n";
		text = text + "[fff9d5]闪避率：[-]" + this.GetDescrib("闪避率：", this._role.Dodge, _unit_of_heroes.dod_grow) + "[-]\n";
		text = text + "[fff9d5]抗暴：[-]" + this.GetDescrib("抗暴：", this._role.Toughness, _unit_of_heroes.dad_grow) + "[-]\n";
		text = text + "[fff9d5]暴击倍数：[-]" + this.GetDescrib("暴击倍数：", this._role.Crit, _unit_of_heroes.da_grow) + "[-]\n";
		text = text + "[fff9d5]暴击率：[-]" + this.GetDescrib("暴击率：", this._role.CritRate, _unit_of_heroes.dar_grow) + "[-]\n";
		text = text + "[fff9d5]神圣攻击：[-]" + this.GetDescrib("神圣攻击：", this._role.HolyAttack, _unit_of_heroes.holy_attack_grow) + "[-]\n";
		text = text + "[fff9d5]移动速度：[-]" + this.GetDescrib("移动速度：", this._role.Speed, _unit_of_heroes.speed_grow) + "[-]\n";
		text = text + "[fff9d5]攻击间隔：[-]" + this.GetDescrib("攻击间隔：", this._role.AttackSpeed, _unit_of_heroes.att_speed_grow) + "[-]\n";
		this._textAttribute.text = text;
		this._isStart = true;
	}

	/// <summary>
	/// Returns the colored base value, then the growth value in full-width parentheses only when
	/// growth is nonzero; the label picks scaling and precision, and a label that matches no case
	/// returns an empty string.
	/// </summary>
	private string GetDescrib(string type, float baseProperty, float growProperty)
	{
		string baseText = string.Empty;
		string growText = string.Empty;
		switch (type)
		{
		case "生命：":
		case "攻击：":
			// The cast truncates, so 123.9 shows as 123.
			baseText = "[f6c94f]" + (int)baseProperty + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
			}
			break;
		case "护甲：":
			baseText = "[f6c94f]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
			}
			break;
		case "法强：":
			baseText = "[f6c94f]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 2));
			}
			break;
		case "法防：":
			baseText = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty, 1) + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 2));
			}
			break;
		case "闪避率：":
		case "暴击率：":
			// Both values are divided by 5 before showing a percent, so 100 displays as 20%.
			baseText = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty / 5f, 1) + "%[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty / 5f, 1));
			}
			break;
		case "抗暴：":
			// Example: 1000 times 0.0005 shows 0.5.
			baseText = "[ffffff]" + MathUtils.ReservedDecimal(baseProperty * 0.0005f, 2) + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty * 0.0005f, 2));
			}
			break;
		case "暴击倍数：":
			// Shown as 1 plus the scaled value, so 1000 displays as 1.5.
			baseText = "[ffffff]" + MathUtils.ReservedDecimal(1f + baseProperty * 0.0005f, 2) + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty * 0.0005f, 2));
			}
			break;
		case "神圣攻击：":
			baseText = "[ffffff]" + (int)baseProperty + "[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(growProperty, 1));
			}
			break;
		case "移动速度：":
			// Example: 100 times 0.04 shows 4m/s.
			baseText = "[ffffff]" + MathUtils.ReservedDecimal(0.04f * baseProperty, 1) + "m/s[-]";
			if (growProperty != 0f)
			{
				growText = string.Format("[ef720c]（{0}）[-]", MathUtils.ReservedDecimal(0.04f * growProperty, 1));
			}
			break;
		case "攻击间隔：":
			// Shows 18 divided by the stat, so 12 displays as 1.5s; any nonzero growth shows the
			// same fixed text.
			baseText = "[ffffff]" + MathUtils.ReservedDecimal(18f / baseProperty, 2) + "s[-]";
			if (growProperty != 0f)
			{
				growText = "[ef720c]（-0.006）[-]";
			}
			break;
		}
		return baseText + growText;
	}

	public void SetInfo(DataRole role)
	{
		// Before Start has run, only store the role; Unity's own Start call will draw it.
		this._role = role;
		if (this._isStart)
		{
			this.Start();
		}
	}

	private void OnForum()
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
		// The forum window receives the role's category as its only argument.
		WindowManager.GetInstance().OpenWindow("HeroForumWin", new object[]
		{
			this._role.Category
		});
	}
}
