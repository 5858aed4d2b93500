/*
 * A skill at one level, as GameConfig.skills gives it: the group's row of __skills, with the
 * level's row of skill_upgrade_attribute laid over it where there is one.
 */
using System.Reflection;

public class _unit_of_skills : _unit_of__skills
{
	public _unit_of_skills(int id, _unit_of__skills group, _unit_of_skill_upgrade_attribute level)
	{
		foreach (FieldInfo field in typeof(_unit_of__skills).GetFields())
		{
			field.SetValue(this, field.GetValue(group));
		}
		this.id = id;
		if (level != null)
		{
			attack_params = level.attack_params;
			other_params = level.other_params;
			desc = level.desc;
			levelup_tips = level.levelup_tips;
		}
	}
}
