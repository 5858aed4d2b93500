public partial class GameConfig
{
	/// <summary>
	/// Fills the shared static table _hero_upgrade_phase with one record per upgrade phase: grade 2
	/// from level 15 step 4 through level 18, then grade 3 levels 2 through 18. Each level has
	/// twelve steps, numbered 0 to 11. The method reads no input and only calls Add, so its whole
	/// effect is the 248 rows below. It takes no guard against being run twice, so it must run
	/// once, after the table object exists. Calling Add on an uncreated field throws a
	/// NullReferenceException, and a second run would add every key again. Each row follows the
	/// same pattern: the key is the phase id, and the four constructor arguments are grade, phase
	/// id, step and level.
	/// </summary>
	private static void init_hero_upgrade_phase_1() {
		// Every id packs three of the other arguments into its digits: grade * 10000 + level * 100
		// + step. Here that is 2 * 10000 + 15 * 100 + 4 = 21504. Grade 2's level 15 starts at step
		// 4 in this method, so 21500 to 21503 are not added here. When editing a row, change the
		// key, the id argument, the step and the level together, or lookups will return a record
		// whose fields disagree with its key.
		_hero_upgrade_phase.Add (21504, new _unit_of_hero_upgrade_phase(2, 21504, 4, 15));
		_hero_upgrade_phase.Add (21505, new _unit_of_hero_upgrade_phase(2, 21505, 5, 15));
		_hero_upgrade_phase.Add (21506, new _unit_of_hero_upgrade_phase(2, 21506, 6, 15));
		_hero_upgrade_phase.Add (21507, new _unit_of_hero_upgrade_phase(2, 21507, 7, 15));
		_hero_upgrade_phase.Add (21508, new _unit_of_hero_upgrade_phase(2, 21508, 8, 15));
		_hero_upgrade_phase.Add (21509, new _unit_of_hero_upgrade_phase(2, 21509, 9, 15));
		_hero_upgrade_phase.Add (21510, new _unit_of_hero_upgrade_phase(2, 21510, 10, 15));
		// Step 11 is the last step of a level. The id after 21511 is therefore 21600, not 21512.
		// Ids ending in 12 to 99 never occur, so code that moves to the next phase by adding 1 to
		// an id would land on a key the table lacks.
		_hero_upgrade_phase.Add (21511, new _unit_of_hero_upgrade_phase(2, 21511, 11, 15));
		// Level 16 of grade 2 starts at step 0, so its first id ends in 00: 2 * 10000 + 16 * 100 +
		// 0 = 21600. Each full level, like this one, contributes exactly twelve rows.
		_hero_upgrade_phase.Add (21600, new _unit_of_hero_upgrade_phase(2, 21600, 0, 16));
		_hero_upgrade_phase.Add (21601, new _unit_of_hero_upgrade_phase(2, 21601, 1, 16));
		_hero_upgrade_phase.Add (21602, new _unit_of_hero_upgrade_phase(2, 21602, 2, 16));
		_hero_upgrade_phase.Add (21603, new _unit_of_hero_upgrade_phase(2, 21603, 3, 16));
		_hero_upgrade_phase.Add (21604, new _unit_of_hero_upgrade_phase(2, 21604, 4, 16));
		_hero_upgrade_phase.Add (21605, new _unit_of_hero_upgrade_phase(2, 21605, 5, 16));
		// The step value and the last two digits of the key must match. In this row, 21606 % 100 =
		// 6, which equals the step argument. Nothing here checks that, so a typo in only one of
		// them would go unnoticed.
		_hero_upgrade_phase.Add (21606, new _unit_of_hero_upgrade_phase(2, 21606, 6, 16));
		_hero_upgrade_phase.Add (21607, new _unit_of_hero_upgrade_phase(2, 21607, 7, 16));
		_hero_upgrade_phase.Add (21608, new _unit_of_hero_upgrade_phase(2, 21608, 8, 16));
		_hero_upgrade_phase.Add (21609, new _unit_of_hero_upgrade_phase(2, 21609, 9, 16));
		_hero_upgrade_phase.Add (21610, new _unit_of_hero_upgrade_phase(2, 21610, 10, 16));
		_hero_upgrade_phase.Add (21611, new _unit_of_hero_upgrade_phase(2, 21611, 11, 16));
		// Level 17 of grade 2 follows the same layout: ids 21700 to 21711, and the fourth argument
		// is 17 on every row. The level is held in the middle two digits of the id, so (21700 /
		// 100) % 100 = 17.
		_hero_upgrade_phase.Add (21700, new _unit_of_hero_upgrade_phase(2, 21700, 0, 17));
		_hero_upgrade_phase.Add (21701, new _unit_of_hero_upgrade_phase(2, 21701, 1, 17));
		_hero_upgrade_phase.Add (21702, new _unit_of_hero_upgrade_phase(2, 21702, 2, 17));
		_hero_upgrade_phase.Add (21703, new _unit_of_hero_upgrade_phase(2, 21703, 3, 17));
		_hero_upgrade_phase.Add (21704, new _unit_of_hero_upgrade_phase(2, 21704, 4, 17));
		_hero_upgrade_phase.Add (21705, new _unit_of_hero_upgrade_phase(2, 21705, 5, 17));
		_hero_upgrade_phase.Add (21706, new _unit_of_hero_upgrade_phase(2, 21706, 6, 17));
		_hero_upgrade_phase.Add (21707, new _unit_of_hero_upgrade_phase(2, 21707, 7, 17));
		_hero_upgrade_phase.Add (21708, new _unit_of_hero_upgrade_phase(2, 21708, 8, 17));
		_hero_upgrade_phase.Add (21709, new _unit_of_hero_upgrade_phase(2, 21709, 9, 17));
		_hero_upgrade_phase.Add (21710, new _unit_of_hero_upgrade_phase(2, 21710, 10, 17));
		_hero_upgrade_phase.Add (21711, new _unit_of_hero_upgrade_phase(2, 21711, 11, 17));
		// Level 18 is the highest level this method adds for either grade. Its ids run from 21800
		// to 21811.
		_hero_upgrade_phase.Add (21800, new _unit_of_hero_upgrade_phase(2, 21800, 0, 18));
		_hero_upgrade_phase.Add (21801, new _unit_of_hero_upgrade_phase(2, 21801, 1, 18));
		_hero_upgrade_phase.Add (21802, new _unit_of_hero_upgrade_phase(2, 21802, 2, 18));
		_hero_upgrade_phase.Add (21803, new _unit_of_hero_upgrade_phase(2, 21803, 3, 18));
		_hero_upgrade_phase.Add (21804, new _unit_of_hero_upgrade_phase(2, 21804, 4, 18));
		_hero_upgrade_phase.Add (21805, new _unit_of_hero_upgrade_phase(2, 21805, 5, 18));
		_hero_upgrade_phase.Add (21806, new _unit_of_hero_upgrade_phase(2, 21806, 6, 18));
		_hero_upgrade_phase.Add (21807, new _unit_of_hero_upgrade_phase(2, 21807, 7, 18));
		_hero_upgrade_phase.Add (21808, new _unit_of_hero_upgrade_phase(2, 21808, 8, 18));
		_hero_upgrade_phase.Add (21809, new _unit_of_hero_upgrade_phase(2, 21809, 9, 18));
		_hero_upgrade_phase.Add (21810, new _unit_of_hero_upgrade_phase(2, 21810, 10, 18));
		// This is the last grade 2 row here. The next key jumps from 21811 to 30200 because the
		// grade sits in the ten-thousands digit: 21811 / 10000 = 2 and 30200 / 10000 = 3.
		_hero_upgrade_phase.Add (21811, new _unit_of_hero_upgrade_phase(2, 21811, 11, 18));
		// Grade 3 starts at level 2 step 0 in this method, with no 300xx or 301xx rows. The first
		// id is 3 * 10000 + 2 * 100 + 0 = 30200. From here to the end the first argument is always
		// 3.
		_hero_upgrade_phase.Add (30200, new _unit_of_hero_upgrade_phase(3, 30200, 0, 2));
		_hero_upgrade_phase.Add (30201, new _unit_of_hero_upgrade_phase(3, 30201, 1, 2));
		_hero_upgrade_phase.Add (30202, new _unit_of_hero_upgrade_phase(3, 30202, 2, 2));
		_hero_upgrade_phase.Add (30203, new _unit_of_hero_upgrade_phase(3, 30203, 3, 2));
		_hero_upgrade_phase.Add (30204, new _unit_of_hero_upgrade_phase(3, 30204, 4, 2));
		_hero_upgrade_phase.Add (30205, new _unit_of_hero_upgrade_phase(3, 30205, 5, 2));
		_hero_upgrade_phase.Add (30206, new _unit_of_hero_upgrade_phase(3, 30206, 6, 2));
		_hero_upgrade_phase.Add (30207, new _unit_of_hero_upgrade_phase(3, 30207, 7, 2));
		_hero_upgrade_phase.Add (30208, new _unit_of_hero_upgrade_phase(3, 30208, 8, 2));
		_hero_upgrade_phase.Add (30209, new _unit_of_hero_upgrade_phase(3, 30209, 9, 2));
		_hero_upgrade_phase.Add (30210, new _unit_of_hero_upgrade_phase(3, 30210, 10, 2));
		_hero_upgrade_phase.Add (30211, new _unit_of_hero_upgrade_phase(3, 30211, 11, 2));
		// Level 3 of grade 3 covers ids 30300 to 30311. The four-argument order is the same as
		// before: grade, id, step, level.
		_hero_upgrade_phase.Add (30300, new _unit_of_hero_upgrade_phase(3, 30300, 0, 3));
		_hero_upgrade_phase.Add (30301, new _unit_of_hero_upgrade_phase(3, 30301, 1, 3));
		_hero_upgrade_phase.Add (30302, new _unit_of_hero_upgrade_phase(3, 30302, 2, 3));
		_hero_upgrade_phase.Add (30303, new _unit_of_hero_upgrade_phase(3, 30303, 3, 3));
		_hero_upgrade_phase.Add (30304, new _unit_of_hero_upgrade_phase(3, 30304, 4, 3));
		_hero_upgrade_phase.Add (30305, new _unit_of_hero_upgrade_phase(3, 30305, 5, 3));
		_hero_upgrade_phase.Add (30306, new _unit_of_hero_upgrade_phase(3, 30306, 6, 3));
		_hero_upgrade_phase.Add (30307, new _unit_of_hero_upgrade_phase(3, 30307, 7, 3));
		_hero_upgrade_phase.Add (30308, new _unit_of_hero_upgrade_phase(3, 30308, 8, 3));
		_hero_upgrade_phase.Add (30309, new _unit_of_hero_upgrade_phase(3, 30309, 9, 3));
		_hero_upgrade_phase.Add (30310, new _unit_of_hero_upgrade_phase(3, 30310, 10, 3));
		_hero_upgrade_phase.Add (30311, new _unit_of_hero_upgrade_phase(3, 30311, 11, 3));
		// Level 4 of grade 3 covers ids 30400 to 30411. Row order does not have to follow key
		// order for lookups by key. Keeping ascending ids still makes a skipped or repeated step
		// easy to spot.
		_hero_upgrade_phase.Add (30400, new _unit_of_hero_upgrade_phase(3, 30400, 0, 4));
		_hero_upgrade_phase.Add (30401, new _unit_of_hero_upgrade_phase(3, 30401, 1, 4));
		_hero_upgrade_phase.Add (30402, new _unit_of_hero_upgrade_phase(3, 30402, 2, 4));
		_hero_upgrade_phase.Add (30403, new _unit_of_hero_upgrade_phase(3, 30403, 3, 4));
		_hero_upgrade_phase.Add (30404, new _unit_of_hero_upgrade_phase(3, 30404, 4, 4));
		_hero_upgrade_phase.Add (30405, new _unit_of_hero_upgrade_phase(3, 30405, 5, 4));
		_hero_upgrade_phase.Add (30406, new _unit_of_hero_upgrade_phase(3, 30406, 6, 4));
		_hero_upgrade_phase.Add (30407, new _unit_of_hero_upgrade_phase(3, 30407, 7, 4));
		_hero_upgrade_phase.Add (30408, new _unit_of_hero_upgrade_phase(3, 30408, 8, 4));
		_hero_upgrade_phase.Add (30409, new _unit_of_hero_upgrade_phase(3, 30409, 9, 4));
		_hero_upgrade_phase.Add (30410, new _unit_of_hero_upgrade_phase(3, 30410, 10, 4));
		_hero_upgrade_phase.Add (30411, new _unit_of_hero_upgrade_phase(3, 30411, 11, 4));
		// Level 5 of grade 3 covers ids 30500 to 30511.
		_hero_upgrade_phase.Add (30500, new _unit_of_hero_upgrade_phase(3, 30500, 0, 5));
		_hero_upgrade_phase.Add (30501, new _unit_of_hero_upgrade_phase(3, 30501, 1, 5));
		_hero_upgrade_phase.Add (30502, new _unit_of_hero_upgrade_phase(3, 30502, 2, 5));
		_hero_upgrade_phase.Add (30503, new _unit_of_hero_upgrade_phase(3, 30503, 3, 5));
		_hero_upgrade_phase.Add (30504, new _unit_of_hero_upgrade_phase(3, 30504, 4, 5));
		_hero_upgrade_phase.Add (30505, new _unit_of_hero_upgrade_phase(3, 30505, 5, 5));
		_hero_upgrade_phase.Add (30506, new _unit_of_hero_upgrade_phase(3, 30506, 6, 5));
		_hero_upgrade_phase.Add (30507, new _unit_of_hero_upgrade_phase(3, 30507, 7, 5));
		_hero_upgrade_phase.Add (30508, new _unit_of_hero_upgrade_phase(3, 30508, 8, 5));
		// Decoding check for this row: 30509 / 10000 = 3 is the grade, (30509 / 100) % 100 = 5 is
		// the level, and 30509 % 100 = 9 is the step. These match the first, fourth and third
		// arguments.
		_hero_upgrade_phase.Add (30509, new _unit_of_hero_upgrade_phase(3, 30509, 9, 5));
		_hero_upgrade_phase.Add (30510, new _unit_of_hero_upgrade_phase(3, 30510, 10, 5));
		_hero_upgrade_phase.Add (30511, new _unit_of_hero_upgrade_phase(3, 30511, 11, 5));
		// Level 6 of grade 3 covers ids 30600 to 30611.
		_hero_upgrade_phase.Add (30600, new _unit_of_hero_upgrade_phase(3, 30600, 0, 6));
		_hero_upgrade_phase.Add (30601, new _unit_of_hero_upgrade_phase(3, 30601, 1, 6));
		_hero_upgrade_phase.Add (30602, new _unit_of_hero_upgrade_phase(3, 30602, 2, 6));
		_hero_upgrade_phase.Add (30603, new _unit_of_hero_upgrade_phase(3, 30603, 3, 6));
		_hero_upgrade_phase.Add (30604, new _unit_of_hero_upgrade_phase(3, 30604, 4, 6));
		_hero_upgrade_phase.Add (30605, new _unit_of_hero_upgrade_phase(3, 30605, 5, 6));
		_hero_upgrade_phase.Add (30606, new _unit_of_hero_upgrade_phase(3, 30606, 6, 6));
		_hero_upgrade_phase.Add (30607, new _unit_of_hero_upgrade_phase(3, 30607, 7, 6));
		_hero_upgrade_phase.Add (30608, new _unit_of_hero_upgrade_phase(3, 30608, 8, 6));
		_hero_upgrade_phase.Add (30609, new _unit_of_hero_upgrade_phase(3, 30609, 9, 6));
		_hero_upgrade_phase.Add (30610, new _unit_of_hero_upgrade_phase(3, 30610, 10, 6));
		_hero_upgrade_phase.Add (30611, new _unit_of_hero_upgrade_phase(3, 30611, 11, 6));
		// Level 7 of grade 3 covers ids 30700 to 30711.
		_hero_upgrade_phase.Add (30700, new _unit_of_hero_upgrade_phase(3, 30700, 0, 7));
		_hero_upgrade_phase.Add (30701, new _unit_of_hero_upgrade_phase(3, 30701, 1, 7));
		_hero_upgrade_phase.Add (30702, new _unit_of_hero_upgrade_phase(3, 30702, 2, 7));
		_hero_upgrade_phase.Add (30703, new _unit_of_hero_upgrade_phase(3, 30703, 3, 7));
		_hero_upgrade_phase.Add (30704, new _unit_of_hero_upgrade_phase(3, 30704, 4, 7));
		_hero_upgrade_phase.Add (30705, new _unit_of_hero_upgrade_phase(3, 30705, 5, 7));
		_hero_upgrade_phase.Add (30706, new _unit_of_hero_upgrade_phase(3, 30706, 6, 7));
		_hero_upgrade_phase.Add (30707, new _unit_of_hero_upgrade_phase(3, 30707, 7, 7));
		_hero_upgrade_phase.Add (30708, new _unit_of_hero_upgrade_phase(3, 30708, 8, 7));
		_hero_upgrade_phase.Add (30709, new _unit_of_hero_upgrade_phase(3, 30709, 9, 7));
		_hero_upgrade_phase.Add (30710, new _unit_of_hero_upgrade_phase(3, 30710, 10, 7));
		_hero_upgrade_phase.Add (30711, new _unit_of_hero_upgrade_phase(3, 30711, 11, 7));
		// Level 8 of grade 3 covers ids 30800 to 30811.
		_hero_upgrade_phase.Add (30800, new _unit_of_hero_upgrade_phase(3, 30800, 0, 8));
		_hero_upgrade_phase.Add (30801, new _unit_of_hero_upgrade_phase(3, 30801, 1, 8));
		_hero_upgrade_phase.Add (30802, new _unit_of_hero_upgrade_phase(3, 30802, 2, 8));
		_hero_upgrade_phase.Add (30803, new _unit_of_hero_upgrade_phase(3, 30803, 3, 8));
		_hero_upgrade_phase.Add (30804, new _unit_of_hero_upgrade_phase(3, 30804, 4, 8));
		_hero_upgrade_phase.Add (30805, new _unit_of_hero_upgrade_phase(3, 30805, 5, 8));
		_hero_upgrade_phase.Add (30806, new _unit_of_hero_upgrade_phase(3, 30806, 6, 8));
		_hero_upgrade_phase.Add (30807, new _unit_of_hero_upgrade_phase(3, 30807, 7, 8));
		// In this row the step and the level are both 8. A swap of the third and fourth arguments
		// would leave the values unchanged here, but not in neighbouring rows such as 30807.
		_hero_upgrade_phase.Add (30808, new _unit_of_hero_upgrade_phase(3, 30808, 8, 8));
		_hero_upgrade_phase.Add (30809, new _unit_of_hero_upgrade_phase(3, 30809, 9, 8));
		_hero_upgrade_phase.Add (30810, new _unit_of_hero_upgrade_phase(3, 30810, 10, 8));
		_hero_upgrade_phase.Add (30811, new _unit_of_hero_upgrade_phase(3, 30811, 11, 8));
		// Level 9 of grade 3 covers ids 30900 to 30911. It is the last level with a single-digit
		// level number, so the ids stay five digits long.
		_hero_upgrade_phase.Add (30900, new _unit_of_hero_upgrade_phase(3, 30900, 0, 9));
		_hero_upgrade_phase.Add (30901, new _unit_of_hero_upgrade_phase(3, 30901, 1, 9));
		_hero_upgrade_phase.Add (30902, new _unit_of_hero_upgrade_phase(3, 30902, 2, 9));
		_hero_upgrade_phase.Add (30903, new _unit_of_hero_upgrade_phase(3, 30903, 3, 9));
		_hero_upgrade_phase.Add (30904, new _unit_of_hero_upgrade_phase(3, 30904, 4, 9));
		_hero_upgrade_phase.Add (30905, new _unit_of_hero_upgrade_phase(3, 30905, 5, 9));
		_hero_upgrade_phase.Add (30906, new _unit_of_hero_upgrade_phase(3, 30906, 6, 9));
		_hero_upgrade_phase.Add (30907, new _unit_of_hero_upgrade_phase(3, 30907, 7, 9));
		_hero_upgrade_phase.Add (30908, new _unit_of_hero_upgrade_phase(3, 30908, 8, 9));
		_hero_upgrade_phase.Add (30909, new _unit_of_hero_upgrade_phase(3, 30909, 9, 9));
		_hero_upgrade_phase.Add (30910, new _unit_of_hero_upgrade_phase(3, 30910, 10, 9));
		_hero_upgrade_phase.Add (30911, new _unit_of_hero_upgrade_phase(3, 30911, 11, 9));
		// Level 10 is the first two-digit level. Its ids are 31000 to 31011 because 3 * 10000 + 10
		// * 100 = 31000. Levels up to 99 fit in the middle two digits without reaching the grade
		// digit.
		_hero_upgrade_phase.Add (31000, new _unit_of_hero_upgrade_phase(3, 31000, 0, 10));
		_hero_upgrade_phase.Add (31001, new _unit_of_hero_upgrade_phase(3, 31001, 1, 10));
		_hero_upgrade_phase.Add (31002, new _unit_of_hero_upgrade_phase(3, 31002, 2, 10));
		_hero_upgrade_phase.Add (31003, new _unit_of_hero_upgrade_phase(3, 31003, 3, 10));
		_hero_upgrade_phase.Add (31004, new _unit_of_hero_upgrade_phase(3, 31004, 4, 10));
		_hero_upgrade_phase.Add (31005, new _unit_of_hero_upgrade_phase(3, 31005, 5, 10));
		_hero_upgrade_phase.Add (31006, new _unit_of_hero_upgrade_phase(3, 31006, 6, 10));
		_hero_upgrade_phase.Add (31007, new _unit_of_hero_upgrade_phase(3, 31007, 7, 10));
		_hero_upgrade_phase.Add (31008, new _unit_of_hero_upgrade_phase(3, 31008, 8, 10));
		_hero_upgrade_phase.Add (31009, new _unit_of_hero_upgrade_phase(3, 31009, 9, 10));
		// Step 10 of level 10: 31010 % 100 = 10 and (31010 / 100) % 100 = 10. As in other rows
		// where step equals level, the id alone cannot show whether those two arguments were
		// transposed.
		_hero_upgrade_phase.Add (31010, new _unit_of_hero_upgrade_phase(3, 31010, 10, 10));
		_hero_upgrade_phase.Add (31011, new _unit_of_hero_upgrade_phase(3, 31011, 11, 10));
		// Level 11 of grade 3 covers ids 31100 to 31111.
		_hero_upgrade_phase.Add (31100, new _unit_of_hero_upgrade_phase(3, 31100, 0, 11));
		_hero_upgrade_phase.Add (31101, new _unit_of_hero_upgrade_phase(3, 31101, 1, 11));
		_hero_upgrade_phase.Add (31102, new _unit_of_hero_upgrade_phase(3, 31102, 2, 11));
		_hero_upgrade_phase.Add (31103, new _unit_of_hero_upgrade_phase(3, 31103, 3, 11));
		_hero_upgrade_phase.Add (31104, new _unit_of_hero_upgrade_phase(3, 31104, 4, 11));
		_hero_upgrade_phase.Add (31105, new _unit_of_hero_upgrade_phase(3, 31105, 5, 11));
		_hero_upgrade_phase.Add (31106, new _unit_of_hero_upgrade_phase(3, 31106, 6, 11));
		_hero_upgrade_phase.Add (31107, new _unit_of_hero_upgrade_phase(3, 31107, 7, 11));
		_hero_upgrade_phase.Add (31108, new _unit_of_hero_upgrade_phase(3, 31108, 8, 11));
		_hero_upgrade_phase.Add (31109, new _unit_of_hero_upgrade_phase(3, 31109, 9, 11));
		_hero_upgrade_phase.Add (31110, new _unit_of_hero_upgrade_phase(3, 31110, 10, 11));
		_hero_upgrade_phase.Add (31111, new _unit_of_hero_upgrade_phase(3, 31111, 11, 11));
		// Level 12 of grade 3 covers ids 31200 to 31211.
		_hero_upgrade_phase.Add (31200, new _unit_of_hero_upgrade_phase(3, 31200, 0, 12));
		_hero_upgrade_phase.Add (31201, new _unit_of_hero_upgrade_phase(3, 31201, 1, 12));
		_hero_upgrade_phase.Add (31202, new _unit_of_hero_upgrade_phase(3, 31202, 2, 12));
		_hero_upgrade_phase.Add (31203, new _unit_of_hero_upgrade_phase(3, 31203, 3, 12));
		_hero_upgrade_phase.Add (31204, new _unit_of_hero_upgrade_phase(3, 31204, 4, 12));
		_hero_upgrade_phase.Add (31205, new _unit_of_hero_upgrade_phase(3, 31205, 5, 12));
		_hero_upgrade_phase.Add (31206, new _unit_of_hero_upgrade_phase(3, 31206, 6, 12));
		_hero_upgrade_phase.Add (31207, new _unit_of_hero_upgrade_phase(3, 31207, 7, 12));
		_hero_upgrade_phase.Add (31208, new _unit_of_hero_upgrade_phase(3, 31208, 8, 12));
		_hero_upgrade_phase.Add (31209, new _unit_of_hero_upgrade_phase(3, 31209, 9, 12));
		_hero_upgrade_phase.Add (31210, new _unit_of_hero_upgrade_phase(3, 31210, 10, 12));
		_hero_upgrade_phase.Add (31211, new _unit_of_hero_upgrade_phase(3, 31211, 11, 12));
		// Level 13 of grade 3 covers ids 31300 to 31311.
		_hero_upgrade_phase.Add (31300, new _unit_of_hero_upgrade_phase(3, 31300, 0, 13));
		_hero_upgrade_phase.Add (31301, new _unit_of_hero_upgrade_phase(3, 31301, 1, 13));
		_hero_upgrade_phase.Add (31302, new _unit_of_hero_upgrade_phase(3, 31302, 2, 13));
		_hero_upgrade_phase.Add (31303, new _unit_of_hero_upgrade_phase(3, 31303, 3, 13));
		_hero_upgrade_phase.Add (31304, new _unit_of_hero_upgrade_phase(3, 31304, 4, 13));
		_hero_upgrade_phase.Add (31305, new _unit_of_hero_upgrade_phase(3, 31305, 5, 13));
		_hero_upgrade_phase.Add (31306, new _unit_of_hero_upgrade_phase(3, 31306, 6, 13));
		_hero_upgrade_phase.Add (31307, new _unit_of_hero_upgrade_phase(3, 31307, 7, 13));
		_hero_upgrade_phase.Add (31308, new _unit_of_hero_upgrade_phase(3, 31308, 8, 13));
		_hero_upgrade_phase.Add (31309, new _unit_of_hero_upgrade_phase(3, 31309, 9, 13));
		_hero_upgrade_phase.Add (31310, new _unit_of_hero_upgrade_phase(3, 31310, 10, 13));
		_hero_upgrade_phase.Add (31311, new _unit_of_hero_upgrade_phase(3, 31311, 11, 13));
		// Level 14 of grade 3 covers ids 31400 to 31411.
		_hero_upgrade_phase.Add (31400, new _unit_of_hero_upgrade_phase(3, 31400, 0, 14));
		_hero_upgrade_phase.Add (31401, new _unit_of_hero_upgrade_phase(3, 31401, 1, 14));
		_hero_upgrade_phase.Add (31402, new _unit_of_hero_upgrade_phase(3, 31402, 2, 14));
		_hero_upgrade_phase.Add (31403, new _unit_of_hero_upgrade_phase(3, 31403, 3, 14));
		_hero_upgrade_phase.Add (31404, new _unit_of_hero_upgrade_phase(3, 31404, 4, 14));
		_hero_upgrade_phase.Add (31405, new _unit_of_hero_upgrade_phase(3, 31405, 5, 14));
		_hero_upgrade_phase.Add (31406, new _unit_of_hero_upgrade_phase(3, 31406, 6, 14));
		_hero_upgrade_phase.Add (31407, new _unit_of_hero_upgrade_phase(3, 31407, 7, 14));
		_hero_upgrade_phase.Add (31408, new _unit_of_hero_upgrade_phase(3, 31408, 8, 14));
		_hero_upgrade_phase.Add (31409, new _unit_of_hero_upgrade_phase(3, 31409, 9, 14));
		_hero_upgrade_phase.Add (31410, new _unit_of_hero_upgrade_phase(3, 31410, 10, 14));
		_hero_upgrade_phase.Add (31411, new _unit_of_hero_upgrade_phase(3, 31411, 11, 14));
		// Level 15 of grade 3 covers ids 31500 to 31511. Unlike grade 2's level 15 above, it has
		// all twelve steps in this method.
		_hero_upgrade_phase.Add (31500, new _unit_of_hero_upgrade_phase(3, 31500, 0, 15));
		_hero_upgrade_phase.Add (31501, new _unit_of_hero_upgrade_phase(3, 31501, 1, 15));
		_hero_upgrade_phase.Add (31502, new _unit_of_hero_upgrade_phase(3, 31502, 2, 15));
		_hero_upgrade_phase.Add (31503, new _unit_of_hero_upgrade_phase(3, 31503, 3, 15));
		_hero_upgrade_phase.Add (31504, new _unit_of_hero_upgrade_phase(3, 31504, 4, 15));
		_hero_upgrade_phase.Add (31505, new _unit_of_hero_upgrade_phase(3, 31505, 5, 15));
		_hero_upgrade_phase.Add (31506, new _unit_of_hero_upgrade_phase(3, 31506, 6, 15));
		_hero_upgrade_phase.Add (31507, new _unit_of_hero_upgrade_phase(3, 31507, 7, 15));
		_hero_upgrade_phase.Add (31508, new _unit_of_hero_upgrade_phase(3, 31508, 8, 15));
		_hero_upgrade_phase.Add (31509, new _unit_of_hero_upgrade_phase(3, 31509, 9, 15));
		_hero_upgrade_phase.Add (31510, new _unit_of_hero_upgrade_phase(3, 31510, 10, 15));
		_hero_upgrade_phase.Add (31511, new _unit_of_hero_upgrade_phase(3, 31511, 11, 15));
		// Level 16 of grade 3 covers ids 31600 to 31611.
		_hero_upgrade_phase.Add (31600, new _unit_of_hero_upgrade_phase(3, 31600, 0, 16));
		_hero_upgrade_phase.Add (31601, new _unit_of_hero_upgrade_phase(3, 31601, 1, 16));
		_hero_upgrade_phase.Add (31602, new _unit_of_hero_upgrade_phase(3, 31602, 2, 16));
		_hero_upgrade_phase.Add (31603, new _unit_of_hero_upgrade_phase(3, 31603, 3, 16));
		_hero_upgrade_phase.Add (31604, new _unit_of_hero_upgrade_phase(3, 31604, 4, 16));
		_hero_upgrade_phase.Add (31605, new _unit_of_hero_upgrade_phase(3, 31605, 5, 16));
		_hero_upgrade_phase.Add (31606, new _unit_of_hero_upgrade_phase(3, 31606, 6, 16));
		_hero_upgrade_phase.Add (31607, new _unit_of_hero_upgrade_phase(3, 31607, 7, 16));
		_hero_upgrade_phase.Add (31608, new _unit_of_hero_upgrade_phase(3, 31608, 8, 16));
		_hero_upgrade_phase.Add (31609, new _unit_of_hero_upgrade_phase(3, 31609, 9, 16));
		_hero_upgrade_phase.Add (31610, new _unit_of_hero_upgrade_phase(3, 31610, 10, 16));
		_hero_upgrade_phase.Add (31611, new _unit_of_hero_upgrade_phase(3, 31611, 11, 16));
		// Level 17 of grade 3 covers ids 31700 to 31711.
		_hero_upgrade_phase.Add (31700, new _unit_of_hero_upgrade_phase(3, 31700, 0, 17));
		_hero_upgrade_phase.Add (31701, new _unit_of_hero_upgrade_phase(3, 31701, 1, 17));
		_hero_upgrade_phase.Add (31702, new _unit_of_hero_upgrade_phase(3, 31702, 2, 17));
		_hero_upgrade_phase.Add (31703, new _unit_of_hero_upgrade_phase(3, 31703, 3, 17));
		_hero_upgrade_phase.Add (31704, new _unit_of_hero_upgrade_phase(3, 31704, 4, 17));
		_hero_upgrade_phase.Add (31705, new _unit_of_hero_upgrade_phase(3, 31705, 5, 17));
		_hero_upgrade_phase.Add (31706, new _unit_of_hero_upgrade_phase(3, 31706, 6, 17));
		_hero_upgrade_phase.Add (31707, new _unit_of_hero_upgrade_phase(3, 31707, 7, 17));
		_hero_upgrade_phase.Add (31708, new _unit_of_hero_upgrade_phase(3, 31708, 8, 17));
		_hero_upgrade_phase.Add (31709, new _unit_of_hero_upgrade_phase(3, 31709, 9, 17));
		_hero_upgrade_phase.Add (31710, new _unit_of_hero_upgrade_phase(3, 31710, 10, 17));
		_hero_upgrade_phase.Add (31711, new _unit_of_hero_upgrade_phase(3, 31711, 11, 17));
		// Level 18 of grade 3 covers ids 31800 to 31811 and is the last block here. Grade 3
		// contributes 17 levels × 12 steps = 204 rows, and grade 2 contributes 8 + 36 = 44.
		_hero_upgrade_phase.Add (31800, new _unit_of_hero_upgrade_phase(3, 31800, 0, 18));
		_hero_upgrade_phase.Add (31801, new _unit_of_hero_upgrade_phase(3, 31801, 1, 18));
		_hero_upgrade_phase.Add (31802, new _unit_of_hero_upgrade_phase(3, 31802, 2, 18));
		_hero_upgrade_phase.Add (31803, new _unit_of_hero_upgrade_phase(3, 31803, 3, 18));
		_hero_upgrade_phase.Add (31804, new _unit_of_hero_upgrade_phase(3, 31804, 4, 18));
		_hero_upgrade_phase.Add (31805, new _unit_of_hero_upgrade_phase(3, 31805, 5, 18));
		_hero_upgrade_phase.Add (31806, new _unit_of_hero_upgrade_phase(3, 31806, 6, 18));
		_hero_upgrade_phase.Add (31807, new _unit_of_hero_upgrade_phase(3, 31807, 7, 18));
		_hero_upgrade_phase.Add (31808, new _unit_of_hero_upgrade_phase(3, 31808, 8, 18));
		_hero_upgrade_phase.Add (31809, new _unit_of_hero_upgrade_phase(3, 31809, 9, 18));
		_hero_upgrade_phase.Add (31810, new _unit_of_hero_upgrade_phase(3, 31810, 10, 18));
		// This is the final row: 3 * 10000 + 18 * 100 + 11 = 31811. A further level would follow
		// the same pattern, for example 31900 to 31911 for level 19, with every key unique in the
		// shared table.
		_hero_upgrade_phase.Add (31811, new _unit_of_hero_upgrade_phase(3, 31811, 11, 18));
	}
}
