public partial class GameConfig {
    /// <summary>
    /// Fills the shared table with one entry per item id for groups 34 to 45. Each key is built as
    /// group times 1000 plus level. For example, 35007 is 35 * 1000 + 7, so the first constructor
    /// argument is always key / 1000 and the third is key % 1000. The second argument repeats the
    /// key itself. When editing or adding a row, keep all three consistent with the key. The method
    /// has no access modifier, so it is private and can only be called from code inside GameConfig,
    /// including its other partial parts.
    /// </summary>
    static void init_equipments_wear_cls_1()
    {
        // Group 34 starts at level 4 here and runs to 11, while every other group below covers
        // levels 0 to 11. That gives 8 rows for group 34 and 12 rows for each later group, 140 Add
        // calls in all. Every key in this method is distinct.
        _equipments_wear_cls.Add(34004, new _unit_of_equipments_wear_cls(34, 34004, 4, new int[] { 70, 51, 95, 34, 94, 91}));
        _equipments_wear_cls.Add(34005, new _unit_of_equipments_wear_cls(34, 34005, 5, new int[] { 100, 78, 65, 32, 118, 87}));
        // Each row builds its own six-element int array. Rows with identical numbers therefore
        // never share an array instance, so changing one entry's values at runtime leaves the
        // others untouched.
        _equipments_wear_cls.Add(34006, new _unit_of_equipments_wear_cls(34, 34006, 6, new int[] { 75, 63, 64, 32, 94, 93}));
        _equipments_wear_cls.Add(34007, new _unit_of_equipments_wear_cls(34, 34007, 7, new int[] { 74, 123, 118, 32, 131, 76}));
        _equipments_wear_cls.Add(34008, new _unit_of_equipments_wear_cls(34, 34008, 8, new int[] { 90, 136, 76, 32, 144, 93}));
        _equipments_wear_cls.Add(34009, new _unit_of_equipments_wear_cls(34, 34009, 9, new int[] { 75, 136, 118, 32, 76, 93}));
        // Levels 10 and 11 of a group usually differ only in the first and last values. The first
        // rises from 154 to 163 (+9) and the last rises by 20, here 150 to 170. Groups 36, 38, 40
        // and 44 break this pattern in other columns, as noted at those rows.
        _equipments_wear_cls.Add(34010, new _unit_of_equipments_wear_cls(34, 34010, 10, new int[] { 154, 137, 139, 158, 138, 150}));
        _equipments_wear_cls.Add(34011, new _unit_of_equipments_wear_cls(34, 34011, 11, new int[] { 163, 137, 139, 158, 138, 170}));
        // Group 35 repeats group 34 exactly from level 4 through 11. Row 35004 equals 34004, and
        // so on up to 35011 and 34011. A balance change meant for both groups has to be made in
        // both places.
        _equipments_wear_cls.Add(35000, new _unit_of_equipments_wear_cls(35, 35000, 0, new int[] { 23, 110, 20, 27, 116, 20}));
        _equipments_wear_cls.Add(35001, new _unit_of_equipments_wear_cls(35, 35001, 1, new int[] { 40, 113, 40, 15, 24, 109}));
        // The level-2 row of group 35 has 12 as its second value. The same level in group 41,
        // which otherwise shares group 35's level 0, 1, 10 and 11 rows, has 108 there.
        _equipments_wear_cls.Add(35002, new _unit_of_equipments_wear_cls(35, 35002, 2, new int[] { 24, 12, 48, 15, 103, 28}));
        _equipments_wear_cls.Add(35003, new _unit_of_equipments_wear_cls(35, 35003, 3, new int[] { 28, 79, 108, 34, 111, 94}));
        // The fourth value is 32 in every group-35 row from level 5 through 9. Level 4 has 34, and
        // it jumps to 158 at levels 10 and 11.
        _equipments_wear_cls.Add(35004, new _unit_of_equipments_wear_cls(35, 35004, 4, new int[] { 70, 51, 95, 34, 94, 91}));
        _equipments_wear_cls.Add(35005, new _unit_of_equipments_wear_cls(35, 35005, 5, new int[] { 100, 78, 65, 32, 118, 87}));
        _equipments_wear_cls.Add(35006, new _unit_of_equipments_wear_cls(35, 35006, 6, new int[] { 75, 63, 64, 32, 94, 93}));
        _equipments_wear_cls.Add(35007, new _unit_of_equipments_wear_cls(35, 35007, 7, new int[] { 74, 123, 118, 32, 131, 76}));
        _equipments_wear_cls.Add(35008, new _unit_of_equipments_wear_cls(35, 35008, 8, new int[] { 90, 136, 76, 32, 144, 93}));
        _equipments_wear_cls.Add(35009, new _unit_of_equipments_wear_cls(35, 35009, 9, new int[] { 75, 136, 118, 32, 76, 93}));
        // The levels 10 and 11 pair keeps the +9 and +20 steps in the first and last values: 154
        // to 163 and 150 to 170.
        _equipments_wear_cls.Add(35010, new _unit_of_equipments_wear_cls(35, 35010, 10, new int[] { 154, 137, 139, 158, 138, 150}));
        _equipments_wear_cls.Add(35011, new _unit_of_equipments_wear_cls(35, 35011, 11, new int[] { 163, 137, 139, 158, 138, 170}));
        // Group 36 has the same six values at every level as group 44 further down. The two groups
        // are kept in step only by writing the numbers twice.
        _equipments_wear_cls.Add(36000, new _unit_of_equipments_wear_cls(36, 36000, 0, new int[] { 23, 5, 117, 27, 21, 21}));
        _equipments_wear_cls.Add(36001, new _unit_of_equipments_wear_cls(36, 36001, 1, new int[] { 41, 1, 113, 15, 41, 25}));
        // Level 2 of group 36 has low values such as 12 and 7, lower than its level 0 and 1 rows
        // in those columns. The values are not monotonic in level.
        _equipments_wear_cls.Add(36002, new _unit_of_equipments_wear_cls(36, 36002, 2, new int[] { 25, 29, 12, 15, 7, 45}));
        _equipments_wear_cls.Add(36003, new _unit_of_equipments_wear_cls(36, 36003, 3, new int[] { 82, 79, 45, 33, 80, 94}));
        _equipments_wear_cls.Add(36004, new _unit_of_equipments_wear_cls(36, 36004, 4, new int[] { 31, 102, 96, 35, 82, 94}));
        _equipments_wear_cls.Add(36005, new _unit_of_equipments_wear_cls(36, 36005, 5, new int[] { 73, 80, 65, 32, 99, 90}));
        _equipments_wear_cls.Add(36006, new _unit_of_equipments_wear_cls(36, 36006, 6, new int[] { 96, 63, 87, 32, 90, 89}));
        _equipments_wear_cls.Add(36007, new _unit_of_equipments_wear_cls(36, 36007, 7, new int[] { 77, 64, 76, 32, 131, 87}));
        _equipments_wear_cls.Add(36008, new _unit_of_equipments_wear_cls(36, 36008, 8, new int[] { 75, 68, 127, 32, 87, 81}));
        _equipments_wear_cls.Add(36009, new _unit_of_equipments_wear_cls(36, 36009, 9, new int[] { 140, 86, 87, 32, 139, 136}));
        // Group 36 is one of the groups whose level-10 and level-11 rows also differ in the fourth
        // value. It goes from 86 to 164, on top of the usual +9 first-value and +20 last-value
        // steps (146 to 166).
        _equipments_wear_cls.Add(36010, new _unit_of_equipments_wear_cls(36, 36010, 10, new int[] { 154, 144, 159, 86, 136, 146}));
        _equipments_wear_cls.Add(36011, new _unit_of_equipments_wear_cls(36, 36011, 11, new int[] { 163, 144, 159, 164, 136, 166}));
        // Group 37 holds the same values as groups 39 and 43 at every level except level 6.
        _equipments_wear_cls.Add(37000, new _unit_of_equipments_wear_cls(37, 37000, 0, new int[] { 23, 117, 27, 22, 13, 22}));
        _equipments_wear_cls.Add(37001, new _unit_of_equipments_wear_cls(37, 37001, 1, new int[] { 113, 42, 15, 16, 26, 14}));
        _equipments_wear_cls.Add(37002, new _unit_of_equipments_wear_cls(37, 37002, 2, new int[] { 26, 48, 104, 15, 30, 106}));
        _equipments_wear_cls.Add(37003, new _unit_of_equipments_wear_cls(37, 37003, 3, new int[] { 56, 43, 44, 55, 58, 62}));
        _equipments_wear_cls.Add(37004, new _unit_of_equipments_wear_cls(37, 37004, 4, new int[] { 72, 38, 36, 57, 61, 71}));
        _equipments_wear_cls.Add(37005, new _unit_of_equipments_wear_cls(37, 37005, 5, new int[] { 47, 54, 36, 57, 59, 67}));
        // The fourth value here is 96, while rows 39006 and 43006 hold 57 in that position. This
        // is the only difference among groups 37, 39 and 43.
        _equipments_wear_cls.Add(37006, new _unit_of_equipments_wear_cls(37, 37006, 6, new int[] { 66, 53, 67, 96, 58, 32}));
        // In group 37 the sixth value is 32 for levels 6 through 9. At level 10 it goes to 148.
        _equipments_wear_cls.Add(37007, new _unit_of_equipments_wear_cls(37, 37007, 7, new int[] { 125, 54, 64, 60, 120, 32}));
        _equipments_wear_cls.Add(37008, new _unit_of_equipments_wear_cls(37, 37008, 8, new int[] { 63, 119, 122, 128, 97, 32}));
        _equipments_wear_cls.Add(37009, new _unit_of_equipments_wear_cls(37, 37009, 9, new int[] { 138, 142, 121, 54, 133, 32}));
        _equipments_wear_cls.Add(37010, new _unit_of_equipments_wear_cls(37, 37010, 10, new int[] { 154, 136, 132, 158, 135, 148}));
        _equipments_wear_cls.Add(37011, new _unit_of_equipments_wear_cls(37, 37011, 11, new int[] { 163, 136, 132, 158, 135, 168}));
        // Groups 38 and 40 share their level-0 and level-1 rows. They diverge from level 2 onward.
        _equipments_wear_cls.Add(38000, new _unit_of_equipments_wear_cls(38, 38000, 0, new int[] { 23, 23, 110, 21, 116, 117}));
        _equipments_wear_cls.Add(38001, new _unit_of_equipments_wear_cls(38, 38001, 1, new int[] { 112, 113, 27, 15, 21, 115}));
        // Row 38002 holds the smallest values in the table, with 1 and 4 in the third and sixth
        // positions.
        _equipments_wear_cls.Add(38002, new _unit_of_equipments_wear_cls(38, 38002, 2, new int[] { 45, 12, 1, 15, 28, 4}));
        _equipments_wear_cls.Add(38003, new _unit_of_equipments_wear_cls(38, 38003, 3, new int[] { 45, 114, 108, 33, 7, 96}));
        _equipments_wear_cls.Add(38004, new _unit_of_equipments_wear_cls(38, 38004, 4, new int[] { 31, 118, 114, 33, 65, 91}));
        _equipments_wear_cls.Add(38005, new _unit_of_equipments_wear_cls(38, 38005, 5, new int[] { 100, 68, 65, 32, 118, 87}));
        _equipments_wear_cls.Add(38006, new _unit_of_equipments_wear_cls(38, 38006, 6, new int[] { 68, 114, 65, 32, 89, 90}));
        _equipments_wear_cls.Add(38007, new _unit_of_equipments_wear_cls(38, 38007, 7, new int[] { 91, 64, 87, 32, 131, 126}));
        _equipments_wear_cls.Add(38008, new _unit_of_equipments_wear_cls(38, 38008, 8, new int[] { 93, 68, 127, 32, 87, 63}));
        _equipments_wear_cls.Add(38009, new _unit_of_equipments_wear_cls(38, 38009, 9, new int[] { 140, 86, 87, 32, 139, 124}));
        // For group 38, levels 10 and 11 share a fourth value of 140 instead of the 158 seen in
        // groups 34, 35, 37 and 39. The last value still steps by 20, from 152 to 172.
        _equipments_wear_cls.Add(38010, new _unit_of_equipments_wear_cls(38, 38010, 10, new int[] { 154, 137, 139, 140, 136, 152}));
        _equipments_wear_cls.Add(38011, new _unit_of_equipments_wear_cls(38, 38011, 11, new int[] { 163, 137, 139, 140, 136, 172}));
        // Group 39 matches group 43 row for row. It matches group 37 everywhere but level 6.
        _equipments_wear_cls.Add(39000, new _unit_of_equipments_wear_cls(39, 39000, 0, new int[] { 23, 117, 27, 22, 13, 22}));
        _equipments_wear_cls.Add(39001, new _unit_of_equipments_wear_cls(39, 39001, 1, new int[] { 113, 42, 15, 16, 26, 14}));
        _equipments_wear_cls.Add(39002, new _unit_of_equipments_wear_cls(39, 39002, 2, new int[] { 26, 48, 104, 15, 30, 106}));
        _equipments_wear_cls.Add(39003, new _unit_of_equipments_wear_cls(39, 39003, 3, new int[] { 56, 43, 44, 55, 58, 62}));
        _equipments_wear_cls.Add(39004, new _unit_of_equipments_wear_cls(39, 39004, 4, new int[] { 72, 38, 36, 57, 61, 71}));
        _equipments_wear_cls.Add(39005, new _unit_of_equipments_wear_cls(39, 39005, 5, new int[] { 47, 54, 36, 57, 59, 67}));
        // The fourth value of 57 here matches 43006, not the 96 in 37006.
        _equipments_wear_cls.Add(39006, new _unit_of_equipments_wear_cls(39, 39006, 6, new int[] { 66, 53, 67, 57, 58, 32}));
        _equipments_wear_cls.Add(39007, new _unit_of_equipments_wear_cls(39, 39007, 7, new int[] { 125, 54, 64, 60, 120, 32}));
        _equipments_wear_cls.Add(39008, new _unit_of_equipments_wear_cls(39, 39008, 8, new int[] { 63, 119, 122, 128, 97, 32}));
        _equipments_wear_cls.Add(39009, new _unit_of_equipments_wear_cls(39, 39009, 9, new int[] { 138, 142, 121, 54, 133, 32}));
        _equipments_wear_cls.Add(39010, new _unit_of_equipments_wear_cls(39, 39010, 10, new int[] { 154, 136, 132, 158, 135, 148}));
        _equipments_wear_cls.Add(39011, new _unit_of_equipments_wear_cls(39, 39011, 11, new int[] { 163, 136, 132, 158, 135, 168}));
        // The level-0 and level-1 rows of group 40 repeat those of group 38.
        _equipments_wear_cls.Add(40000, new _unit_of_equipments_wear_cls(40, 40000, 0, new int[] { 23, 23, 110, 21, 116, 117}));
        _equipments_wear_cls.Add(40001, new _unit_of_equipments_wear_cls(40, 40001, 1, new int[] { 112, 113, 27, 15, 21, 115}));
        _equipments_wear_cls.Add(40002, new _unit_of_equipments_wear_cls(40, 40002, 2, new int[] { 45, 103, 28, 15, 25, 29}));
        _equipments_wear_cls.Add(40003, new _unit_of_equipments_wear_cls(40, 40003, 3, new int[] { 45, 39, 107, 35, 82, 29}));
        _equipments_wear_cls.Add(40004, new _unit_of_equipments_wear_cls(40, 40004, 4, new int[] { 31, 114, 92, 35, 82, 59}));
        _equipments_wear_cls.Add(40005, new _unit_of_equipments_wear_cls(40, 40005, 5, new int[] { 73, 65, 59, 35, 92, 114}));
        _equipments_wear_cls.Add(40006, new _unit_of_equipments_wear_cls(40, 40006, 6, new int[] { 73, 114, 65, 32, 89, 90}));
        _equipments_wear_cls.Add(40007, new _unit_of_equipments_wear_cls(40, 40007, 7, new int[] { 96, 120, 76, 32, 131, 126}));
        _equipments_wear_cls.Add(40008, new _unit_of_equipments_wear_cls(40, 40008, 8, new int[] { 75, 68, 127, 32, 87, 139}));
        _equipments_wear_cls.Add(40009, new _unit_of_equipments_wear_cls(40, 40009, 9, new int[] { 140, 86, 87, 32, 139, 63}));
        // Row 40010 has 75 as its second value and 86 as its fourth. Row 40011 has 161 and 164 in
        // those positions, so this pair differs in four positions, not just the first and last.
        _equipments_wear_cls.Add(40010, new _unit_of_equipments_wear_cls(40, 40010, 10, new int[] { 154, 75, 139, 86, 138, 149}));
        _equipments_wear_cls.Add(40011, new _unit_of_equipments_wear_cls(40, 40011, 11, new int[] { 163, 161, 139, 164, 138, 169}));
        // Group 41 shares levels 0, 1, 10 and 11 with group 35, but its other levels are
        // different. For example, 41002 has 108 where 35002 has 12.
        _equipments_wear_cls.Add(41000, new _unit_of_equipments_wear_cls(41, 41000, 0, new int[] { 23, 110, 20, 27, 116, 20}));
        _equipments_wear_cls.Add(41001, new _unit_of_equipments_wear_cls(41, 41001, 1, new int[] { 40, 113, 40, 15, 24, 109}));
        _equipments_wear_cls.Add(41002, new _unit_of_equipments_wear_cls(41, 41002, 2, new int[] { 24, 108, 48, 15, 103, 28}));
        // 41003 is the only row in this method with 52 as its fourth value. The group-41 rows
        // after it keep 34 or 32 until level 10.
        _equipments_wear_cls.Add(41003, new _unit_of_equipments_wear_cls(41, 41003, 3, new int[] { 28, 69, 108, 52, 70, 82}));
        _equipments_wear_cls.Add(41004, new _unit_of_equipments_wear_cls(41, 41004, 4, new int[] { 31, 69, 95, 34, 94, 91}));
        _equipments_wear_cls.Add(41005, new _unit_of_equipments_wear_cls(41, 41005, 5, new int[] { 100, 69, 65, 32, 101, 74}));
        _equipments_wear_cls.Add(41006, new _unit_of_equipments_wear_cls(41, 41006, 6, new int[] { 75, 66, 64, 32, 118, 93}));
        _equipments_wear_cls.Add(41007, new _unit_of_equipments_wear_cls(41, 41007, 7, new int[] { 74, 63, 124, 32, 88, 76}));
        _equipments_wear_cls.Add(41008, new _unit_of_equipments_wear_cls(41, 41008, 8, new int[] { 90, 123, 88, 32, 131, 93}));
        _equipments_wear_cls.Add(41009, new _unit_of_equipments_wear_cls(41, 41009, 9, new int[] { 75, 76, 137, 32, 86, 93}));
        _equipments_wear_cls.Add(41010, new _unit_of_equipments_wear_cls(41, 41010, 10, new int[] { 154, 137, 139, 158, 138, 150}));
        _equipments_wear_cls.Add(41011, new _unit_of_equipments_wear_cls(41, 41011, 11, new int[] { 163, 137, 139, 158, 138, 170}));
        // Group 42 has the same values as group 45 at every level. Its level-0 row differs from
        // the group-37, 39 and 43 level-0 row only in the fifth value, 27 instead of 13.
        _equipments_wear_cls.Add(42000, new _unit_of_equipments_wear_cls(42, 42000, 0, new int[] { 23, 117, 27, 22, 27, 22}));
        _equipments_wear_cls.Add(42001, new _unit_of_equipments_wear_cls(42, 42001, 1, new int[] { 113, 42, 15, 42, 26, 30}));
        _equipments_wear_cls.Add(42002, new _unit_of_equipments_wear_cls(42, 42002, 2, new int[] { 26, 30, 104, 15, 30, 28}));
        // From level 3 on, group 42 takes a separate set of values from groups 37 and 39. Row
        // 42003 has 39, 38, 36, 31, 30, 56, whereas 37003 has 56, 43, 44, 55, 58, 62.
        _equipments_wear_cls.Add(42003, new _unit_of_equipments_wear_cls(42, 42003, 3, new int[] { 39, 38, 36, 31, 30, 56}));
        _equipments_wear_cls.Add(42004, new _unit_of_equipments_wear_cls(42, 42004, 4, new int[] { 31, 38, 36, 57, 54, 71}));
        _equipments_wear_cls.Add(42005, new _unit_of_equipments_wear_cls(42, 42005, 5, new int[] { 68, 54, 36, 57, 59, 67}));
        _equipments_wear_cls.Add(42006, new _unit_of_equipments_wear_cls(42, 42006, 6, new int[] { 87, 53, 67, 57, 58, 32}));
        _equipments_wear_cls.Add(42007, new _unit_of_equipments_wear_cls(42, 42007, 7, new int[] { 66, 54, 90, 87, 68, 32}));
        _equipments_wear_cls.Add(42008, new _unit_of_equipments_wear_cls(42, 42008, 8, new int[] { 63, 119, 75, 128, 68, 32}));
        // Levels 6 through 9 of group 42 end in 32, the same as the same levels in groups 37, 39
        // and 43.
        _equipments_wear_cls.Add(42009, new _unit_of_equipments_wear_cls(42, 42009, 9, new int[] { 125, 127, 68, 54, 68, 32}));
        // From level 10, group 42 rejoins groups 37, 39 and 43 with identical level-10 and
        // level-11 rows.
        _equipments_wear_cls.Add(42010, new _unit_of_equipments_wear_cls(42, 42010, 10, new int[] { 154, 136, 132, 158, 135, 148}));
        _equipments_wear_cls.Add(42011, new _unit_of_equipments_wear_cls(42, 42011, 11, new int[] { 163, 136, 132, 158, 135, 168}));
        // Group 43 repeats group 39 row for row. Editing either group's balance means updating the
        // other by hand if they must stay equal.
        _equipments_wear_cls.Add(43000, new _unit_of_equipments_wear_cls(43, 43000, 0, new int[] { 23, 117, 27, 22, 13, 22}));
        _equipments_wear_cls.Add(43001, new _unit_of_equipments_wear_cls(43, 43001, 1, new int[] { 113, 42, 15, 16, 26, 14}));
        _equipments_wear_cls.Add(43002, new _unit_of_equipments_wear_cls(43, 43002, 2, new int[] { 26, 48, 104, 15, 30, 106}));
        _equipments_wear_cls.Add(43003, new _unit_of_equipments_wear_cls(43, 43003, 3, new int[] { 56, 43, 44, 55, 58, 62}));
        _equipments_wear_cls.Add(43004, new _unit_of_equipments_wear_cls(43, 43004, 4, new int[] { 72, 38, 36, 57, 61, 71}));
        _equipments_wear_cls.Add(43005, new _unit_of_equipments_wear_cls(43, 43005, 5, new int[] { 47, 54, 36, 57, 59, 67}));
        _equipments_wear_cls.Add(43006, new _unit_of_equipments_wear_cls(43, 43006, 6, new int[] { 66, 53, 67, 57, 58, 32}));
        _equipments_wear_cls.Add(43007, new _unit_of_equipments_wear_cls(43, 43007, 7, new int[] { 125, 54, 64, 60, 120, 32}));
        _equipments_wear_cls.Add(43008, new _unit_of_equipments_wear_cls(43, 43008, 8, new int[] { 63, 119, 122, 128, 97, 32}));
        _equipments_wear_cls.Add(43009, new _unit_of_equipments_wear_cls(43, 43009, 9, new int[] { 138, 142, 121, 54, 133, 32}));
        _equipments_wear_cls.Add(43010, new _unit_of_equipments_wear_cls(43, 43010, 10, new int[] { 154, 136, 132, 158, 135, 148}));
        _equipments_wear_cls.Add(43011, new _unit_of_equipments_wear_cls(43, 43011, 11, new int[] { 163, 136, 132, 158, 135, 168}));
        // Group 44 repeats group 36 exactly, including the 86 to 164 jump in the fourth value
        // between levels 10 and 11.
        _equipments_wear_cls.Add(44000, new _unit_of_equipments_wear_cls(44, 44000, 0, new int[] { 23, 5, 117, 27, 21, 21}));
        _equipments_wear_cls.Add(44001, new _unit_of_equipments_wear_cls(44, 44001, 1, new int[] { 41, 1, 113, 15, 41, 25}));
        _equipments_wear_cls.Add(44002, new _unit_of_equipments_wear_cls(44, 44002, 2, new int[] { 25, 29, 12, 15, 7, 45}));
        _equipments_wear_cls.Add(44003, new _unit_of_equipments_wear_cls(44, 44003, 3, new int[] { 82, 79, 45, 33, 80, 94}));
        _equipments_wear_cls.Add(44004, new _unit_of_equipments_wear_cls(44, 44004, 4, new int[] { 31, 102, 96, 35, 82, 94}));
        _equipments_wear_cls.Add(44005, new _unit_of_equipments_wear_cls(44, 44005, 5, new int[] { 73, 80, 65, 32, 99, 90}));
        _equipments_wear_cls.Add(44006, new _unit_of_equipments_wear_cls(44, 44006, 6, new int[] { 96, 63, 87, 32, 90, 89}));
        _equipments_wear_cls.Add(44007, new _unit_of_equipments_wear_cls(44, 44007, 7, new int[] { 77, 64, 76, 32, 131, 87}));
        _equipments_wear_cls.Add(44008, new _unit_of_equipments_wear_cls(44, 44008, 8, new int[] { 75, 68, 127, 32, 87, 81}));
        _equipments_wear_cls.Add(44009, new _unit_of_equipments_wear_cls(44, 44009, 9, new int[] { 140, 86, 87, 32, 139, 136}));
        _equipments_wear_cls.Add(44010, new _unit_of_equipments_wear_cls(44, 44010, 10, new int[] { 154, 144, 159, 86, 136, 146}));
        _equipments_wear_cls.Add(44011, new _unit_of_equipments_wear_cls(44, 44011, 11, new int[] { 163, 144, 159, 164, 136, 166}));
        // Group 45 repeats group 42 exactly, down to the level-11 row.
        _equipments_wear_cls.Add(45000, new _unit_of_equipments_wear_cls(45, 45000, 0, new int[] { 23, 117, 27, 22, 27, 22}));
        _equipments_wear_cls.Add(45001, new _unit_of_equipments_wear_cls(45, 45001, 1, new int[] { 113, 42, 15, 42, 26, 30}));
        _equipments_wear_cls.Add(45002, new _unit_of_equipments_wear_cls(45, 45002, 2, new int[] { 26, 30, 104, 15, 30, 28}));
        _equipments_wear_cls.Add(45003, new _unit_of_equipments_wear_cls(45, 45003, 3, new int[] { 39, 38, 36, 31, 30, 56}));
        _equipments_wear_cls.Add(45004, new _unit_of_equipments_wear_cls(45, 45004, 4, new int[] { 31, 38, 36, 57, 54, 71}));
        _equipments_wear_cls.Add(45005, new _unit_of_equipments_wear_cls(45, 45005, 5, new int[] { 68, 54, 36, 57, 59, 67}));
        _equipments_wear_cls.Add(45006, new _unit_of_equipments_wear_cls(45, 45006, 6, new int[] { 87, 53, 67, 57, 58, 32}));
        _equipments_wear_cls.Add(45007, new _unit_of_equipments_wear_cls(45, 45007, 7, new int[] { 66, 54, 90, 87, 68, 32}));
        _equipments_wear_cls.Add(45008, new _unit_of_equipments_wear_cls(45, 45008, 8, new int[] { 63, 119, 75, 128, 68, 32}));
        _equipments_wear_cls.Add(45009, new _unit_of_equipments_wear_cls(45, 45009, 9, new int[] { 125, 127, 68, 54, 68, 32}));
        _equipments_wear_cls.Add(45010, new _unit_of_equipments_wear_cls(45, 45010, 10, new int[] { 154, 136, 132, 158, 135, 148}));
        // This is the last row added here, so after the method returns the table holds every key
        // from 34004 to 34011 and from 35000 to 45011 added by this method.
        _equipments_wear_cls.Add(45011, new _unit_of_equipments_wear_cls(45, 45011, 11, new int[] { 163, 136, 132, 158, 135, 168}));
    }
}
