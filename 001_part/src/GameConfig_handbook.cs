/*
 * The star forms (two to six) of the heroes whose skills the tables hold (categories 3, 4 and 68),
 * as the handbook shows a hero: HeroPropertyWin reads category * 100 + star for the stars it
 * offers, HeroForumWin the sixth. Base stats and their growth rise by a fifth a star.
 */
public partial class GameConfig
{
	private static void init_heroes_handbook()
	{
		_heroes.Add(302, new _unit_of_heroes(16.8f, 1.68f, "H3", 62.4f, 6.24f, 1.2f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 744f, 74.4f, "H3", 302, 24f, 2.4f, 12f, 1.2f, "人马", 5f, 0f, 2));
		_heroes.Add(303, new _unit_of_heroes(19.6f, 1.96f, "H3", 72.8f, 7.28f, 1.2f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 868f, 86.8f, "H3", 303, 28f, 2.8f, 14f, 1.4f, "人马", 5f, 0f, 3));
		_heroes.Add(304, new _unit_of_heroes(22.4f, 2.24f, "H3", 83.2f, 8.32f, 1.2f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 992f, 99.2f, "H3", 304, 32f, 3.2f, 16f, 1.6f, "人马", 5f, 0f, 4));
		_heroes.Add(305, new _unit_of_heroes(25.2f, 2.52f, "H3", 93.6f, 9.36f, 1.2f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1116f, 111.6f, "H3", 305, 36f, 3.6f, 18f, 1.8f, "人马", 5f, 0f, 5));
		_heroes.Add(306, new _unit_of_heroes(28f, 2.8f, "H3", 104f, 10.4f, 1.2f, 0f, 3, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1240f, 124f, "H3", 306, 40f, 4f, 20f, 2f, "人马", 5f, 0f, 6));
		_heroes.Add(402, new _unit_of_heroes(16.8f, 1.68f, "H4", 62.4f, 6.24f, 1.2f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 744f, 74.4f, "H4", 402, 24f, 2.4f, 12f, 1.2f, "神牛", 5f, 0f, 2));
		_heroes.Add(403, new _unit_of_heroes(19.6f, 1.96f, "H4", 72.8f, 7.28f, 1.2f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 868f, 86.8f, "H4", 403, 28f, 2.8f, 14f, 1.4f, "神牛", 5f, 0f, 3));
		_heroes.Add(404, new _unit_of_heroes(22.4f, 2.24f, "H4", 83.2f, 8.32f, 1.2f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 992f, 99.2f, "H4", 404, 32f, 3.2f, 16f, 1.6f, "神牛", 5f, 0f, 4));
		_heroes.Add(405, new _unit_of_heroes(25.2f, 2.52f, "H4", 93.6f, 9.36f, 1.2f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1116f, 111.6f, "H4", 405, 36f, 3.6f, 18f, 1.8f, "神牛", 5f, 0f, 5));
		_heroes.Add(406, new _unit_of_heroes(28f, 2.8f, "H4", 104f, 10.4f, 1.2f, 0f, 4, 1, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 1240f, 124f, "H4", 406, 40f, 4f, 20f, 2f, "神牛", 5f, 0f, 6));
		_heroes.Add(6802, new _unit_of_heroes(9.6f, 0.96f, "H68", 48f, 4.8f, 1.2f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 576f, 57.6f, "H68", 6802, 72f, 7.2f, 16.8f, 1.68f, "冰女", 5f, 0f, 2));
		_heroes.Add(6803, new _unit_of_heroes(11.2f, 1.12f, "H68", 56f, 5.6f, 1.2f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 672f, 67.2f, "H68", 6803, 84f, 8.4f, 19.6f, 1.96f, "冰女", 5f, 0f, 3));
		_heroes.Add(6804, new _unit_of_heroes(12.8f, 1.28f, "H68", 64f, 6.4f, 1.2f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 768f, 76.8f, "H68", 6804, 96f, 9.6f, 22.4f, 2.24f, "冰女", 5f, 0f, 4));
		_heroes.Add(6805, new _unit_of_heroes(14.4f, 1.44f, "H68", 72f, 7.2f, 1.2f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 864f, 86.4f, "H68", 6805, 108f, 10.8f, 25.2f, 2.52f, "冰女", 5f, 0f, 5));
		_heroes.Add(6806, new _unit_of_heroes(16f, 1.6f, "H68", 80f, 8f, 1.2f, 0f, 68, 3, 1.5f, 0f, 0f, 0f, 0.1f, 0f, 0.05f, 0f, 0f, 0f, 960f, 96f, "H68", 6806, 120f, 12f, 28f, 2.8f, "冰女", 5f, 0f, 6));
	}
}
