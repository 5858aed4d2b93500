/*
 * The stage tables. base_tuitu holds a stage (tuitu): the first battle 1000000, the first chapter's
 * stages 1 to 3, the first stage of chapters 2 and 3 (8, 15) and of the first elite chapter (10001),
 * and the stages that feature and guide name (5, 16, 20, 22, 30 at seven stages a chapter; 99 in
 * the last chapter).
 * Its passes are the scenes (tuitu_step) fought in turn; a scene places the player, the monsters
 * (monster_monsterid from the monster table, each under a scene-local monster_id) and the door.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// Each row: boss, chapter (cls: 1 to 100 normal, 101 to 199 elite), text, the time grades of the
	/// stars, icon, id, monster level, name, scenes, drop text, whether it is a boss stage, its
	/// requirements, the summed exp and gold, the drops shown, and the stage's hero skills.
	/// </summary>
	private static void init_base_tuitu()
	{
		if (GameConfigLogFun != null) GameConfigLogFun("config init : base_tuitu\tmount : 13");
		_base_tuitu = new Dictionary<object, _unit_of_base_tuitu>(16);
		_base_tuitu.Add(1000000, new _unit_of_base_tuitu(1003, 0, "", new int[]{120, 60}, "H202", 1000000, 1, "序章", new int[]{10000, 9999}, "", false, new Dictionary<string, int>{{"energy", 0}, {"times", 99}}, 0, 0, new Dictionary<string, int[]>{}, new int[0]));
		_base_tuitu.Add(1, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H203", 1, 1, "森林入口", new int[]{101, 102, 103}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}}, 60, 600, new Dictionary<string, int[]>{{"item", new int[]{100009, 23}}}, new int[0]));
		_base_tuitu.Add(2, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H204", 2, 1, "林间小径", new int[]{201}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 66, 660, new Dictionary<string, int[]>{{"item", new int[]{100009, 117}}}, new int[0]));
		_base_tuitu.Add(3, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H205", 3, 1, "巨魔营地", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 1}}, 72, 720, new Dictionary<string, int[]>{{"item", new int[]{100004, 27}}}, new int[0]));
		_base_tuitu.Add(5, new _unit_of_base_tuitu(1013, 1, "", new int[]{120, 60}, "H203", 5, 1, "幽暗密林", new int[]{201}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 3}}, 70, 700, new Dictionary<string, int[]>{{"item", new int[]{100009}}}, new int[0]));
		_base_tuitu.Add(8, new _unit_of_base_tuitu(1013, 2, "", new int[]{120, 60}, "H204", 8, 1, "深渊入口", new int[]{201}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 5}}, 80, 800, new Dictionary<string, int[]>{{"item", new int[]{100009}}}, new int[0]));
		_base_tuitu.Add(15, new _unit_of_base_tuitu(1013, 3, "", new int[]{120, 60}, "H205", 15, 1, "海湾入口", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 10}}, 90, 900, new Dictionary<string, int[]>{{"item", new int[]{100004}}}, new int[0]));
		_base_tuitu.Add(16, new _unit_of_base_tuitu(1013, 3, "", new int[]{120, 60}, "H204", 16, 1, "海湾礁石", new int[]{201}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 10}}, 92, 920, new Dictionary<string, int[]>{{"item", new int[]{100009}}}, new int[0]));
		_base_tuitu.Add(20, new _unit_of_base_tuitu(1013, 3, "", new int[]{120, 60}, "H205", 20, 1, "海妖巢穴", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 12}}, 100, 1000, new Dictionary<string, int[]>{{"item", new int[]{100004}}}, new int[0]));
		_base_tuitu.Add(22, new _unit_of_base_tuitu(1013, 4, "", new int[]{120, 60}, "H204", 22, 1, "熔岩入口", new int[]{201}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 15}}, 104, 1040, new Dictionary<string, int[]>{{"item", new int[]{100009}}}, new int[0]));
		_base_tuitu.Add(30, new _unit_of_base_tuitu(1013, 5, "", new int[]{120, 60}, "H204", 30, 1, "矿洞入口", new int[]{201}, "", false, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 20}}, 120, 1200, new Dictionary<string, int[]>{{"item", new int[]{100009}}}, new int[0]));
		_base_tuitu.Add(99, new _unit_of_base_tuitu(1013, 13, "", new int[]{120, 60}, "H205", 99, 1, "遗迹深处", new int[]{301}, "", true, new Dictionary<string, int>{{"energy", 6}, {"times", 99}, {"player_level", 60}}, 200, 2000, new Dictionary<string, int[]>{{"item", new int[]{100004}}}, new int[0]));
		_base_tuitu.Add(10001, new _unit_of_base_tuitu(1013, 101, "", new int[]{120, 60}, "H205", 10001, 1, "精英·森林入口", new int[]{101}, "", true, new Dictionary<string, int>{{"energy", 12}, {"times", 3}, {"pass_tuitu_id", 3}}, 120, 1200, new Dictionary<string, int[]>{{"item", new int[]{800004, 800068}}}, new int[0]));
		init_base_tuitu_gear();
	}

	/// <summary>
	/// The first battle's scenes (10000, then the chief's 9999) and the first stage's first two scenes.
	/// </summary>
	private static void init_tuitu_step_0()
	{
		_tuitu_step.Add(10000, new _unit_of_tuitu_step(new float[]{0, 90, 0}, new float[]{-30, 0, 7}, new float[0][], new int[0], new int[0], new float[0][], 10000, new float[][]{new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}}, new int[][]{new int[0], new int[0], new int[0], new int[0], new int[0], new int[0], new int[0]}, new int[]{1, 2, 3, 4, 5, 6, 7}, new float[]{3, 3, 3, 3, 3, 3, 3}, new int[]{1001, 1002, 1001, 1002, 1001, 1002, 1001}, new float[][]{new float[]{4, 0, 5}, new float[]{6, 0, 9}, new float[]{12, 0, 6}, new float[]{14, 0, 9}, new float[]{20, 0, 5}, new float[]{22, 0, 8}, new float[]{-4, 0, 7}}, new int[]{0, 0, 0, 0, 0, 0, 0}, new float[]{8, 8, 8, 8, 8, 8, 8}, 0, new float[]{30, 0, 7}, 10000, new float[0][], new int[0], new float[0][], new float[0][]));
		_tuitu_step.Add(9999, new _unit_of_tuitu_step(new float[]{0, 90, 0}, new float[]{-10, 0, 7}, new float[0][], new int[0], new int[0], new float[0][], 9999, new float[][]{new float[]{0, -90, 0}, new float[]{0, -90, 0}, new float[]{0, -90, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1001, 1002, 1003}, new float[][]{new float[]{6, 0, 5}, new float[]{6, 0, 9}, new float[]{10, 0, 7}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{20, 0, 7}, 10000, new float[0][], new int[0], new float[0][], new float[0][]));
		_tuitu_step.Add(101, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 101, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0]}, new int[]{1, 2}, new float[]{3, 3}, new int[]{1011, 1012}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}}, new int[]{0, 0}, new float[]{8, 8}, 0, new float[]{0, 0, 16}, 12, new float[0][], new int[0], new float[0][], new float[0][]));
		_tuitu_step.Add(102, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 102, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1011, 1012, 1011}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 0, new float[]{0, 0, 20}, 12, new float[0][], new int[0], new float[0][], new float[0][]));
	}

	/// <summary>
	/// The scenes that end in a boss (monsters_bossid names its scene-local id).
	/// </summary>
	private static void init_tuitu_step_1()
	{
		_tuitu_step.Add(103, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 103, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1011, 1012, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 12, new float[0][], new int[0], new float[0][], new float[0][]));
		_tuitu_step.Add(201, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 201, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1011, 1012, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 13, new float[0][], new int[0], new float[0][], new float[0][]));
		_tuitu_step.Add(301, new _unit_of_tuitu_step(new float[]{0, 0, 0}, new float[]{0, 0, 0}, new float[0][], new int[0], new int[0], new float[0][], 301, new float[][]{new float[]{0, 180, 0}, new float[]{0, 180, 0}, new float[]{0, 180, 0}}, new int[][]{new int[0], new int[0], new int[0]}, new int[]{1, 2, 3}, new float[]{3, 3, 3}, new int[]{1012, 1011, 1013}, new float[][]{new float[]{0, 0, 8}, new float[]{2, 0, 12}, new float[]{0, 0, 16}}, new int[]{0, 0, 0}, new float[]{8, 8, 8}, 3, new float[]{0, 0, 20}, 14, new float[0][], new int[0], new float[0][], new float[0][]));
	}
}
