/*
 * GameConfig.skills: a skill by its id, group * 1000 + level, or a group by its own id (as the
 * handbook asks for a group's icon). The last one asked for is kept.
 */
public class skill
{
	public _unit_of_skills this[int id]
	{
		get
		{
			if (GameConfig._temporary_save_skill_index != id)
			{
				_unit_of_skill_upgrade_attribute level;
				GameConfig.skill_upgrade_attribute.TryGetValue(id, out level);
				GameConfig._temporary_save_skill_attributes = new _unit_of_skills(id, GameConfig._skills[GameConfig._skills.ContainsKey(id) ? id : id / 1000], level);
				GameConfig._temporary_save_skill_index = id;
			}
			return GameConfig._temporary_save_skill_attributes;
		}
	}
}
