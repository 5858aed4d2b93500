public partial class GameConfig
{

 /// <summary>
 /// Fills the shared static _hero_upgrade_phase collection with one new _unit_of_hero_upgrade_phase
 /// per id. Each id serves both as the lookup key and as the record's second constructor argument.
 /// Ids follow one pattern: hero × 10000 + stage × 100 + step, so 20709 is hero 2, stage 7, step 9,
 /// built as (2, 20709, 9, 7). Note that the step comes before the stage in the argument list. The
 /// method keeps no state of its own and only appends, so the collection must already exist when it
 /// runs (Add on a null field throws NullReferenceException). Every row is added without first
 /// checking whether the key is present.
 /// </summary>
 private static void init_hero_upgrade_phase_0() {
 		// Hero 1, stage 1, steps 0 to 11. Trace the first row: 10100 = 1 × 10000 + 1 × 100 + 0,
 		// which gives the arguments (1, 10100, 0, 1). The step is the id's last two digits and the
 		// stage is the two digits before them. A step of 100 or more would spill into the stage
 		// digits and repeat an id that another row already uses.
 		_hero_upgrade_phase.Add(10100, new _unit_of_hero_upgrade_phase(1,10100,0,1));
		_hero_upgrade_phase.Add(10101, new _unit_of_hero_upgrade_phase(1,10101,1,1));
		_hero_upgrade_phase.Add(10102, new _unit_of_hero_upgrade_phase(1,10102,2,1));
		_hero_upgrade_phase.Add(10103, new _unit_of_hero_upgrade_phase(1,10103,3,1));
		_hero_upgrade_phase.Add(10104, new _unit_of_hero_upgrade_phase(1,10104,4,1));
		_hero_upgrade_phase.Add(10105, new _unit_of_hero_upgrade_phase(1,10105,5,1));
		_hero_upgrade_phase.Add(10106, new _unit_of_hero_upgrade_phase(1,10106,6,1));
		_hero_upgrade_phase.Add(10107, new _unit_of_hero_upgrade_phase(1,10107,7,1));
		_hero_upgrade_phase.Add(10108, new _unit_of_hero_upgrade_phase(1,10108,8,1));
		_hero_upgrade_phase.Add(10109, new _unit_of_hero_upgrade_phase(1,10109,9,1));
		_hero_upgrade_phase.Add(10110, new _unit_of_hero_upgrade_phase(1,10110,10,1));
		// Step 11 is the highest step any stage gets in this method. The id one past it, 10112, is
		// never created, so a lookup for step 12 of any stage finds nothing from these rows.
		_hero_upgrade_phase.Add(10111, new _unit_of_hero_upgrade_phase(1,10111,11,1));
		// Hero 2, stage 1, placed straight after hero 1's stage 1. The order of Add calls does not
		// matter for lookup by key, so grouping rows by stage here and by hero further down both
		// work. Trace: 20100 = 2 × 10000 + 1 × 100 + 0, which gives (2, 20100, 0, 1).
		_hero_upgrade_phase.Add(20100, new _unit_of_hero_upgrade_phase(2,20100,0,1));
		_hero_upgrade_phase.Add(20101, new _unit_of_hero_upgrade_phase(2,20101,1,1));
		_hero_upgrade_phase.Add(20102, new _unit_of_hero_upgrade_phase(2,20102,2,1));
		_hero_upgrade_phase.Add(20103, new _unit_of_hero_upgrade_phase(2,20103,3,1));
		_hero_upgrade_phase.Add(20104, new _unit_of_hero_upgrade_phase(2,20104,4,1));
		_hero_upgrade_phase.Add(20105, new _unit_of_hero_upgrade_phase(2,20105,5,1));
		_hero_upgrade_phase.Add(20106, new _unit_of_hero_upgrade_phase(2,20106,6,1));
		_hero_upgrade_phase.Add(20107, new _unit_of_hero_upgrade_phase(2,20107,7,1));
		_hero_upgrade_phase.Add(20108, new _unit_of_hero_upgrade_phase(2,20108,8,1));
		_hero_upgrade_phase.Add(20109, new _unit_of_hero_upgrade_phase(2,20109,9,1));
		_hero_upgrade_phase.Add(20110, new _unit_of_hero_upgrade_phase(2,20110,10,1));
		_hero_upgrade_phase.Add(20111, new _unit_of_hero_upgrade_phase(2,20111,11,1));
		// Hero 3, stage 1, ids 30100 to 30111. This is the only stage this method adds for hero 3.
		// Trace: 30107 is hero 3, stage 1, step 7, built as (3, 30107, 7, 1).
		_hero_upgrade_phase.Add(30100, new _unit_of_hero_upgrade_phase(3,30100,0,1));
		_hero_upgrade_phase.Add(30101, new _unit_of_hero_upgrade_phase(3,30101,1,1));
		_hero_upgrade_phase.Add(30102, new _unit_of_hero_upgrade_phase(3,30102,2,1));
		_hero_upgrade_phase.Add(30103, new _unit_of_hero_upgrade_phase(3,30103,3,1));
		_hero_upgrade_phase.Add(30104, new _unit_of_hero_upgrade_phase(3,30104,4,1));
		_hero_upgrade_phase.Add(30105, new _unit_of_hero_upgrade_phase(3,30105,5,1));
		_hero_upgrade_phase.Add(30106, new _unit_of_hero_upgrade_phase(3,30106,6,1));
		_hero_upgrade_phase.Add(30107, new _unit_of_hero_upgrade_phase(3,30107,7,1));
		_hero_upgrade_phase.Add(30108, new _unit_of_hero_upgrade_phase(3,30108,8,1));
		_hero_upgrade_phase.Add(30109, new _unit_of_hero_upgrade_phase(3,30109,9,1));
		_hero_upgrade_phase.Add(30110, new _unit_of_hero_upgrade_phase(3,30110,10,1));
		_hero_upgrade_phase.Add(30111, new _unit_of_hero_upgrade_phase(3,30111,11,1));
		// Hero 1 resumes here at stage 2. With integer division the parts of 10200 come back as
		// 10200 / 10000 = 1 for the hero, (10200 / 100) % 100 = 2 for the stage and 10200 % 100 =
		// 0 for the step. Those match the arguments (1, 10200, 0, 2).
		_hero_upgrade_phase.Add(10200, new _unit_of_hero_upgrade_phase(1,10200,0,2));
		_hero_upgrade_phase.Add(10201, new _unit_of_hero_upgrade_phase(1,10201,1,2));
		_hero_upgrade_phase.Add(10202, new _unit_of_hero_upgrade_phase(1,10202,2,2));
		_hero_upgrade_phase.Add(10203, new _unit_of_hero_upgrade_phase(1,10203,3,2));
		_hero_upgrade_phase.Add(10204, new _unit_of_hero_upgrade_phase(1,10204,4,2));
		_hero_upgrade_phase.Add(10205, new _unit_of_hero_upgrade_phase(1,10205,5,2));
		_hero_upgrade_phase.Add(10206, new _unit_of_hero_upgrade_phase(1,10206,6,2));
		_hero_upgrade_phase.Add(10207, new _unit_of_hero_upgrade_phase(1,10207,7,2));
		_hero_upgrade_phase.Add(10208, new _unit_of_hero_upgrade_phase(1,10208,8,2));
		_hero_upgrade_phase.Add(10209, new _unit_of_hero_upgrade_phase(1,10209,9,2));
		_hero_upgrade_phase.Add(10210, new _unit_of_hero_upgrade_phase(1,10210,10,2));
		_hero_upgrade_phase.Add(10211, new _unit_of_hero_upgrade_phase(1,10211,11,2));
		// Hero 1, stage 3. Trace: 10305 is stage 3, step 5, built as (1, 10305, 5, 3). The step
		// and stage are both plain ints passed by position. Swapping the third and fourth
		// arguments would still compile, but it would quietly record stage 5, step 3 under key
		// 10305.
		_hero_upgrade_phase.Add(10300, new _unit_of_hero_upgrade_phase(1,10300,0,3));
		_hero_upgrade_phase.Add(10301, new _unit_of_hero_upgrade_phase(1,10301,1,3));
		_hero_upgrade_phase.Add(10302, new _unit_of_hero_upgrade_phase(1,10302,2,3));
		_hero_upgrade_phase.Add(10303, new _unit_of_hero_upgrade_phase(1,10303,3,3));
		_hero_upgrade_phase.Add(10304, new _unit_of_hero_upgrade_phase(1,10304,4,3));
		_hero_upgrade_phase.Add(10305, new _unit_of_hero_upgrade_phase(1,10305,5,3));
		_hero_upgrade_phase.Add(10306, new _unit_of_hero_upgrade_phase(1,10306,6,3));
		_hero_upgrade_phase.Add(10307, new _unit_of_hero_upgrade_phase(1,10307,7,3));
		_hero_upgrade_phase.Add(10308, new _unit_of_hero_upgrade_phase(1,10308,8,3));
		_hero_upgrade_phase.Add(10309, new _unit_of_hero_upgrade_phase(1,10309,9,3));
		_hero_upgrade_phase.Add(10310, new _unit_of_hero_upgrade_phase(1,10310,10,3));
		_hero_upgrade_phase.Add(10311, new _unit_of_hero_upgrade_phase(1,10311,11,3));
		// Hero 1, stage 4. The key and the second constructor argument must stay equal in every
		// row. If only one of them is edited, a lookup of 10404 would return a record that carries
		// a different id of its own.
		_hero_upgrade_phase.Add(10400, new _unit_of_hero_upgrade_phase(1,10400,0,4));
		_hero_upgrade_phase.Add(10401, new _unit_of_hero_upgrade_phase(1,10401,1,4));
		_hero_upgrade_phase.Add(10402, new _unit_of_hero_upgrade_phase(1,10402,2,4));
		_hero_upgrade_phase.Add(10403, new _unit_of_hero_upgrade_phase(1,10403,3,4));
		_hero_upgrade_phase.Add(10404, new _unit_of_hero_upgrade_phase(1,10404,4,4));
		_hero_upgrade_phase.Add(10405, new _unit_of_hero_upgrade_phase(1,10405,5,4));
		_hero_upgrade_phase.Add(10406, new _unit_of_hero_upgrade_phase(1,10406,6,4));
		_hero_upgrade_phase.Add(10407, new _unit_of_hero_upgrade_phase(1,10407,7,4));
		_hero_upgrade_phase.Add(10408, new _unit_of_hero_upgrade_phase(1,10408,8,4));
		_hero_upgrade_phase.Add(10409, new _unit_of_hero_upgrade_phase(1,10409,9,4));
		_hero_upgrade_phase.Add(10410, new _unit_of_hero_upgrade_phase(1,10410,10,4));
		_hero_upgrade_phase.Add(10411, new _unit_of_hero_upgrade_phase(1,10411,11,4));
		// Hero 1, stage 5. Each stage takes exactly twelve rows with no gaps, so this block covers
		// 10500 through 10511. Code that walks steps 0 to 11 of a stage finds an entry at each
		// one.
		_hero_upgrade_phase.Add(10500, new _unit_of_hero_upgrade_phase(1,10500,0,5));
		_hero_upgrade_phase.Add(10501, new _unit_of_hero_upgrade_phase(1,10501,1,5));
		_hero_upgrade_phase.Add(10502, new _unit_of_hero_upgrade_phase(1,10502,2,5));
		_hero_upgrade_phase.Add(10503, new _unit_of_hero_upgrade_phase(1,10503,3,5));
		_hero_upgrade_phase.Add(10504, new _unit_of_hero_upgrade_phase(1,10504,4,5));
		_hero_upgrade_phase.Add(10505, new _unit_of_hero_upgrade_phase(1,10505,5,5));
		_hero_upgrade_phase.Add(10506, new _unit_of_hero_upgrade_phase(1,10506,6,5));
		_hero_upgrade_phase.Add(10507, new _unit_of_hero_upgrade_phase(1,10507,7,5));
		_hero_upgrade_phase.Add(10508, new _unit_of_hero_upgrade_phase(1,10508,8,5));
		_hero_upgrade_phase.Add(10509, new _unit_of_hero_upgrade_phase(1,10509,9,5));
		_hero_upgrade_phase.Add(10510, new _unit_of_hero_upgrade_phase(1,10510,10,5));
		_hero_upgrade_phase.Add(10511, new _unit_of_hero_upgrade_phase(1,10511,11,5));
		// Hero 1, stage 6. Trace: 10611 is (1, 10611, 11, 6). The two-digit step 11 sits in the
		// units and tens of the id and does not touch the stage digit 6 in the hundreds.
		_hero_upgrade_phase.Add(10600, new _unit_of_hero_upgrade_phase(1,10600,0,6));
		_hero_upgrade_phase.Add(10601, new _unit_of_hero_upgrade_phase(1,10601,1,6));
		_hero_upgrade_phase.Add(10602, new _unit_of_hero_upgrade_phase(1,10602,2,6));
		_hero_upgrade_phase.Add(10603, new _unit_of_hero_upgrade_phase(1,10603,3,6));
		_hero_upgrade_phase.Add(10604, new _unit_of_hero_upgrade_phase(1,10604,4,6));
		_hero_upgrade_phase.Add(10605, new _unit_of_hero_upgrade_phase(1,10605,5,6));
		_hero_upgrade_phase.Add(10606, new _unit_of_hero_upgrade_phase(1,10606,6,6));
		_hero_upgrade_phase.Add(10607, new _unit_of_hero_upgrade_phase(1,10607,7,6));
		_hero_upgrade_phase.Add(10608, new _unit_of_hero_upgrade_phase(1,10608,8,6));
		_hero_upgrade_phase.Add(10609, new _unit_of_hero_upgrade_phase(1,10609,9,6));
		_hero_upgrade_phase.Add(10610, new _unit_of_hero_upgrade_phase(1,10610,10,6));
		_hero_upgrade_phase.Add(10611, new _unit_of_hero_upgrade_phase(1,10611,11,6));
		// Hero 1, stage 7. In a row such as 10707, built as (1, 10707, 7, 7), step and stage are
		// equal, which hides their order. Elsewhere the third argument is always the step and the
		// fourth the stage, as in 10702, built as (1, 10702, 2, 7).
		_hero_upgrade_phase.Add(10700, new _unit_of_hero_upgrade_phase(1,10700,0,7));
		_hero_upgrade_phase.Add(10701, new _unit_of_hero_upgrade_phase(1,10701,1,7));
		_hero_upgrade_phase.Add(10702, new _unit_of_hero_upgrade_phase(1,10702,2,7));
		_hero_upgrade_phase.Add(10703, new _unit_of_hero_upgrade_phase(1,10703,3,7));
		_hero_upgrade_phase.Add(10704, new _unit_of_hero_upgrade_phase(1,10704,4,7));
		_hero_upgrade_phase.Add(10705, new _unit_of_hero_upgrade_phase(1,10705,5,7));
		_hero_upgrade_phase.Add(10706, new _unit_of_hero_upgrade_phase(1,10706,6,7));
		_hero_upgrade_phase.Add(10707, new _unit_of_hero_upgrade_phase(1,10707,7,7));
		_hero_upgrade_phase.Add(10708, new _unit_of_hero_upgrade_phase(1,10708,8,7));
		_hero_upgrade_phase.Add(10709, new _unit_of_hero_upgrade_phase(1,10709,9,7));
		_hero_upgrade_phase.Add(10710, new _unit_of_hero_upgrade_phase(1,10710,10,7));
		_hero_upgrade_phase.Add(10711, new _unit_of_hero_upgrade_phase(1,10711,11,7));
		// Hero 1, stage 8, ids 10800 to 10811. A new stage is added the same way: twelve rows with
		// ids hero × 10000 + stage × 100 + 0 to 11, each with the matching step and stage
		// arguments.
		_hero_upgrade_phase.Add(10800, new _unit_of_hero_upgrade_phase(1,10800,0,8));
		_hero_upgrade_phase.Add(10801, new _unit_of_hero_upgrade_phase(1,10801,1,8));
		_hero_upgrade_phase.Add(10802, new _unit_of_hero_upgrade_phase(1,10802,2,8));
		_hero_upgrade_phase.Add(10803, new _unit_of_hero_upgrade_phase(1,10803,3,8));
		_hero_upgrade_phase.Add(10804, new _unit_of_hero_upgrade_phase(1,10804,4,8));
		_hero_upgrade_phase.Add(10805, new _unit_of_hero_upgrade_phase(1,10805,5,8));
		_hero_upgrade_phase.Add(10806, new _unit_of_hero_upgrade_phase(1,10806,6,8));
		_hero_upgrade_phase.Add(10807, new _unit_of_hero_upgrade_phase(1,10807,7,8));
		_hero_upgrade_phase.Add(10808, new _unit_of_hero_upgrade_phase(1,10808,8,8));
		_hero_upgrade_phase.Add(10809, new _unit_of_hero_upgrade_phase(1,10809,9,8));
		_hero_upgrade_phase.Add(10810, new _unit_of_hero_upgrade_phase(1,10810,10,8));
		_hero_upgrade_phase.Add(10811, new _unit_of_hero_upgrade_phase(1,10811,11,8));
		// Hero 1, stage 9. Up to and including this block, hero 1's ids stay below 11000. The next
		// stage crosses into the 11000 range.
		_hero_upgrade_phase.Add(10900, new _unit_of_hero_upgrade_phase(1,10900,0,9));
		_hero_upgrade_phase.Add(10901, new _unit_of_hero_upgrade_phase(1,10901,1,9));
		_hero_upgrade_phase.Add(10902, new _unit_of_hero_upgrade_phase(1,10902,2,9));
		_hero_upgrade_phase.Add(10903, new _unit_of_hero_upgrade_phase(1,10903,3,9));
		_hero_upgrade_phase.Add(10904, new _unit_of_hero_upgrade_phase(1,10904,4,9));
		_hero_upgrade_phase.Add(10905, new _unit_of_hero_upgrade_phase(1,10905,5,9));
		_hero_upgrade_phase.Add(10906, new _unit_of_hero_upgrade_phase(1,10906,6,9));
		_hero_upgrade_phase.Add(10907, new _unit_of_hero_upgrade_phase(1,10907,7,9));
		_hero_upgrade_phase.Add(10908, new _unit_of_hero_upgrade_phase(1,10908,8,9));
		_hero_upgrade_phase.Add(10909, new _unit_of_hero_upgrade_phase(1,10909,9,9));
		_hero_upgrade_phase.Add(10910, new _unit_of_hero_upgrade_phase(1,10910,10,9));
		_hero_upgrade_phase.Add(10911, new _unit_of_hero_upgrade_phase(1,10911,11,9));
		// Hero 1, stage 10. 11000 = 1 × 10000 + 10 × 100 + 0. The stage now fills two digits, so
		// the thousands digit becomes 1 while the hero is still 1. Reading the leading "11" as
		// hero 11 would be wrong; id / 10000 still gives 1.
		_hero_upgrade_phase.Add(11000, new _unit_of_hero_upgrade_phase(1,11000,0,10));
		_hero_upgrade_phase.Add(11001, new _unit_of_hero_upgrade_phase(1,11001,1,10));
		_hero_upgrade_phase.Add(11002, new _unit_of_hero_upgrade_phase(1,11002,2,10));
		_hero_upgrade_phase.Add(11003, new _unit_of_hero_upgrade_phase(1,11003,3,10));
		_hero_upgrade_phase.Add(11004, new _unit_of_hero_upgrade_phase(1,11004,4,10));
		_hero_upgrade_phase.Add(11005, new _unit_of_hero_upgrade_phase(1,11005,5,10));
		_hero_upgrade_phase.Add(11006, new _unit_of_hero_upgrade_phase(1,11006,6,10));
		_hero_upgrade_phase.Add(11007, new _unit_of_hero_upgrade_phase(1,11007,7,10));
		_hero_upgrade_phase.Add(11008, new _unit_of_hero_upgrade_phase(1,11008,8,10));
		_hero_upgrade_phase.Add(11009, new _unit_of_hero_upgrade_phase(1,11009,9,10));
		_hero_upgrade_phase.Add(11010, new _unit_of_hero_upgrade_phase(1,11010,10,10));
		_hero_upgrade_phase.Add(11011, new _unit_of_hero_upgrade_phase(1,11011,11,10));
		// Hero 1, stage 11. Trace: 11111 is hero 1, stage 11, step 11, built as (1, 11111, 11,
		// 11). Every digit matches, yet each part still comes from its own place in the id.
		_hero_upgrade_phase.Add(11100, new _unit_of_hero_upgrade_phase(1,11100,0,11));
		_hero_upgrade_phase.Add(11101, new _unit_of_hero_upgrade_phase(1,11101,1,11));
		_hero_upgrade_phase.Add(11102, new _unit_of_hero_upgrade_phase(1,11102,2,11));
		_hero_upgrade_phase.Add(11103, new _unit_of_hero_upgrade_phase(1,11103,3,11));
		_hero_upgrade_phase.Add(11104, new _unit_of_hero_upgrade_phase(1,11104,4,11));
		_hero_upgrade_phase.Add(11105, new _unit_of_hero_upgrade_phase(1,11105,5,11));
		_hero_upgrade_phase.Add(11106, new _unit_of_hero_upgrade_phase(1,11106,6,11));
		_hero_upgrade_phase.Add(11107, new _unit_of_hero_upgrade_phase(1,11107,7,11));
		_hero_upgrade_phase.Add(11108, new _unit_of_hero_upgrade_phase(1,11108,8,11));
		_hero_upgrade_phase.Add(11109, new _unit_of_hero_upgrade_phase(1,11109,9,11));
		_hero_upgrade_phase.Add(11110, new _unit_of_hero_upgrade_phase(1,11110,10,11));
		_hero_upgrade_phase.Add(11111, new _unit_of_hero_upgrade_phase(1,11111,11,11));
		// Hero 1, stage 12. Two decimal digits allow at most stage 99 for a hero. A stage of 100
		// for hero 1 would give 1 × 10000 + 100 × 100 = 20000, which is the id pattern of hero 2
		// and would collide with that hero's range.
		_hero_upgrade_phase.Add(11200, new _unit_of_hero_upgrade_phase(1,11200,0,12));
		_hero_upgrade_phase.Add(11201, new _unit_of_hero_upgrade_phase(1,11201,1,12));
		_hero_upgrade_phase.Add(11202, new _unit_of_hero_upgrade_phase(1,11202,2,12));
		_hero_upgrade_phase.Add(11203, new _unit_of_hero_upgrade_phase(1,11203,3,12));
		_hero_upgrade_phase.Add(11204, new _unit_of_hero_upgrade_phase(1,11204,4,12));
		_hero_upgrade_phase.Add(11205, new _unit_of_hero_upgrade_phase(1,11205,5,12));
		_hero_upgrade_phase.Add(11206, new _unit_of_hero_upgrade_phase(1,11206,6,12));
		_hero_upgrade_phase.Add(11207, new _unit_of_hero_upgrade_phase(1,11207,7,12));
		_hero_upgrade_phase.Add(11208, new _unit_of_hero_upgrade_phase(1,11208,8,12));
		_hero_upgrade_phase.Add(11209, new _unit_of_hero_upgrade_phase(1,11209,9,12));
		_hero_upgrade_phase.Add(11210, new _unit_of_hero_upgrade_phase(1,11210,10,12));
		_hero_upgrade_phase.Add(11211, new _unit_of_hero_upgrade_phase(1,11211,11,12));
		// Hero 1, stage 13. Trace: 11306 is (1, 11306, 6, 13), and (11306 / 100) % 100 = 13
		// recovers the stage.
		_hero_upgrade_phase.Add(11300, new _unit_of_hero_upgrade_phase(1,11300,0,13));
		_hero_upgrade_phase.Add(11301, new _unit_of_hero_upgrade_phase(1,11301,1,13));
		_hero_upgrade_phase.Add(11302, new _unit_of_hero_upgrade_phase(1,11302,2,13));
		_hero_upgrade_phase.Add(11303, new _unit_of_hero_upgrade_phase(1,11303,3,13));
		_hero_upgrade_phase.Add(11304, new _unit_of_hero_upgrade_phase(1,11304,4,13));
		_hero_upgrade_phase.Add(11305, new _unit_of_hero_upgrade_phase(1,11305,5,13));
		_hero_upgrade_phase.Add(11306, new _unit_of_hero_upgrade_phase(1,11306,6,13));
		_hero_upgrade_phase.Add(11307, new _unit_of_hero_upgrade_phase(1,11307,7,13));
		_hero_upgrade_phase.Add(11308, new _unit_of_hero_upgrade_phase(1,11308,8,13));
		_hero_upgrade_phase.Add(11309, new _unit_of_hero_upgrade_phase(1,11309,9,13));
		_hero_upgrade_phase.Add(11310, new _unit_of_hero_upgrade_phase(1,11310,10,13));
		_hero_upgrade_phase.Add(11311, new _unit_of_hero_upgrade_phase(1,11311,11,13));
		// Hero 1, stage 14. Each row builds a separate new record, so no two keys share an
		// instance. Changing one entry's fields would affect only that key.
		_hero_upgrade_phase.Add(11400, new _unit_of_hero_upgrade_phase(1,11400,0,14));
		_hero_upgrade_phase.Add(11401, new _unit_of_hero_upgrade_phase(1,11401,1,14));
		_hero_upgrade_phase.Add(11402, new _unit_of_hero_upgrade_phase(1,11402,2,14));
		_hero_upgrade_phase.Add(11403, new _unit_of_hero_upgrade_phase(1,11403,3,14));
		_hero_upgrade_phase.Add(11404, new _unit_of_hero_upgrade_phase(1,11404,4,14));
		_hero_upgrade_phase.Add(11405, new _unit_of_hero_upgrade_phase(1,11405,5,14));
		_hero_upgrade_phase.Add(11406, new _unit_of_hero_upgrade_phase(1,11406,6,14));
		_hero_upgrade_phase.Add(11407, new _unit_of_hero_upgrade_phase(1,11407,7,14));
		_hero_upgrade_phase.Add(11408, new _unit_of_hero_upgrade_phase(1,11408,8,14));
		_hero_upgrade_phase.Add(11409, new _unit_of_hero_upgrade_phase(1,11409,9,14));
		_hero_upgrade_phase.Add(11410, new _unit_of_hero_upgrade_phase(1,11410,10,14));
		_hero_upgrade_phase.Add(11411, new _unit_of_hero_upgrade_phase(1,11411,11,14));
		// Hero 1, stage 15. Trace: 11510 is (1, 11510, 10, 15), and 11510 % 100 = 10 recovers the
		// step.
		_hero_upgrade_phase.Add(11500, new _unit_of_hero_upgrade_phase(1,11500,0,15));
		_hero_upgrade_phase.Add(11501, new _unit_of_hero_upgrade_phase(1,11501,1,15));
		_hero_upgrade_phase.Add(11502, new _unit_of_hero_upgrade_phase(1,11502,2,15));
		_hero_upgrade_phase.Add(11503, new _unit_of_hero_upgrade_phase(1,11503,3,15));
		_hero_upgrade_phase.Add(11504, new _unit_of_hero_upgrade_phase(1,11504,4,15));
		_hero_upgrade_phase.Add(11505, new _unit_of_hero_upgrade_phase(1,11505,5,15));
		_hero_upgrade_phase.Add(11506, new _unit_of_hero_upgrade_phase(1,11506,6,15));
		_hero_upgrade_phase.Add(11507, new _unit_of_hero_upgrade_phase(1,11507,7,15));
		_hero_upgrade_phase.Add(11508, new _unit_of_hero_upgrade_phase(1,11508,8,15));
		_hero_upgrade_phase.Add(11509, new _unit_of_hero_upgrade_phase(1,11509,9,15));
		_hero_upgrade_phase.Add(11510, new _unit_of_hero_upgrade_phase(1,11510,10,15));
		_hero_upgrade_phase.Add(11511, new _unit_of_hero_upgrade_phase(1,11511,11,15));
		// Hero 1, stage 16. Hero 1 gets stages 1 to 18 in this method, so 18 × 12 = 216 rows, more
		// than either other hero.
		_hero_upgrade_phase.Add(11600, new _unit_of_hero_upgrade_phase(1,11600,0,16));
		_hero_upgrade_phase.Add(11601, new _unit_of_hero_upgrade_phase(1,11601,1,16));
		_hero_upgrade_phase.Add(11602, new _unit_of_hero_upgrade_phase(1,11602,2,16));
		_hero_upgrade_phase.Add(11603, new _unit_of_hero_upgrade_phase(1,11603,3,16));
		_hero_upgrade_phase.Add(11604, new _unit_of_hero_upgrade_phase(1,11604,4,16));
		_hero_upgrade_phase.Add(11605, new _unit_of_hero_upgrade_phase(1,11605,5,16));
		_hero_upgrade_phase.Add(11606, new _unit_of_hero_upgrade_phase(1,11606,6,16));
		_hero_upgrade_phase.Add(11607, new _unit_of_hero_upgrade_phase(1,11607,7,16));
		_hero_upgrade_phase.Add(11608, new _unit_of_hero_upgrade_phase(1,11608,8,16));
		_hero_upgrade_phase.Add(11609, new _unit_of_hero_upgrade_phase(1,11609,9,16));
		_hero_upgrade_phase.Add(11610, new _unit_of_hero_upgrade_phase(1,11610,10,16));
		_hero_upgrade_phase.Add(11611, new _unit_of_hero_upgrade_phase(1,11611,11,16));
		// Hero 1, stage 17. Trace: 11704 is (1, 11704, 4, 17), and 11704 / 10000 = 1 recovers the
		// hero.
		_hero_upgrade_phase.Add(11700, new _unit_of_hero_upgrade_phase(1,11700,0,17));
		_hero_upgrade_phase.Add(11701, new _unit_of_hero_upgrade_phase(1,11701,1,17));
		_hero_upgrade_phase.Add(11702, new _unit_of_hero_upgrade_phase(1,11702,2,17));
		_hero_upgrade_phase.Add(11703, new _unit_of_hero_upgrade_phase(1,11703,3,17));
		_hero_upgrade_phase.Add(11704, new _unit_of_hero_upgrade_phase(1,11704,4,17));
		_hero_upgrade_phase.Add(11705, new _unit_of_hero_upgrade_phase(1,11705,5,17));
		_hero_upgrade_phase.Add(11706, new _unit_of_hero_upgrade_phase(1,11706,6,17));
		_hero_upgrade_phase.Add(11707, new _unit_of_hero_upgrade_phase(1,11707,7,17));
		_hero_upgrade_phase.Add(11708, new _unit_of_hero_upgrade_phase(1,11708,8,17));
		_hero_upgrade_phase.Add(11709, new _unit_of_hero_upgrade_phase(1,11709,9,17));
		_hero_upgrade_phase.Add(11710, new _unit_of_hero_upgrade_phase(1,11710,10,17));
		_hero_upgrade_phase.Add(11711, new _unit_of_hero_upgrade_phase(1,11711,11,17));
		// Hero 1, stage 18, the last stage added for hero 1 here. 11811, built as (1, 11811, 11,
		// 18), is hero 1's highest id.
		_hero_upgrade_phase.Add(11800, new _unit_of_hero_upgrade_phase(1,11800,0,18));
		_hero_upgrade_phase.Add(11801, new _unit_of_hero_upgrade_phase(1,11801,1,18));
		_hero_upgrade_phase.Add(11802, new _unit_of_hero_upgrade_phase(1,11802,2,18));
		_hero_upgrade_phase.Add(11803, new _unit_of_hero_upgrade_phase(1,11803,3,18));
		_hero_upgrade_phase.Add(11804, new _unit_of_hero_upgrade_phase(1,11804,4,18));
		_hero_upgrade_phase.Add(11805, new _unit_of_hero_upgrade_phase(1,11805,5,18));
		_hero_upgrade_phase.Add(11806, new _unit_of_hero_upgrade_phase(1,11806,6,18));
		_hero_upgrade_phase.Add(11807, new _unit_of_hero_upgrade_phase(1,11807,7,18));
		_hero_upgrade_phase.Add(11808, new _unit_of_hero_upgrade_phase(1,11808,8,18));
		_hero_upgrade_phase.Add(11809, new _unit_of_hero_upgrade_phase(1,11809,9,18));
		_hero_upgrade_phase.Add(11810, new _unit_of_hero_upgrade_phase(1,11810,10,18));
		_hero_upgrade_phase.Add(11811, new _unit_of_hero_upgrade_phase(1,11811,11,18));
		// Hero 2 resumes here at stage 2. Trace: 20200 is (2, 20200, 0, 2). Hero 2's stage 1 was
		// added earlier as 20100 to 20111, so these ids follow on without repeating a key.
		_hero_upgrade_phase.Add(20200, new _unit_of_hero_upgrade_phase(2,20200,0,2));
		_hero_upgrade_phase.Add(20201, new _unit_of_hero_upgrade_phase(2,20201,1,2));
		_hero_upgrade_phase.Add(20202, new _unit_of_hero_upgrade_phase(2,20202,2,2));
		_hero_upgrade_phase.Add(20203, new _unit_of_hero_upgrade_phase(2,20203,3,2));
		_hero_upgrade_phase.Add(20204, new _unit_of_hero_upgrade_phase(2,20204,4,2));
		_hero_upgrade_phase.Add(20205, new _unit_of_hero_upgrade_phase(2,20205,5,2));
		_hero_upgrade_phase.Add(20206, new _unit_of_hero_upgrade_phase(2,20206,6,2));
		_hero_upgrade_phase.Add(20207, new _unit_of_hero_upgrade_phase(2,20207,7,2));
		_hero_upgrade_phase.Add(20208, new _unit_of_hero_upgrade_phase(2,20208,8,2));
		_hero_upgrade_phase.Add(20209, new _unit_of_hero_upgrade_phase(2,20209,9,2));
		_hero_upgrade_phase.Add(20210, new _unit_of_hero_upgrade_phase(2,20210,10,2));
		_hero_upgrade_phase.Add(20211, new _unit_of_hero_upgrade_phase(2,20211,11,2));
		// Hero 2, stage 3. Trace: 20308 = 2 × 10000 + 3 × 100 + 8, which gives (2, 20308, 8, 3).
		_hero_upgrade_phase.Add(20300, new _unit_of_hero_upgrade_phase(2,20300,0,3));
		_hero_upgrade_phase.Add(20301, new _unit_of_hero_upgrade_phase(2,20301,1,3));
		_hero_upgrade_phase.Add(20302, new _unit_of_hero_upgrade_phase(2,20302,2,3));
		_hero_upgrade_phase.Add(20303, new _unit_of_hero_upgrade_phase(2,20303,3,3));
		_hero_upgrade_phase.Add(20304, new _unit_of_hero_upgrade_phase(2,20304,4,3));
		_hero_upgrade_phase.Add(20305, new _unit_of_hero_upgrade_phase(2,20305,5,3));
		_hero_upgrade_phase.Add(20306, new _unit_of_hero_upgrade_phase(2,20306,6,3));
		_hero_upgrade_phase.Add(20307, new _unit_of_hero_upgrade_phase(2,20307,7,3));
		_hero_upgrade_phase.Add(20308, new _unit_of_hero_upgrade_phase(2,20308,8,3));
		_hero_upgrade_phase.Add(20309, new _unit_of_hero_upgrade_phase(2,20309,9,3));
		_hero_upgrade_phase.Add(20310, new _unit_of_hero_upgrade_phase(2,20310,10,3));
		_hero_upgrade_phase.Add(20311, new _unit_of_hero_upgrade_phase(2,20311,11,3));
		// Hero 2, stage 4. If _hero_upgrade_phase is a Dictionary, adding a key that is already
		// present throws ArgumentException and stops the method at that row. Rows already added
		// stay in place and later ones are never added.
		_hero_upgrade_phase.Add(20400, new _unit_of_hero_upgrade_phase(2,20400,0,4));
		_hero_upgrade_phase.Add(20401, new _unit_of_hero_upgrade_phase(2,20401,1,4));
		_hero_upgrade_phase.Add(20402, new _unit_of_hero_upgrade_phase(2,20402,2,4));
		_hero_upgrade_phase.Add(20403, new _unit_of_hero_upgrade_phase(2,20403,3,4));
		_hero_upgrade_phase.Add(20404, new _unit_of_hero_upgrade_phase(2,20404,4,4));
		_hero_upgrade_phase.Add(20405, new _unit_of_hero_upgrade_phase(2,20405,5,4));
		_hero_upgrade_phase.Add(20406, new _unit_of_hero_upgrade_phase(2,20406,6,4));
		_hero_upgrade_phase.Add(20407, new _unit_of_hero_upgrade_phase(2,20407,7,4));
		_hero_upgrade_phase.Add(20408, new _unit_of_hero_upgrade_phase(2,20408,8,4));
		_hero_upgrade_phase.Add(20409, new _unit_of_hero_upgrade_phase(2,20409,9,4));
		_hero_upgrade_phase.Add(20410, new _unit_of_hero_upgrade_phase(2,20410,10,4));
		_hero_upgrade_phase.Add(20411, new _unit_of_hero_upgrade_phase(2,20411,11,4));
		// Hero 2, stage 5. Trace: 20510 is (2, 20510, 10, 5).
		_hero_upgrade_phase.Add(20500, new _unit_of_hero_upgrade_phase(2,20500,0,5));
		_hero_upgrade_phase.Add(20501, new _unit_of_hero_upgrade_phase(2,20501,1,5));
		_hero_upgrade_phase.Add(20502, new _unit_of_hero_upgrade_phase(2,20502,2,5));
		_hero_upgrade_phase.Add(20503, new _unit_of_hero_upgrade_phase(2,20503,3,5));
		_hero_upgrade_phase.Add(20504, new _unit_of_hero_upgrade_phase(2,20504,4,5));
		_hero_upgrade_phase.Add(20505, new _unit_of_hero_upgrade_phase(2,20505,5,5));
		_hero_upgrade_phase.Add(20506, new _unit_of_hero_upgrade_phase(2,20506,6,5));
		_hero_upgrade_phase.Add(20507, new _unit_of_hero_upgrade_phase(2,20507,7,5));
		_hero_upgrade_phase.Add(20508, new _unit_of_hero_upgrade_phase(2,20508,8,5));
		_hero_upgrade_phase.Add(20509, new _unit_of_hero_upgrade_phase(2,20509,9,5));
		_hero_upgrade_phase.Add(20510, new _unit_of_hero_upgrade_phase(2,20510,10,5));
		_hero_upgrade_phase.Add(20511, new _unit_of_hero_upgrade_phase(2,20511,11,5));
		// Hero 2, stage 6. Every hero 2 id lies between 20000 and 29999, so id / 10000 = 2 across
		// this range. For example, 20606 gives 2, with stage 6 and step 6.
		_hero_upgrade_phase.Add(20600, new _unit_of_hero_upgrade_phase(2,20600,0,6));
		_hero_upgrade_phase.Add(20601, new _unit_of_hero_upgrade_phase(2,20601,1,6));
		_hero_upgrade_phase.Add(20602, new _unit_of_hero_upgrade_phase(2,20602,2,6));
		_hero_upgrade_phase.Add(20603, new _unit_of_hero_upgrade_phase(2,20603,3,6));
		_hero_upgrade_phase.Add(20604, new _unit_of_hero_upgrade_phase(2,20604,4,6));
		_hero_upgrade_phase.Add(20605, new _unit_of_hero_upgrade_phase(2,20605,5,6));
		_hero_upgrade_phase.Add(20606, new _unit_of_hero_upgrade_phase(2,20606,6,6));
		_hero_upgrade_phase.Add(20607, new _unit_of_hero_upgrade_phase(2,20607,7,6));
		_hero_upgrade_phase.Add(20608, new _unit_of_hero_upgrade_phase(2,20608,8,6));
		_hero_upgrade_phase.Add(20609, new _unit_of_hero_upgrade_phase(2,20609,9,6));
		_hero_upgrade_phase.Add(20610, new _unit_of_hero_upgrade_phase(2,20610,10,6));
		_hero_upgrade_phase.Add(20611, new _unit_of_hero_upgrade_phase(2,20611,11,6));
		// Hero 2, stage 7. Trace: 20703 is (2, 20703, 3, 7), with the step 3 placed before the
		// stage 7.
		_hero_upgrade_phase.Add(20700, new _unit_of_hero_upgrade_phase(2,20700,0,7));
		_hero_upgrade_phase.Add(20701, new _unit_of_hero_upgrade_phase(2,20701,1,7));
		_hero_upgrade_phase.Add(20702, new _unit_of_hero_upgrade_phase(2,20702,2,7));
		_hero_upgrade_phase.Add(20703, new _unit_of_hero_upgrade_phase(2,20703,3,7));
		_hero_upgrade_phase.Add(20704, new _unit_of_hero_upgrade_phase(2,20704,4,7));
		_hero_upgrade_phase.Add(20705, new _unit_of_hero_upgrade_phase(2,20705,5,7));
		_hero_upgrade_phase.Add(20706, new _unit_of_hero_upgrade_phase(2,20706,6,7));
		_hero_upgrade_phase.Add(20707, new _unit_of_hero_upgrade_phase(2,20707,7,7));
		_hero_upgrade_phase.Add(20708, new _unit_of_hero_upgrade_phase(2,20708,8,7));
		_hero_upgrade_phase.Add(20709, new _unit_of_hero_upgrade_phase(2,20709,9,7));
		_hero_upgrade_phase.Add(20710, new _unit_of_hero_upgrade_phase(2,20710,10,7));
		_hero_upgrade_phase.Add(20711, new _unit_of_hero_upgrade_phase(2,20711,11,7));
		// Hero 2, stage 8. Trace: 20811 is the last step of this stage, built as (2, 20811, 11,
		// 8).
		_hero_upgrade_phase.Add(20800, new _unit_of_hero_upgrade_phase(2,20800,0,8));
		_hero_upgrade_phase.Add(20801, new _unit_of_hero_upgrade_phase(2,20801,1,8));
		_hero_upgrade_phase.Add(20802, new _unit_of_hero_upgrade_phase(2,20802,2,8));
		_hero_upgrade_phase.Add(20803, new _unit_of_hero_upgrade_phase(2,20803,3,8));
		_hero_upgrade_phase.Add(20804, new _unit_of_hero_upgrade_phase(2,20804,4,8));
		_hero_upgrade_phase.Add(20805, new _unit_of_hero_upgrade_phase(2,20805,5,8));
		_hero_upgrade_phase.Add(20806, new _unit_of_hero_upgrade_phase(2,20806,6,8));
		_hero_upgrade_phase.Add(20807, new _unit_of_hero_upgrade_phase(2,20807,7,8));
		_hero_upgrade_phase.Add(20808, new _unit_of_hero_upgrade_phase(2,20808,8,8));
		_hero_upgrade_phase.Add(20809, new _unit_of_hero_upgrade_phase(2,20809,9,8));
		_hero_upgrade_phase.Add(20810, new _unit_of_hero_upgrade_phase(2,20810,10,8));
		_hero_upgrade_phase.Add(20811, new _unit_of_hero_upgrade_phase(2,20811,11,8));
		// Hero 2, stage 9. Trace: 20900 is (2, 20900, 0, 9), which opens the stage at step 0 like
		// every other block.
		_hero_upgrade_phase.Add(20900, new _unit_of_hero_upgrade_phase(2,20900,0,9));
		_hero_upgrade_phase.Add(20901, new _unit_of_hero_upgrade_phase(2,20901,1,9));
		_hero_upgrade_phase.Add(20902, new _unit_of_hero_upgrade_phase(2,20902,2,9));
		_hero_upgrade_phase.Add(20903, new _unit_of_hero_upgrade_phase(2,20903,3,9));
		_hero_upgrade_phase.Add(20904, new _unit_of_hero_upgrade_phase(2,20904,4,9));
		_hero_upgrade_phase.Add(20905, new _unit_of_hero_upgrade_phase(2,20905,5,9));
		_hero_upgrade_phase.Add(20906, new _unit_of_hero_upgrade_phase(2,20906,6,9));
		_hero_upgrade_phase.Add(20907, new _unit_of_hero_upgrade_phase(2,20907,7,9));
		_hero_upgrade_phase.Add(20908, new _unit_of_hero_upgrade_phase(2,20908,8,9));
		_hero_upgrade_phase.Add(20909, new _unit_of_hero_upgrade_phase(2,20909,9,9));
		_hero_upgrade_phase.Add(20910, new _unit_of_hero_upgrade_phase(2,20910,10,9));
		_hero_upgrade_phase.Add(20911, new _unit_of_hero_upgrade_phase(2,20911,11,9));
		// Hero 2, stage 10. As with hero 1, the stage now fills two digits. 21000 is hero 2, stage
		// 10, not hero 21: 21000 / 10000 = 2 and (21000 / 100) % 100 = 10.
		_hero_upgrade_phase.Add(21000, new _unit_of_hero_upgrade_phase(2,21000,0,10));
		_hero_upgrade_phase.Add(21001, new _unit_of_hero_upgrade_phase(2,21001,1,10));
		_hero_upgrade_phase.Add(21002, new _unit_of_hero_upgrade_phase(2,21002,2,10));
		_hero_upgrade_phase.Add(21003, new _unit_of_hero_upgrade_phase(2,21003,3,10));
		_hero_upgrade_phase.Add(21004, new _unit_of_hero_upgrade_phase(2,21004,4,10));
		_hero_upgrade_phase.Add(21005, new _unit_of_hero_upgrade_phase(2,21005,5,10));
		_hero_upgrade_phase.Add(21006, new _unit_of_hero_upgrade_phase(2,21006,6,10));
		_hero_upgrade_phase.Add(21007, new _unit_of_hero_upgrade_phase(2,21007,7,10));
		_hero_upgrade_phase.Add(21008, new _unit_of_hero_upgrade_phase(2,21008,8,10));
		_hero_upgrade_phase.Add(21009, new _unit_of_hero_upgrade_phase(2,21009,9,10));
		_hero_upgrade_phase.Add(21010, new _unit_of_hero_upgrade_phase(2,21010,10,10));
		_hero_upgrade_phase.Add(21011, new _unit_of_hero_upgrade_phase(2,21011,11,10));
		// Hero 2, stage 11. Trace: 21105 is (2, 21105, 5, 11).
		_hero_upgrade_phase.Add(21100, new _unit_of_hero_upgrade_phase(2,21100,0,11));
		_hero_upgrade_phase.Add(21101, new _unit_of_hero_upgrade_phase(2,21101,1,11));
		_hero_upgrade_phase.Add(21102, new _unit_of_hero_upgrade_phase(2,21102,2,11));
		_hero_upgrade_phase.Add(21103, new _unit_of_hero_upgrade_phase(2,21103,3,11));
		_hero_upgrade_phase.Add(21104, new _unit_of_hero_upgrade_phase(2,21104,4,11));
		_hero_upgrade_phase.Add(21105, new _unit_of_hero_upgrade_phase(2,21105,5,11));
		_hero_upgrade_phase.Add(21106, new _unit_of_hero_upgrade_phase(2,21106,6,11));
		_hero_upgrade_phase.Add(21107, new _unit_of_hero_upgrade_phase(2,21107,7,11));
		_hero_upgrade_phase.Add(21108, new _unit_of_hero_upgrade_phase(2,21108,8,11));
		_hero_upgrade_phase.Add(21109, new _unit_of_hero_upgrade_phase(2,21109,9,11));
		_hero_upgrade_phase.Add(21110, new _unit_of_hero_upgrade_phase(2,21110,10,11));
		_hero_upgrade_phase.Add(21111, new _unit_of_hero_upgrade_phase(2,21111,11,11));
		// Hero 2, stage 12. Trace: 21207 is (2, 21207, 7, 12).
		_hero_upgrade_phase.Add(21200, new _unit_of_hero_upgrade_phase(2,21200,0,12));
		_hero_upgrade_phase.Add(21201, new _unit_of_hero_upgrade_phase(2,21201,1,12));
		_hero_upgrade_phase.Add(21202, new _unit_of_hero_upgrade_phase(2,21202,2,12));
		_hero_upgrade_phase.Add(21203, new _unit_of_hero_upgrade_phase(2,21203,3,12));
		_hero_upgrade_phase.Add(21204, new _unit_of_hero_upgrade_phase(2,21204,4,12));
		_hero_upgrade_phase.Add(21205, new _unit_of_hero_upgrade_phase(2,21205,5,12));
		_hero_upgrade_phase.Add(21206, new _unit_of_hero_upgrade_phase(2,21206,6,12));
		_hero_upgrade_phase.Add(21207, new _unit_of_hero_upgrade_phase(2,21207,7,12));
		_hero_upgrade_phase.Add(21208, new _unit_of_hero_upgrade_phase(2,21208,8,12));
		_hero_upgrade_phase.Add(21209, new _unit_of_hero_upgrade_phase(2,21209,9,12));
		_hero_upgrade_phase.Add(21210, new _unit_of_hero_upgrade_phase(2,21210,10,12));
		_hero_upgrade_phase.Add(21211, new _unit_of_hero_upgrade_phase(2,21211,11,12));
		// Hero 2, stage 13. Trace: 21309 is (2, 21309, 9, 13).
		_hero_upgrade_phase.Add(21300, new _unit_of_hero_upgrade_phase(2,21300,0,13));
		_hero_upgrade_phase.Add(21301, new _unit_of_hero_upgrade_phase(2,21301,1,13));
		_hero_upgrade_phase.Add(21302, new _unit_of_hero_upgrade_phase(2,21302,2,13));
		_hero_upgrade_phase.Add(21303, new _unit_of_hero_upgrade_phase(2,21303,3,13));
		_hero_upgrade_phase.Add(21304, new _unit_of_hero_upgrade_phase(2,21304,4,13));
		_hero_upgrade_phase.Add(21305, new _unit_of_hero_upgrade_phase(2,21305,5,13));
		_hero_upgrade_phase.Add(21306, new _unit_of_hero_upgrade_phase(2,21306,6,13));
		_hero_upgrade_phase.Add(21307, new _unit_of_hero_upgrade_phase(2,21307,7,13));
		_hero_upgrade_phase.Add(21308, new _unit_of_hero_upgrade_phase(2,21308,8,13));
		_hero_upgrade_phase.Add(21309, new _unit_of_hero_upgrade_phase(2,21309,9,13));
		_hero_upgrade_phase.Add(21310, new _unit_of_hero_upgrade_phase(2,21310,10,13));
		_hero_upgrade_phase.Add(21311, new _unit_of_hero_upgrade_phase(2,21311,11,13));
		// Hero 2, stage 14. Trace: 21411 is (2, 21411, 11, 14), the final step of the stage.
		_hero_upgrade_phase.Add(21400, new _unit_of_hero_upgrade_phase(2,21400,0,14));
		_hero_upgrade_phase.Add(21401, new _unit_of_hero_upgrade_phase(2,21401,1,14));
		_hero_upgrade_phase.Add(21402, new _unit_of_hero_upgrade_phase(2,21402,2,14));
		_hero_upgrade_phase.Add(21403, new _unit_of_hero_upgrade_phase(2,21403,3,14));
		_hero_upgrade_phase.Add(21404, new _unit_of_hero_upgrade_phase(2,21404,4,14));
		_hero_upgrade_phase.Add(21405, new _unit_of_hero_upgrade_phase(2,21405,5,14));
		_hero_upgrade_phase.Add(21406, new _unit_of_hero_upgrade_phase(2,21406,6,14));
		_hero_upgrade_phase.Add(21407, new _unit_of_hero_upgrade_phase(2,21407,7,14));
		_hero_upgrade_phase.Add(21408, new _unit_of_hero_upgrade_phase(2,21408,8,14));
		_hero_upgrade_phase.Add(21409, new _unit_of_hero_upgrade_phase(2,21409,9,14));
		_hero_upgrade_phase.Add(21410, new _unit_of_hero_upgrade_phase(2,21410,10,14));
		_hero_upgrade_phase.Add(21411, new _unit_of_hero_upgrade_phase(2,21411,11,14));
		// Hero 2, stage 15, using the same step numbering from 0. Trace: 21500 is (2, 21500, 0,
		// 15) and 21503 is (2, 21503, 3, 15). 21503 is the last row this method adds.
		_hero_upgrade_phase.Add(21500, new _unit_of_hero_upgrade_phase(2,21500,0,15));
		_hero_upgrade_phase.Add(21501, new _unit_of_hero_upgrade_phase(2,21501,1,15));
		_hero_upgrade_phase.Add(21502, new _unit_of_hero_upgrade_phase(2,21502,2,15));
		_hero_upgrade_phase.Add(21503, new _unit_of_hero_upgrade_phase(2,21503,3,15));
 }

}
