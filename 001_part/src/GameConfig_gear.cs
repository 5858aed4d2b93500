/*
 * Rows for the gear jobs: the new equipment (gems, class 102), plain artifacts of one to three stars
 * (classes 111 to 114, what the normal forging formulas 1 to 3 take), the artifact strengthen stones
 * that miraculous_strengthen costs, the mobs (heroes of class 4) that the furnace fuses, and the
 * stages (normal, elite from 10001, nightmare from 12001, seven a chapter) where items_in_scenes
 * drops the gear of the starting heroes' first phases.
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

	private static void init_base_tuitu_gear()
	{
		int[] ids = { 5, 7, 9, 11, 13, 18, 20, 22, 24, 26, 28, 30, 33, 35, 37, 39, 41, 43, 45, 48, 50, 52, 54, 56, 58, 67, 73, 78, 80, 95, 97, 148, 157, 159, 163, 165,
			10005, 10012, 10013, 10024, 12001, 12003, 12004, 12007, 12009, 12013, 12015, 12018, 12019 };
		foreach (int id in ids)
		{
			if (_base_tuitu.ContainsKey(id)) continue;
			int mode = id >= 12001 ? 2 : id >= 10001 ? 1 : 0, n = id - (mode == 2 ? 12000 : mode == 1 ? 10000 : 0), chapter = (n - 1) / 7 + 1;
			Dictionary<string, int> requires = new Dictionary<string, int>{{"energy", 6 * (mode + 1)}, {"times", mode == 0 ? 99 : 3}};
			if (mode == 0) requires.Add("player_level", chapter * 2);
			else requires.Add("pass_tuitu_id", n);
			_base_tuitu.Add(id, new _unit_of_base_tuitu(1013, mode * 100 + chapter, "", new int[]{120, 60}, "H204", id, chapter, new[]{"", "精英·", "噩梦·"}[mode] + "第" + chapter + "章 第" + ((n - 1) % 7 + 1) + "关", new int[]{201}, "", false, requires, 60 + 6 * n, 600 + 60 * n, new Dictionary<string, int[]>(), new int[0]));
		}
	}
}
