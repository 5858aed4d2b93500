/*
 * GameConfig.heroes_equipments: the equipment slots of a hero at a phase, by hero id * 1000 +
 * phase. The hero's category picks its wear class (_heroes_equipments), and the class and phase
 * pick the slots (equipments_wear_cls). The last one asked for is kept.
 */
public class equipments_wear
{
	public bool ContainsKey(int id)
	{
		_unit_of__heroes_equipments wear;
		return GameConfig.heroes.ContainsKey(id / 1000)
			&& GameConfig._heroes_equipments.TryGetValue(GameConfig.heroes[id / 1000].category, out wear)
			&& GameConfig.equipments_wear_cls.ContainsKey(wear.cls * 1000 + id % 1000);
	}

	public _unit_of_heroes_equipments this[int id]
	{
		get
		{
			if (GameConfig._temporary_save_wear_index != id)
			{
				int cls = GameConfig._heroes_equipments[GameConfig.heroes[id / 1000].category].cls;
				GameConfig._temporary_save_wear_unit = new _unit_of_heroes_equipments(id, GameConfig.equipments_wear_cls[cls * 1000 + id % 1000].pos);
				GameConfig._temporary_save_wear_index = id;
			}
			return GameConfig._temporary_save_wear_unit;
		}
	}
}
