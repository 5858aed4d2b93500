/*
 * The monster rows, in the six pieces init_monsters calls. Each row is keyed by the monster id and
 * passes it again; the grow values add per monster level. att_speed and speed are levels, as
 * AttributeAttSpd and AttributeMoveSpd read them: 18 / level seconds a blow, 0.04 × level units a second.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	/// <summary>
	/// The first battle (tuitu 1000000): two kinds of raider and their chief.
	/// </summary>
	private static void init_monsters_0()
	{
		_monsters.Add(1001, new _unit_of_monsters(5f, 0.5f, "H200", 20f, 0, 2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 300f, 30f, "H200", 1001, false, false, 10f, 1f, 5f, 0.5f, 100f, "豺狼人", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(1002, new _unit_of_monsters(3f, 0.3f, "H201", 24f, 0, 2.4f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 240f, 24f, "H201", 1002, false, false, 12f, 1.2f, 3f, 0.3f, 100f, "豺狼人射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(1003, new _unit_of_monsters(15f, 1.5f, "H202", 60f, 0, 6f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 2400f, 240f, "H202", 1003, true, true, 30f, 3f, 15f, 1.5f, 100f, "豺狼人首领", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The first chapter's stages: forest creatures and the boss of its last scene; and the sides of
	/// its battlefield (base_moba 81001): creeps, stronger creeps, tower, barracks and base of each
	/// side, and the enemy's heroes.
	/// </summary>
	private static void init_monsters_1()
	{
		_monsters.Add(1011, new _unit_of_monsters(6f, 0.6f, "H203", 26f, 0, 2.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 150f, 15f, "H203", 1011, false, false, 13f, 1.3f, 6f, 0.6f, 100f, "森林狼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(1012, new _unit_of_monsters(4f, 0.4f, "H204", 30f, 0, 3f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 120f, 12f, "H204", 1012, false, false, 15f, 1.5f, 4f, 0.4f, 100f, "森林巨魔", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(1013, new _unit_of_monsters(20f, 2f, "H205", 80f, 0, 8f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 900f, 90f, "H205", 1013, true, true, 40f, 4f, 20f, 2f, 100f, "巨魔统领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011101, new _unit_of_monsters(5f, 0.5f, "H203-B", 20f, 0, 2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 200f, 20f, "H203-B", 3011101, false, false, 10f, 1f, 5f, 0.5f, 100f, "蓝方近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011102, new _unit_of_monsters(3f, 0.3f, "H212-B", 25f, 0, 2.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 150f, 15f, "H212-B", 3011102, false, false, 12.5f, 1.25f, 3f, 0.3f, 100f, "蓝方远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011103, new _unit_of_monsters(10f, 1f, "H207-B", 40f, 0, 4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 400f, 40f, "H207-B", 3011103, false, false, 20f, 2f, 10f, 1f, 100f, "蓝方精英近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011104, new _unit_of_monsters(6f, 0.6f, "H211-B", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 300f, 30f, "H211-B", 3011104, false, false, 25f, 2.5f, 6f, 0.6f, 100f, "蓝方精英远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011105, new _unit_of_monsters(20f, 0f, "T101", 60f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2500f, 0f, "T101", 3011105, true, true, 30f, 0f, 20f, 0f, 100f, "蓝方箭塔", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011106, new _unit_of_monsters(20f, 0f, "T102", 0f, 0, 0f, 0f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2000f, 0f, "T102", 3011106, true, true, 0f, 0f, 20f, 0f, 100f, "蓝方兵营", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011107, new _unit_of_monsters(30f, 0f, "T103", 80f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 4000f, 0f, "T103", 3011107, true, true, 40f, 0f, 30f, 0f, 100f, "蓝方主基地", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011201, new _unit_of_monsters(5f, 0.5f, "H204-R", 20f, 0, 2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 200f, 20f, "H204-R", 3011201, false, false, 10f, 1f, 5f, 0.5f, 100f, "红方近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011202, new _unit_of_monsters(3f, 0.3f, "H210-R", 25f, 0, 2.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 150f, 15f, "H210-R", 3011202, false, false, 12.5f, 1.25f, 3f, 0.3f, 100f, "红方远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011203, new _unit_of_monsters(10f, 1f, "H213-R", 40f, 0, 4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 400f, 40f, "H213-R", 3011203, false, false, 20f, 2f, 10f, 1f, 100f, "红方精英近战兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011204, new _unit_of_monsters(6f, 0.6f, "H225-R", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 300f, 30f, "H225-R", 3011204, false, false, 25f, 2.5f, 6f, 0.6f, 100f, "红方精英远程兵", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3011205, new _unit_of_monsters(20f, 0f, "T201", 60f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2500f, 0f, "T201", 3011205, true, true, 30f, 0f, 20f, 0f, 100f, "红方箭塔", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011206, new _unit_of_monsters(20f, 0f, "T202", 0f, 0, 0f, 0f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 2000f, 0f, "T202", 3011206, true, true, 0f, 0f, 20f, 0f, 100f, "红方兵营", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(3011207, new _unit_of_monsters(30f, 0f, "T203", 80f, 0, 0f, 8f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 4000f, 0f, "T203", 3011207, true, true, 40f, 0f, 30f, 0f, 100f, "红方主基地", 0f, 0f, 3f, new int[0], 0f));
		_monsters.Add(19301, new _unit_of_monsters(12f, 1.2f, "H8", 45f, 0, 4.5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 900f, 90f, "H8", 19301, false, false, 22.5f, 2.25f, 12f, 1.2f, 100f, "敌方英雄·力量", 0f, 0f, 3f, new int[0], 100f));
		_monsters.Add(19302, new _unit_of_monsters(8f, 0.8f, "H5", 55f, 0, 5.5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 700f, 70f, "H5", 19302, false, false, 27.5f, 2.75f, 8f, 0.8f, 100f, "敌方英雄·敏捷", 0f, 0f, 3f, new int[0], 100f));
		_monsters.Add(19303, new _unit_of_monsters(6f, 0.6f, "H12", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 650f, 65f, "H12", 19303, false, false, 25f, 2.5f, 6f, 0.6f, 100f, "敌方英雄·智力", 0f, 0f, 3f, new int[0], 100f));
	}
	/// <summary>
	/// The endless challenge: the first ten floors of its first difficulty (base_challenge_step
	/// 20001-20010, the fifth and tenth a boss's) and its eleventh (20011, the first a friend may be summoned
	/// to), the first floor of the others (21001, 22001) and the step the client reads its last
	/// bosses from (22039).
	/// </summary>
	private static void init_monsters_2()
	{
		_monsters.Add(10001, new _unit_of_monsters(10f, 1f, "H207", 40f, 0, 4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 800f, 80f, "H207", 10001, false, false, 20f, 2f, 10f, 1f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10002, new _unit_of_monsters(10.5f, 1.05f, "H207", 42f, 0, 4.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 840f, 84f, "H207", 10002, false, false, 21f, 2.1f, 10.5f, 1.05f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10003, new _unit_of_monsters(11f, 1.1f, "H207", 44f, 0, 4.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 880f, 88f, "H207", 10003, false, false, 22f, 2.2f, 11f, 1.1f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10004, new _unit_of_monsters(11.5f, 1.15f, "H207", 46f, 0, 4.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 920f, 92f, "H207", 10004, false, false, 23f, 2.3f, 11.5f, 1.15f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10011, new _unit_of_monsters(15f, 1.5f, "H207", 60f, 0, 6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1200f, 120f, "H207", 10011, false, false, 30f, 3f, 15f, 1.5f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10031, new _unit_of_monsters(12f, 1.2f, "H209", 46f, 0, 4.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1000f, 100f, "H209", 10031, false, false, 23f, 2.3f, 12f, 1.2f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10032, new _unit_of_monsters(12.6f, 1.26f, "H209", 48.3f, 0, 4.83f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1050f, 105f, "H209", 10032, false, false, 24.2f, 2.42f, 12.6f, 1.26f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10033, new _unit_of_monsters(13.2f, 1.32f, "H209", 50.6f, 0, 5.06f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1100f, 110f, "H209", 10033, false, false, 25.3f, 2.53f, 13.2f, 1.32f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10034, new _unit_of_monsters(13.8f, 1.38f, "H209", 52.9f, 0, 5.29f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1150f, 115f, "H209", 10034, false, false, 26.5f, 2.65f, 13.8f, 1.38f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10041, new _unit_of_monsters(18f, 1.8f, "H209", 69f, 0, 6.9f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1500f, 150f, "H209", 10041, false, false, 34.5f, 3.45f, 18f, 1.8f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10061, new _unit_of_monsters(8f, 0.8f, "H209", 50f, 0, 5f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 700f, 70f, "H209", 10061, false, false, 25f, 2.5f, 8f, 0.8f, 100f, "石像鬼射手", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10091, new _unit_of_monsters(15f, 1.5f, "H209", 55f, 0, 5.5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1200f, 120f, "H209", 10091, false, false, 27f, 2.7f, 15f, 1.5f, 100f, "石像鬼卫士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10129, new _unit_of_monsters(40f, 4f, "H207", 160f, 0, 16f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 3200f, 320f, "H207", 10129, false, false, 80f, 8f, 40f, 4f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10201, new _unit_of_monsters(20f, 2f, "H210", 80f, 0, 8f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 3600f, 360f, "H210", 10201, true, true, 40f, 4f, 20f, 2f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10006, new _unit_of_monsters(12.5f, 1.25f, "H207", 50f, 0, 5f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1000f, 100f, "H207", 10006, false, false, 25f, 2.5f, 12.5f, 1.25f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10036, new _unit_of_monsters(15f, 1.5f, "H209", 57.5f, 0, 5.75f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1250f, 125f, "H209", 10036, false, false, 28.75f, 2.88f, 15f, 1.5f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10007, new _unit_of_monsters(13f, 1.3f, "H207", 52f, 0, 5.2f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1040f, 104f, "H207", 10007, false, false, 26f, 2.6f, 13f, 1.3f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10037, new _unit_of_monsters(15.6f, 1.56f, "H209", 59.8f, 0, 5.98f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1300f, 130f, "H209", 10037, false, false, 29.9f, 2.99f, 15.6f, 1.56f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10008, new _unit_of_monsters(13.5f, 1.35f, "H207", 54f, 0, 5.4f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1080f, 108f, "H207", 10008, false, false, 27f, 2.7f, 13.5f, 1.35f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10038, new _unit_of_monsters(16.2f, 1.62f, "H209", 62.1f, 0, 6.21f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1350f, 135f, "H209", 10038, false, false, 31.05f, 3.1f, 16.2f, 1.62f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10009, new _unit_of_monsters(14f, 1.4f, "H207", 56f, 0, 5.6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1120f, 112f, "H207", 10009, false, false, 28f, 2.8f, 14f, 1.4f, 100f, "石像鬼", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10039, new _unit_of_monsters(16.8f, 1.68f, "H209", 64.4f, 0, 6.44f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1400f, 140f, "H209", 10039, false, false, 32.2f, 3.22f, 16.8f, 1.68f, 100f, "石像鬼战士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(10202, new _unit_of_monsters(24.17f, 2.42f, "H210", 96.67f, 0, 9.67f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 4350f, 435f, "H210", 10202, true, true, 48.33f, 4.83f, 24.17f, 2.42f, 100f, "石像鬼首领", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The guild bosses of tiers 1 to 10 (guild_battle 90001 to 90010 pass 100013 to 100022).
	/// </summary>
	private static void init_monsters_3()
	{
		_monsters.Add(100013, new _unit_of_monsters(44f, 4.4f, "H210", 330f, 0, 33f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 50000f, 5000f, "H210", 100013, true, true, 165f, 16.5f, 44f, 4.4f, 100f, "公会首领1", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100014, new _unit_of_monsters(48f, 4.8f, "H210", 360f, 0, 36f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 100000f, 10000f, "H210", 100014, true, true, 180f, 18f, 48f, 4.8f, 100f, "公会首领2", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100015, new _unit_of_monsters(52f, 5.2f, "H210", 390f, 0, 39f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 150000f, 15000f, "H210", 100015, true, true, 195f, 19.5f, 52f, 5.2f, 100f, "公会首领3", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100016, new _unit_of_monsters(56f, 5.6f, "H210", 420f, 0, 42f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 200000f, 20000f, "H210", 100016, true, true, 210f, 21f, 56f, 5.6f, 100f, "公会首领4", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100017, new _unit_of_monsters(60f, 6f, "H210", 450f, 0, 45f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 250000f, 25000f, "H210", 100017, true, true, 225f, 22.5f, 60f, 6f, 100f, "公会首领5", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100018, new _unit_of_monsters(64f, 6.4f, "H210", 480f, 0, 48f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 300000f, 30000f, "H210", 100018, true, true, 240f, 24f, 64f, 6.4f, 100f, "公会首领6", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100019, new _unit_of_monsters(68f, 6.8f, "H210", 510f, 0, 51f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 350000f, 35000f, "H210", 100019, true, true, 255f, 25.5f, 68f, 6.8f, 100f, "公会首领7", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100020, new _unit_of_monsters(72f, 7.2f, "H210", 540f, 0, 54f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 400000f, 40000f, "H210", 100020, true, true, 270f, 27f, 72f, 7.2f, 100f, "公会首领8", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100021, new _unit_of_monsters(76f, 7.6f, "H210", 570f, 0, 57f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 450000f, 45000f, "H210", 100021, true, true, 285f, 28.5f, 76f, 7.6f, 100f, "公会首领9", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100022, new _unit_of_monsters(80f, 8f, "H210", 600f, 0, 60f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 500000f, 50000f, "H210", 100022, true, true, 300f, 30f, 80f, 8f, 100f, "公会首领10", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The guild bosses of tiers 11 to 20.
	/// </summary>
	private static void init_monsters_4()
	{
		_monsters.Add(100023, new _unit_of_monsters(84f, 8.4f, "H210", 630f, 0, 63f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 550000f, 55000f, "H210", 100023, true, true, 315f, 31.5f, 84f, 8.4f, 100f, "公会首领11", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100024, new _unit_of_monsters(88f, 8.8f, "H210", 660f, 0, 66f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 600000f, 60000f, "H210", 100024, true, true, 330f, 33f, 88f, 8.8f, 100f, "公会首领12", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100025, new _unit_of_monsters(92f, 9.2f, "H210", 690f, 0, 69f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 650000f, 65000f, "H210", 100025, true, true, 345f, 34.5f, 92f, 9.2f, 100f, "公会首领13", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100026, new _unit_of_monsters(96f, 9.6f, "H210", 720f, 0, 72f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 700000f, 70000f, "H210", 100026, true, true, 360f, 36f, 96f, 9.6f, 100f, "公会首领14", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100027, new _unit_of_monsters(100f, 10f, "H210", 750f, 0, 75f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 750000f, 75000f, "H210", 100027, true, true, 375f, 37.5f, 100f, 10f, 100f, "公会首领15", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100028, new _unit_of_monsters(104f, 10.4f, "H210", 780f, 0, 78f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 800000f, 80000f, "H210", 100028, true, true, 390f, 39f, 104f, 10.4f, 100f, "公会首领16", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100029, new _unit_of_monsters(108f, 10.8f, "H210", 810f, 0, 81f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 850000f, 85000f, "H210", 100029, true, true, 405f, 40.5f, 108f, 10.8f, 100f, "公会首领17", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100030, new _unit_of_monsters(112f, 11.2f, "H210", 840f, 0, 84f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 900000f, 90000f, "H210", 100030, true, true, 420f, 42f, 112f, 11.2f, 100f, "公会首领18", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100031, new _unit_of_monsters(116f, 11.6f, "H210", 870f, 0, 87f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 950000f, 95000f, "H210", 100031, true, true, 435f, 43.5f, 116f, 11.6f, 100f, "公会首领19", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(100032, new _unit_of_monsters(120f, 12f, "H210", 900f, 0, 90f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 1e+06f, 100000f, "H210", 100032, true, true, 450f, 45f, 120f, 12f, 100f, "公会首领20", 0f, 0f, 3f, new int[0], 87.5f));
	}
	/// <summary>
	/// The expedition's monsters (base_expedition_monster_config).
	/// </summary>
	private static void init_monsters_5()
	{
		_monsters.Add(3001, new _unit_of_monsters(12f, 1.2f, "H211", 60f, 0, 6f, 2f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1500f, 150f, "H211", 3001, false, false, 30f, 3f, 12f, 1.2f, 100f, "远征斥候", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3002, new _unit_of_monsters(8f, 0.8f, "H212", 70f, 0, 7f, 6f, 12f, 0, 1.5f, 0f, 0.05f, 0f, 0f, 1200f, 120f, "H212", 3002, false, false, 35f, 3.5f, 8f, 0.8f, 100f, "远征术士", 0f, 0f, 3f, new int[0], 87.5f));
		_monsters.Add(3003, new _unit_of_monsters(25f, 2.5f, "H213", 120f, 0, 12f, 2f, 12f, 2, 1.5f, 0f, 0.05f, 0f, 0f, 6000f, 600f, "H213", 3003, true, true, 60f, 6f, 25f, 2.5f, 100f, "远征统领", 0f, 0f, 3f, new int[0], 87.5f));
	}
}
