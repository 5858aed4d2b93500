/*
 * Rows for the gear jobs: the new equipment (gems, class 102), plain artifacts of one to three stars
 * (classes 111 to 114, what the normal forging formulas 1 to 3 take), the artifact strengthen stones
 * that miraculous_strengthen costs, and the mobs (heroes of class 4) that the furnace fuses.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	private static void init_items_gear()
	{
		_items.Add(1020001, new _unit_of_items(new Dictionary<string, BuffVO>{{"hp", new BuffVO(200)}}, 102, "镶嵌后提升生命", false, 0, "E100", 1020001, 10, 99, "红宝石", 500, new int[0], 2, false, "新装备", true));
		_items.Add(1020002, new _unit_of_items(new Dictionary<string, BuffVO>{{"att", new BuffVO(20)}}, 102, "镶嵌后提升攻击", false, 0, "E101", 1020002, 10, 99, "蓝宝石", 500, new int[0], 2, false, "新装备", true));
		_items.Add(1020003, new _unit_of_items(new Dictionary<string, BuffVO>{{"ma", new BuffVO(40)}}, 102, "镶嵌后提升魔攻", false, 0, "E102", 1020003, 10, 99, "紫晶石", 1500, new int[0], 3, false, "新装备", true));
		string[] kinds = { "短剑", "护符", "皮甲", "布靴" };
		string[] attrs = { "att", "ma", "arm", "hp" };
		string[] grades = { "白色", "绿色", "蓝色" };
		for (int star = 1; star <= 3; star++)
		{
			for (int k = 0; k < 4; k++)
			{
				int id = (111 + k) * 10000 + star;
				_items.Add(id, new _unit_of_items(new Dictionary<string, BuffVO>{{attrs[k], new BuffVO((k == 3 ? 100 : 10) * star)}}, 111 + k, "", false, 0, "E10" + k, id, 1, 1, grades[star - 1] + "·" + kinds[k], 100 * star, new int[0], star, true, "", true));
			}
		}
		_items.Add(500014, new _unit_of_items(new Dictionary<string, BuffVO>(), 1201, "强化神装的材料", false, 0, "C00060", 500014, 1, 999, "神装强化石", 100, new int[0], 2, false, "强化神装的材料", true));
		_items.Add(500016, new _unit_of_items(new Dictionary<string, BuffVO>(), 1201, "强化高等级神装的材料", false, 0, "C00060", 500016, 1, 999, "高级强化石", 500, new int[0], 4, false, "强化高等级神装的材料", true));
	}

	/// <summary>Two mob kinds (categories 951 and 952), id category * 100 + star.</summary>
	private static void init_heroes_mobs()
	{
		int[][] mobs = { new[]{951, 1}, new[]{951, 2}, new[]{951, 3}, new[]{952, 1}, new[]{952, 2} };
		foreach (int[] m in mobs)
		{
			int id = m[0] * 100 + m[1];
			_heroes.Add(id, new _unit_of_heroes(8f * m[1], 0.8f, "H22", 40f * m[1], 4f, 1.2f, 0f, m[0], 4, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 400f * m[1], 40f, "H22", id, 10f, 1f, 10f, 1f, m[0] == 951 ? "石头人" : "狼", 5f, 0f, m[1]));
		}
	}
}
