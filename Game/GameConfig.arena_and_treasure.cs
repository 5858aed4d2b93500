/*
 * Rows the arena and the treasure robbing need: the random skills the arena draws for each
 * leader (offline_pvp_random_skill and _for_the_top) that no hero's rows hold yet, each a plain
 * active skill; and the skill book the treasure window shows (item 0, as TreasureWin names it)
 * with its four fragments, which equipments_compound row 0 joins.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	private static void init__skills_5()
	{
		foreach (int[] pool in new int[][] { offline_pvp_random_skill, offline_pvp_random_skill_for_the_top })
			foreach (int id in pool)
				if (!__skills.ContainsKey(id)) __skills.Add(id, new _unit_of__skills(action: 1f, active: true, cd: 12, delay: 0.3f, desc: "对目标造成伤害", gain_rival: new Dictionary<string, BuffVO>{{"ah", new BuffVO(60, 1.2f)}}, icon: "S" + id, id: id, levelup_tips: "伤害提升", name: "竞技技能" + id, radius: 3f, tips: "竞技场随机技能", type: 1));
	}

	private static void init_items_5()
	{
		_items.Add(0, new _unit_of_items(new Dictionary<string, BuffVO>(), 201, "集齐四张残页可合成", false, 0, "R1028", 0, 1, 99, "技能书", 1000, new int[0], 3, false, "由四张技能书残页合成", true));
		for (int i = 1; i <= 4; i++)
			_items.Add(5000 + i, new _unit_of_items(new Dictionary<string, BuffVO>(), 203, "", false, 0, "R1028", 5000 + i, 1, 99, "技能书残页" + i, 100, new int[0], 3, false, "能合成技能书，可从其他玩家处夺取", true));
	}
}
