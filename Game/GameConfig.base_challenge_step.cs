public partial class GameConfig {
    /// <summary>
    /// Fills the static _base_challenge_step table from literal data and replaces whatever table
    /// the field held before. The optional GameConfigLogFun callback is told first. Then a
    /// pre-sized Dictionary keyed by boxed int stage ids gets one _unit_of_base_challenge_step per
    /// stage, built by a thirteen-argument constructor whose fifth argument repeats the key. Rows
    /// take three shapes: fixed-position rows fill the sixth and seventh arrays, timed-wave rows
    /// fill the second to fourth arrays and the last three, and relay rows fill all of those.
    /// Arrays read together by index must keep equal lengths.
    /// </summary>
    private static void init_base_challenge_step() {
        // The callback is optional, so when GameConfigLogFun is null loading goes on with no
        // message. The text is built by concatenation with a tab separator. The number after mount
        // is a literal inside the string, not a count of the rows below, so adding or removing a
        // row leaves the message unchanged unless it is edited by hand.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge_step\t" + "mount : 162");
        // The new dictionary is assigned before any Add, so a second call throws away the old
        // table instead of colliding with its keys. The capacity of 194 is above the 158 rows
        // added below, so the dictionary never grows while loading. Keys are typed object, so a
        // lookup must pass a boxed int. A boxed long or short with the same numeric value is
        // unequal under Int32.Equals and misses the row.
        _base_challenge_step = new System.Collections.Generic.Dictionary<object, _unit_of_base_challenge_step>(194);
        // Argument order, traced on stage 20001: first 0; second, third and fourth empty; fifth
        // 20001, the key again; sixth {10001, 10031}; seventh the two player_start_pos points;
        // eighth empty; ninth 111; tenth the master_dynamic_fight point; eleventh to thirteenth
        // empty. The sixth array pairs by index with the seventh, so 10001 goes with (-11, -0.5,
        // -6) and 10031 with (-12, -0.5, 31). Dictionary.Add throws ArgumentException on a
        // repeated key, so each stage id may appear only once in this method.
        _base_challenge_step.Add((object)20001, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20001, new int[]{10001, 10031}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Differs from 20001 only in the key, the fifth argument and the sixth array, whose two
        // ids each go up by one to 10002 and 10032. The seventh array is unchanged, so an index
        // lookup still sends the first id to (-11, -0.5, -6) and the second to (-12, -0.5, 31).
        _base_challenge_step.Add((object)20002, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20002, new int[]{10002, 10032}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // In every 20xxx row from 20001 to 20029 whose first argument is 0, the second id equals
        // the first plus 30. Here 10003 + 30 = 10033, and at 20029 the pair is 10029 and 10029 +
        // 30 = 10059. A new row in this range keeps the block's numbering only if it keeps that
        // offset.
        _base_challenge_step.Add((object)20003, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20003, new int[]{10003, 10033}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Each stage id is its own key, so nothing links 20004 to 21004 or 22004. All three rows
        // start their sixth array with 10004, yet each is looked up on its own, and editing one
        // row's literals changes none of the others.
        _base_challenge_step.Add((object)20004, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20004, new int[]{10004, 10034}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The first row with a nonzero first argument, 10201, which equals the only entry of its
        // sixth array. Rows like this keep one point, (-11, -0.5, -6), so the sixth and seventh
        // arrays both have length one. The shape comes back at every key divisible by five in the
        // 20xxx, 21xxx and 22xxx blocks. Only 22040 differs: after the matching id it adds two
        // more ids and two more points.
        _base_challenge_step.Add((object)20005, new _unit_of_base_challenge_step(10201, new int[]{},
         new int[]{}, new float[][]{}, 20005, new int[]{10201}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Numbering picks up again after 20005 with ids built from the key's last two digits,
        // 10006 and 10036. No row in the table uses 10005 or 10035, because the slot for key 20005
        // is a single-id row drawing from the 102xx range.
        _base_challenge_step.Add((object)20006, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20006, new int[]{10006, 10036}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Every row builds its own arrays with new, so identical literals in 20007 and 20008 are
        // separate array objects when they reach the constructor. Changing an element of one row's
        // point array at run time does not reach another row's array.
        _base_challenge_step.Add((object)20007, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20007, new int[]{10007, 10037}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The f suffix is needed on every literal because the arrays are float[]. A bare literal
        // such as -0.5 is a double, which does not convert implicitly to float, so the initializer
        // would not compile without it.
        _base_challenge_step.Add((object)20008, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20008, new int[]{10008, 10038}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Ends the second run of four zero-first-argument rows. The block repeats four such rows
        // followed by one single-id row, so keys ending in 1 to 4 and 6 to 9 hold two ids and two
        // points, and keys divisible by five hold one of each.
        _base_challenge_step.Add((object)20009, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20009, new int[]{10009, 10039}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Second single-id row, holding 10202. Across 20005 to 20030 the first argument rises by
        // one for every five keys, so 20010 gives 10202 and 20030 gives 10206.
        _base_challenge_step.Add((object)20010, new _unit_of_base_challenge_step(10202, new int[]{},
         new int[]{}, new float[][]{}, 20010, new int[]{10202}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Numbering picks up again from the key's last two digits: 20011 gives 10011 and 10041.
        // The ids skip 10010 and 10040 just as they skipped 10005 and 10035, because the slot
        // before is a single-id row.
        _base_challenge_step.Add((object)20011, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20011, new int[]{10011, 10041}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 10012 and 10042 follow the plus-30 rule. The ninth argument, 111, is the same in all 120
        // rows of the 20xxx, 21xxx and 22xxx blocks, and so is the master_dynamic_fight point
        // (-11.4, -0.5, 7).
        _base_challenge_step.Add((object)20012, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20012, new int[]{10012, 10042}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The y component -0.5 is shared by every point in the 20xxx, 21xxx and 22xxx blocks, both
        // player_start_pos and master_dynamic_fight. In the 702xx rows the player_start_pos y
        // varies with the location: 2.7, 7.0 or -0.2.
        _base_challenge_step.Add((object)20013, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20013, new int[]{10013, 10043}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 10014 and 10044 are two below 20016's ids 10016 and 10046, because the single-id row at
        // 20015 takes 10203 rather than 10015.
        _base_challenge_step.Add((object)20014, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20014, new int[]{10014, 10044}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The single-id series follows (key − 20000) / 5 + 10200. For 20015 that is 15 / 5 + 10200
        // = 10203, matching both the first argument and the sole sixth-array id.
        _base_challenge_step.Add((object)20015, new _unit_of_base_challenge_step(10203, new int[]{},
         new int[]{}, new float[][]{}, 20015, new int[]{10203}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20016, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20016, new int[]{10016, 10046}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20017, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20017, new int[]{10017, 10047}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20018, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20018, new int[]{10018, 10048}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20019, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20019, new int[]{10019, 10049}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // (20020 − 20000) / 5 + 10200 = 10204. The one point a single-id row keeps is the first
        // point of the two-id rows, so in this block (-12, -0.5, 31) is only used where two ids
        // are present.
        _base_challenge_step.Add((object)20020, new _unit_of_base_challenge_step(10204, new int[]{},
         new int[]{}, new float[][]{}, 20020, new int[]{10204}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20021, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20021, new int[]{10021, 10051}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20022, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20022, new int[]{10022, 10052}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20023, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20023, new int[]{10023, 10053}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20024, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20024, new int[]{10024, 10054}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 25 / 5 + 10200 = 10205, again written both as the first argument and as the only id, so
        // the two must change together for the row to keep the shape of its neighbours.
        _base_challenge_step.Add((object)20025, new _unit_of_base_challenge_step(10205, new int[]{},
         new int[]{}, new float[][]{}, 20025, new int[]{10205}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20026, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20026, new int[]{10026, 10056}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20027, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20027, new int[]{10027, 10057}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20028, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20028, new int[]{10028, 10058}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20029, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20029, new int[]{10029, 10059}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The last value the formula gives, 30 / 5 + 10200 = 10206. The series stops here: 20035
        // takes 10237, not 10207.
        _base_challenge_step.Add((object)20030, new _unit_of_base_challenge_step(10206, new int[]{},
         new int[]{}, new float[][]{}, 20030, new int[]{10206}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // From 20031 the sixth array moves to another range: 10121 and 10131, ten apart instead of
        // thirty. The last digit follows the key, so 20034 holds 10124 and 10134. The two points
        // do not change.
        _base_challenge_step.Add((object)20031, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20031, new int[]{10121, 10131}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20032, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20032, new int[]{10122, 10132}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20033, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20033, new int[]{10123, 10133}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20034, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20034, new int[]{10124, 10134}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Single-id row with 10237, outside the 10201 to 10206 series. It shares the one-point
        // shape: sixth array {10237}, seventh array one point.
        _base_challenge_step.Add((object)20035, new _unit_of_base_challenge_step(10237, new int[]{},
         new int[]{}, new float[][]{}, 20035, new int[]{10237}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The ten-apart pattern picks up again at 10126 and 10136. No row in the table holds 10125
        // or 10135, since the slot for key 20035 is a single-id row.
        _base_challenge_step.Add((object)20036, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20036, new int[]{10126, 10136}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20037, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20037, new int[]{10127, 10137}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20038, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20038, new int[]{10128, 10138}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)20039, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 20039, new int[]{10129, 10139}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Last 20xxx row. Its id 10238 is one above 20035's 10237. The single-id rows at 21035 and
        // 21040 go on with 10239 and 10240, and those at 22035 and 22040 with 10241 and 10242.
        _base_challenge_step.Add((object)20040, new _unit_of_base_challenge_step(10238, new int[]{},
         new int[]{}, new float[][]{}, 20040, new int[]{10238}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Each 21xxx row with first argument 0 has three ids and three points in matching order:
        // 10001 goes with (-11, -0.5, -6), 10031 with (6, -0.5, 3.4) and 10061 with (-31, -0.5,
        // 3). The second point differs from the 20xxx block, so id 10031 sits at (-12, -0.5, 31)
        // in 20001 but at (6, -0.5, 3.4) here. A position picked by index depends on the row.
        _base_challenge_step.Add((object)21001, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21001, new int[]{10001, 10031, 10061}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The ids in 21001 to 21029 are n, n + 30 and n + 60, with n = 10000 plus the key's last
        // two digits. Here n = 10002 gives 10002, 10032 and 10062, and at 21029 it gives 10029,
        // 10059 and 10089.
        _base_challenge_step.Add((object)21002, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21002, new int[]{10002, 10032, 10062}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21003, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21003, new int[]{10003, 10033, 10063}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21004, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21004, new int[]{10004, 10034, 10064}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The 21xxx single-id series follows (key − 21000) / 5 + 10212. For 21005 that is 1 +
        // 10212 = 10213, and the series ends at 21030 with 10218.
        _base_challenge_step.Add((object)21005, new _unit_of_base_challenge_step(10213, new int[]{},
         new int[]{}, new float[][]{}, 21005, new int[]{10213}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Three ids here and three points. If the id array were longer than the point array, the
        // last id would have no point at its index, so the two lists are grown together.
        _base_challenge_step.Add((object)21006, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21006, new int[]{10006, 10036, 10066}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21007, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21007, new int[]{10007, 10037, 10067}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21008, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21008, new int[]{10008, 10038, 10068}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21009, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21009, new int[]{10009, 10039, 10069}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // (21010 − 21000) / 5 + 10212 = 10214. A single-id row has only one point, so reading
        // index 1 or 2 of its seventh array would throw IndexOutOfRangeException. The point count
        // has to be taken from the row itself.
        _base_challenge_step.Add((object)21010, new _unit_of_base_challenge_step(10214, new int[]{},
         new int[]{}, new float[][]{}, 21010, new int[]{10214}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // n = 10011 gives 10011, 10041 and 10071. Like the 20xxx block, ids ending in 10, 40 and
        // 70 appear in no 21xxx row, because 21010 is a single-id row.
        _base_challenge_step.Add((object)21011, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21011, new int[]{10011, 10041, 10071}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21012, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21012, new int[]{10012, 10042, 10072}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21013, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21013, new int[]{10013, 10043, 10073}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21014, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21014, new int[]{10014, 10044, 10074}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 15 / 5 + 10212 = 10215, written once as the first argument and once as the sole id.
        _base_challenge_step.Add((object)21015, new _unit_of_base_challenge_step(10215, new int[]{},
         new int[]{}, new float[][]{}, 21015, new int[]{10215}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21016, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21016, new int[]{10016, 10046, 10076}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21017, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21017, new int[]{10017, 10047, 10077}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21018, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21018, new int[]{10018, 10048, 10078}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21019, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21019, new int[]{10019, 10049, 10079}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 20 / 5 + 10212 = 10216. The kept point is (-11, -0.5, -6), the first point of the
        // three-id rows.
        _base_challenge_step.Add((object)21020, new _unit_of_base_challenge_step(10216, new int[]{},
         new int[]{}, new float[][]{}, 21020, new int[]{10216}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21021, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21021, new int[]{10021, 10051, 10081}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21022, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21022, new int[]{10022, 10052, 10082}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21023, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21023, new int[]{10023, 10053, 10083}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21024, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21024, new int[]{10024, 10054, 10084}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 25 / 5 + 10212 = 10217.
        _base_challenge_step.Add((object)21025, new _unit_of_base_challenge_step(10217, new int[]{},
         new int[]{}, new float[][]{}, 21025, new int[]{10217}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21026, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21026, new int[]{10026, 10056, 10086}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21027, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21027, new int[]{10027, 10057, 10087}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21028, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21028, new int[]{10028, 10058, 10088}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21029, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21029, new int[]{10029, 10059, 10089}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 30 / 5 + 10212 = 10218, the last value of the 21xxx series. 21035 and 21040 use 10239
        // and 10240 instead.
        _base_challenge_step.Add((object)21030, new _unit_of_base_challenge_step(10218, new int[]{},
         new int[]{}, new float[][]{}, 21030, new int[]{10218}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Like 20031, the ids move to the 101xx range ten apart: 10121, 10131 and 10141. They pair
        // in order with (-11, -0.5, -6), (6, -0.5, 3.4) and (-31, -0.5, 3).
        _base_challenge_step.Add((object)21031, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21031, new int[]{10121, 10131, 10141}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21032, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21032, new int[]{10122, 10132, 10142}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21033, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21033, new int[]{10123, 10133, 10143}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21034, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21034, new int[]{10124, 10134, 10144}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Single-id row with 10239, one above 20040's 10238.
        _base_challenge_step.Add((object)21035, new _unit_of_base_challenge_step(10239, new int[]{},
         new int[]{}, new float[][]{}, 21035, new int[]{10239}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21036, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21036, new int[]{10126, 10136, 10146}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21037, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21037, new int[]{10127, 10137, 10147}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21038, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21038, new int[]{10128, 10138, 10148}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)21039, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 21039, new int[]{10129, 10139, 10149}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Last 21xxx row, holding 10240. The 22xxx block then starts again from 10001 with four
        // ids.
        _base_challenge_step.Add((object)21040, new _unit_of_base_challenge_step(10240, new int[]{},
         new int[]{}, new float[][]{}, 21040, new int[]{10240}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Four ids pair in order with four points: 10001 with (-11, -0.5, -6), 10031 with (-12,
        // -0.5, 31), 10061 with (6, -0.5, 3.4) and 10091 with (-31, -0.5, 3). This order differs
        // from the 21xxx block, where (6, -0.5, 3.4) was second.
        _base_challenge_step.Add((object)22001, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22001, new int[]{10001, 10031, 10061, 10091}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The ids are n, n + 30, n + 60 and n + 90 with n = 10002, giving 10002, 10032, 10062 and
        // 10092. Every four-id row keeps the same point order, so the fourth id always lines up
        // with (-31, -0.5, 3).
        _base_challenge_step.Add((object)22002, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22002, new int[]{10002, 10032, 10062, 10092}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22003, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22003, new int[]{10003, 10033, 10063, 10093}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22004, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22004, new int[]{10004, 10034, 10064, 10094}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The 22xxx single-id series follows (key − 22000) / 5 + 10224. For 22005 that is 1 +
        // 10224 = 10225.
        _base_challenge_step.Add((object)22005, new _unit_of_base_challenge_step(10225, new int[]{},
         new int[]{}, new float[][]{}, 22005, new int[]{10225}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22006, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22006, new int[]{10006, 10036, 10066, 10096}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22007, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22007, new int[]{10007, 10037, 10067, 10097}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22008, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22008, new int[]{10008, 10038, 10068, 10098}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22009, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22009, new int[]{10009, 10039, 10069, 10099}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22010, new _unit_of_base_challenge_step(10226, new int[]{},
         new int[]{}, new float[][]{}, 22010, new int[]{10226}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // n = 10011 gives 10011, 10041, 10071 and 10011 + 90 = 10101. The fourth id crosses into
        // the 101xx range only because of the plus-90 step.
        _base_challenge_step.Add((object)22011, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22011, new int[]{10011, 10041, 10071, 10101}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22012, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22012, new int[]{10012, 10042, 10072, 10102}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22013, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22013, new int[]{10013, 10043, 10073, 10103}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22014, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22014, new int[]{10014, 10044, 10074, 10104}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 15 / 5 + 10224 = 10227.
        _base_challenge_step.Add((object)22015, new _unit_of_base_challenge_step(10227, new int[]{},
         new int[]{}, new float[][]{}, 22015, new int[]{10227}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22016, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22016, new int[]{10016, 10046, 10076, 10106}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22017, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22017, new int[]{10017, 10047, 10077, 10107}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22018, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22018, new int[]{10018, 10048, 10078, 10108}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22019, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22019, new int[]{10019, 10049, 10079, 10109}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 20 / 5 + 10224 = 10228.
        _base_challenge_step.Add((object)22020, new _unit_of_base_challenge_step(10228, new int[]{},
         new int[]{}, new float[][]{}, 22020, new int[]{10228}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22021, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22021, new int[]{10021, 10051, 10081, 10111}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22022, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22022, new int[]{10022, 10052, 10082, 10112}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22023, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22023, new int[]{10023, 10053, 10083, 10113}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22024, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22024, new int[]{10024, 10054, 10084, 10114}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 25 / 5 + 10224 = 10229.
        _base_challenge_step.Add((object)22025, new _unit_of_base_challenge_step(10229, new int[]{},
         new int[]{}, new float[][]{}, 22025, new int[]{10229}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22026, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22026, new int[]{10026, 10056, 10086, 10116}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22027, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22027, new int[]{10027, 10057, 10087, 10117}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22028, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22028, new int[]{10028, 10058, 10088, 10118}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22029, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22029, new int[]{10029, 10059, 10089, 10119}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // 30 / 5 + 10224 = 10230, the last value of the 22xxx series.
        _base_challenge_step.Add((object)22030, new _unit_of_base_challenge_step(10230, new int[]{},
         new int[]{}, new float[][]{}, 22030, new int[]{10230}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Ten-apart ids again, now four of them: 10121, 10131, 10141 and 10151, paired with the
        // four points in the 22001 order.
        _base_challenge_step.Add((object)22031, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22031, new int[]{10121, 10131, 10141, 10151}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22032, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22032, new int[]{10122, 10132, 10142, 10152}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22033, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22033, new int[]{10123, 10133, 10143, 10153}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22034, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22034, new int[]{10124, 10134, 10144, 10154}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Single-id row with 10241, one above 21040's 10240.
        _base_challenge_step.Add((object)22035, new _unit_of_base_challenge_step(10241, new int[]{},
         new int[]{}, new float[][]{}, 22035, new int[]{10241}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22036, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22036, new int[]{10126, 10136, 10146, 10156}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22037, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22037, new int[]{10127, 10137, 10147, 10157}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        _base_challenge_step.Add((object)22038, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22038, new int[]{10128, 10138, 10148, 10158}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Ids 10129, 10139, 10149 and 10159. The last two come back in 22040 with the same points,
        // (6, -0.5, 3.4) and (-31, -0.5, 3).
        _base_challenge_step.Add((object)22039, new _unit_of_base_challenge_step(0, new int[]{},
         new int[]{}, new float[][]{}, 22039, new int[]{10129, 10139, 10149, 10159}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{-12.0f,-0.5f,31.0f} // player_start_pos
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // The only row whose first argument is nonzero and whose sixth array holds more than one
        // id. The first argument 10242 equals the first id, and 10149 and 10159 follow. The three
        // points skip (-12, -0.5, 31), so 10242 gets (-11, -0.5, -6), 10149 gets (6, -0.5, 3.4)
        // and 10159 gets (-31, -0.5, 3), the same points those two ids have in 22039.
        _base_challenge_step.Add((object)22040, new _unit_of_base_challenge_step(10242, new int[]{},
         new int[]{}, new float[][]{}, 22040, new int[]{10242,10149,10159}, new float[][]{new float[]{-11.0f,-0.5f,-6.0f} // player_start_pos 
         ,new float[]{6.0f,-0.5f,3.4f} // player_start_pos
         ,new float[]{-31.0f,-0.5f,3.0f} // player_start_pos
        }, new int[]{}, 111, new float[]{-11.4f,-0.5f,7.0f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Timed-wave shape. The second array {16401, 16402, 16403, 16404}, the third {15, 15, 15,
        // 15} and the fourth's four start_pos points line up by index. The sixth to eighth arrays
        // are empty, the ninth argument is 9996 and target_pos is tenth. The last three arrays
        // each hold fifteen entries read by shared index: entry 0 is 16401 at 3000 from (0.5, 1,
        // -15), entry 4 is 16405 at 15000 from (0.85, 1, 19), and entry 5 wraps back to 16401 at
        // 18000.
        _base_challenge_step.Add((object)70100, new _unit_of_base_challenge_step(0, new int[]{16401,16402,16403,16404}
        , new int[]{15,15,15,15}, new float[][]{new float[]{0.5f,1.0f,-15.0f} // start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // start_pos
        ,new float[]{0.56f,1.0f,0.0f} // start_pos
        ,new float[]{7.5f,1.0f,8.6f} // start_pos
        }
        , 70100,new int[]{},new float[][]{}, new int[]{}
        , 9996, new float[]{0.76f,1.0f,-26.5f} // target_pos
        , new int[]{16401,16402,16403,16404,16405,16401,16402,16403,16404,16405,16401,16402,16403,16404,16405}, new int[]{3000,6000,9000,12000,15000,18000,21000,24000,27000,30000,33000,36000,39000,42000,45000}
        , new float[][]{new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        }));
        // Same layout as 70100, with ids in the 160xx range. The fifth id, 16005, appears only in
        // the wave list, since the second array holds just the first four ids. Its four start_pos
        // points are the first four moster_start_pos points, so only the wave entries use (0.85,
        // 1, 19).
        _base_challenge_step.Add((object)70110, new _unit_of_base_challenge_step(0, new int[]{16001,16002,16003,16004}
        , new int[]{15,15,15,15}, new float[][]{new float[]{0.5f,1.0f,-15.0f} // start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // start_pos
        ,new float[]{0.56f,1.0f,0.0f} // start_pos
        ,new float[]{7.5f,1.0f,8.6f} // start_pos
        }
        , 70110,new int[]{},new float[][]{}, new int[]{}
        , 9996, new float[]{0.76f,1.0f,-26.5f} // target_pos
        , new int[]{16001,16002,16003,16004,16005,16001,16002,16003,16004,16005,16001,16002,16003,16004,16005}, new int[]{3000,6000,9000,12000,15000,18000,21000,24000,27000,30000,33000,36000,39000,42000,45000}
        , new float[][]{new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        }));
        // The twelfth array holds 3000 × (i + 1) for index i, so its fifteen values run from 3000
        // to 45000 in steps of 3000. Entry 7 is 16103 at 24000 from (0.56, 1, 0). It is the second
        // 16103 in the list, because the five ids repeat three times.
        _base_challenge_step.Add((object)70120, new _unit_of_base_challenge_step(0, new int[]{16101,16102,16103,16104}
        , new int[]{15,15,15,15}, new float[][]{new float[]{0.5f,1.0f,-15.0f} // start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // start_pos
        ,new float[]{0.56f,1.0f,0.0f} // start_pos
        ,new float[]{7.5f,1.0f,8.6f} // start_pos
        }
        , 70120,new int[]{},new float[][]{}, new int[]{}
        , 9996, new float[]{0.76f,1.0f,-26.5f} // target_pos
        , new int[]{16101,16102,16103,16104,16105,16101,16102,16103,16104,16105,16101,16102,16103,16104,16105}, new int[]{3000,6000,9000,12000,15000,18000,21000,24000,27000,30000,33000,36000,39000,42000,45000}
        , new float[][]{new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        }));
        // The wave ids follow the key only partly: 70110 to 70140 use 160xx to 163xx in order, but
        // 70100 uses 164xx and 70150 uses 165xx, so a row's id range cannot be worked out from its
        // key.
        _base_challenge_step.Add((object)70130, new _unit_of_base_challenge_step(0, new int[]{16201,16202,16203,16204}
        , new int[]{15,15,15,15}, new float[][]{new float[]{0.5f,1.0f,-15.0f} // start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // start_pos
        ,new float[]{0.56f,1.0f,0.0f} // start_pos
        ,new float[]{7.5f,1.0f,8.6f} // start_pos
        }
        , 70130,new int[]{},new float[][]{}, new int[]{}
        , 9996, new float[]{0.76f,1.0f,-26.5f} // target_pos
        , new int[]{16201,16202,16203,16204,16205,16201,16202,16203,16204,16205,16201,16202,16203,16204,16205}, new int[]{3000,6000,9000,12000,15000,18000,21000,24000,27000,30000,33000,36000,39000,42000,45000}
        , new float[][]{new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        }));
        // The fifteen moster_start_pos points repeat the same five points three times, in step
        // with the five repeating ids. Each id therefore always starts from the same point: 16304
        // from (7.5, 1, 8.6) at 12000, 27000 and 42000.
        _base_challenge_step.Add((object)70140, new _unit_of_base_challenge_step(0, new int[]{16301,16302,16303,16304}
        , new int[]{15,15,15,15}, new float[][]{new float[]{0.5f,1.0f,-15.0f} // start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // start_pos
        ,new float[]{0.56f,1.0f,0.0f} // start_pos
        ,new float[]{7.5f,1.0f,8.6f} // start_pos
        }
        , 70140,new int[]{},new float[][]{}, new int[]{}
        , 9996, new float[]{0.76f,1.0f,-26.5f} // target_pos
        , new int[]{16301,16302,16303,16304,16305,16301,16302,16303,16304,16305,16301,16302,16303,16304,16305}, new int[]{3000,6000,9000,12000,15000,18000,21000,24000,27000,30000,33000,36000,39000,42000,45000}
        , new float[][]{new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        }));
        // Last timed-wave row. Its target_pos (0.76, 1, -26.5) and ninth value 9996 match every
        // other wave row. The ninth value does not fix the tenth point, since 70212 pairs 9996
        // with (13, 0.2, 0.16).
        _base_challenge_step.Add((object)70150, new _unit_of_base_challenge_step(0, new int[]{16501,16502,16503,16504}
        , new int[]{15,15,15,15}, new float[][]{new float[]{0.5f,1.0f,-15.0f} // start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // start_pos
        ,new float[]{0.56f,1.0f,0.0f} // start_pos
        ,new float[]{7.5f,1.0f,8.6f} // start_pos
        }
        , 70150,new int[]{},new float[][]{}, new int[]{}
        , 9996, new float[]{0.76f,1.0f,-26.5f} // target_pos
        , new int[]{16501,16502,16503,16504,16505,16501,16502,16503,16504,16505,16501,16502,16503,16504,16505}, new int[]{3000,6000,9000,12000,15000,18000,21000,24000,27000,30000,33000,36000,39000,42000,45000}
        , new float[][]{new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        ,new float[]{0.5f,1.0f,-15.0f} // moster_start_pos
        ,new float[]{-6.0f,1.0f,0.65f} // moster_start_pos
        ,new float[]{0.56f,1.0f,0.0f} // moster_start_pos
        ,new float[]{7.5f,1.0f,8.6f} // moster_start_pos
        ,new float[]{0.85f,1.0f,19.0f} // moster_start_pos
        }));
        // Keys 70210 to 70245 have the form 702XY, with X from 1 to 4 and Y from 0 to 5, and are
        // added grouped by Y. The first argument, also the only id, is 17000 + 100·(X − 1) + 10·Y
        // + 1. 70210 gives 17001, and 70231 gives 17000 + 200 + 10 + 1 = 17211.
        _base_challenge_step.Add((object)70210, new _unit_of_base_challenge_step(17001, new int[]{},
         new int[]{}, new float[][]{}, 70210, new int[]{17001}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 2, Y = 0: 17000 + 100 + 0 + 1 = 17101. Y = 0 rows share the ninth value 93, the
        // player_start_pos (-19, 2.7, -7.5) and the master_dynamic_fight point (-5.1, 2.7, -6.9).
        _base_challenge_step.Add((object)70220, new _unit_of_base_challenge_step(17101, new int[]{},
         new int[]{}, new float[][]{}, 70220, new int[]{17101}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 3, Y = 0: 17000 + 200 + 1 = 17201, with the same location data as 70210.
        _base_challenge_step.Add((object)70230, new _unit_of_base_challenge_step(17201, new int[]{},
         new int[]{}, new float[][]{}, 70230, new int[]{17201}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 4, Y = 0: 17000 + 300 + 1 = 17301. It closes the Y = 0 group before keys with Y = 1
        // follow.
        _base_challenge_step.Add((object)70240, new _unit_of_base_challenge_step(17301, new int[]{},
         new int[]{}, new float[][]{}, 70240, new int[]{17301}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Keys here are not added in numeric order: 70240 comes before 70211, and the relay rows
        // run 70311, 70321, and so on. Code that needs stages sorted must sort the keys itself.
        // The location repeats in threes over Y: 0 and 3 use 93, 1 and 4 use 124 with (-33.5, 7,
        // 28.5) and (-13.6, 7, 28.6), and 2 and 5 use 9996.
        _base_challenge_step.Add((object)70211, new _unit_of_base_challenge_step(17011, new int[]{},
         new int[]{}, new float[][]{}, 70211, new int[]{17011}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 2, Y = 1: 17000 + 100 + 10 + 1 = 17111, with the Y = 1 location data.
        _base_challenge_step.Add((object)70221, new _unit_of_base_challenge_step(17111, new int[]{},
         new int[]{}, new float[][]{}, 70221, new int[]{17111}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 3, Y = 1: 17211, the worked example above.
        _base_challenge_step.Add((object)70231, new _unit_of_base_challenge_step(17211, new int[]{},
         new int[]{}, new float[][]{}, 70231, new int[]{17211}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 4, Y = 1: 17000 + 300 + 10 + 1 = 17311.
        _base_challenge_step.Add((object)70241, new _unit_of_base_challenge_step(17311, new int[]{},
         new int[]{}, new float[][]{}, 70241, new int[]{17311}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Y = 2 uses 9996 with player_start_pos (-12, -0.2, 0.4) and master_dynamic_fight (13,
        // 0.2, 0.16). The y differs between the two points here, -0.2 against 0.2, while the Y = 0
        // and Y = 1 locations use one y for both.
        _base_challenge_step.Add((object)70212, new _unit_of_base_challenge_step(17021, new int[]{},
         new int[]{}, new float[][]{}, 70212, new int[]{17021}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 2, Y = 2: 17000 + 100 + 20 + 1 = 17121.
        _base_challenge_step.Add((object)70222, new _unit_of_base_challenge_step(17121, new int[]{},
         new int[]{}, new float[][]{}, 70222, new int[]{17121}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 3, Y = 2: 17221.
        _base_challenge_step.Add((object)70232, new _unit_of_base_challenge_step(17221, new int[]{},
         new int[]{}, new float[][]{}, 70232, new int[]{17221}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 4, Y = 2: 17321.
        _base_challenge_step.Add((object)70242, new _unit_of_base_challenge_step(17321, new int[]{},
         new int[]{}, new float[][]{}, 70242, new int[]{17321}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Y = 3 has the same location data as Y = 0, namely 93 and the same two points, but its
        // own ids: 17000 + 30 + 1 = 17031.
        _base_challenge_step.Add((object)70213, new _unit_of_base_challenge_step(17031, new int[]{},
         new int[]{}, new float[][]{}, 70213, new int[]{17031}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 2, Y = 3: 17131.
        _base_challenge_step.Add((object)70223, new _unit_of_base_challenge_step(17131, new int[]{},
         new int[]{}, new float[][]{}, 70223, new int[]{17131}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 3, Y = 3: 17231.
        _base_challenge_step.Add((object)70233, new _unit_of_base_challenge_step(17231, new int[]{},
         new int[]{}, new float[][]{}, 70233, new int[]{17231}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 4, Y = 3: 17331.
        _base_challenge_step.Add((object)70243, new _unit_of_base_challenge_step(17331, new int[]{},
         new int[]{}, new float[][]{}, 70243, new int[]{17331}, new float[][]{new float[]{-19.0f,2.7f,-7.5f} // player_start_pos 
        }, new int[]{}, 93, new float[]{-5.1f,2.7f,-6.9f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Y = 4 has the same location data as Y = 1, namely 124 and the same two points. X = 1
        // gives 17041.
        _base_challenge_step.Add((object)70214, new _unit_of_base_challenge_step(17041, new int[]{},
         new int[]{}, new float[][]{}, 70214, new int[]{17041}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 2, Y = 4: 17141.
        _base_challenge_step.Add((object)70224, new _unit_of_base_challenge_step(17141, new int[]{},
         new int[]{}, new float[][]{}, 70224, new int[]{17141}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 3, Y = 4: 17241.
        _base_challenge_step.Add((object)70234, new _unit_of_base_challenge_step(17241, new int[]{},
         new int[]{}, new float[][]{}, 70234, new int[]{17241}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 4, Y = 4: 17341.
        _base_challenge_step.Add((object)70244, new _unit_of_base_challenge_step(17341, new int[]{},
         new int[]{}, new float[][]{}, 70244, new int[]{17341}, new float[][]{new float[]{-33.5f,7.0f,28.5f} // player_start_pos 
        }, new int[]{}, 124, new float[]{-13.6f,7.0f,28.6f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Y = 5 has the same location data as Y = 2. X = 1 gives 17000 + 50 + 1 = 17051.
        _base_challenge_step.Add((object)70215, new _unit_of_base_challenge_step(17051, new int[]{},
         new int[]{}, new float[][]{}, 70215, new int[]{17051}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 2, Y = 5: 17151.
        _base_challenge_step.Add((object)70225, new _unit_of_base_challenge_step(17151, new int[]{},
         new int[]{}, new float[][]{}, 70225, new int[]{17151}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 3, Y = 5: 17251.
        _base_challenge_step.Add((object)70235, new _unit_of_base_challenge_step(17251, new int[]{},
         new int[]{}, new float[][]{}, 70235, new int[]{17251}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // X = 4, Y = 5: 17351, the highest first argument in the 702xx group.
        _base_challenge_step.Add((object)70245, new _unit_of_base_challenge_step(17351, new int[]{},
         new int[]{}, new float[][]{}, 70245, new int[]{17351}, new float[][]{new float[]{-12.0f,-0.2f,0.4f} // player_start_pos 
        }, new int[]{}, 9996, new float[]{13.0f,0.2f,0.16f} // master_dynamic_fight
        , new int[]{}, new int[]{}, new float[][]{}));
        // Relay shape. The second array repeats 19001 twice with the third {1, 2} and two
        // start_pos points. The sixth array {19002 to 19005} pairs with four monster_start_pos
        // points. The last three arrays are read together by index: 19001 at 5000 toward (-11,
        // -0.6, 33), 19001 at 35000 toward (6.5, -0.6, 7.3), and 19004 at 35000 toward (-11, -0.6,
        // 6.8). The last two share 35000, so only their index orders them.
        _base_challenge_step.Add((object)70311, new _unit_of_base_challenge_step(0, new int[]{19001,19001}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70311,new int[]{19002,19003,19004,19005}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19001,19001,19004}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // Keys 703XY, with X from 1 to 4 and Y from 1 to 3, get the second-array id 19000 + 100·(Y
        // − 1) + 5·(X − 1) + 1: here 19006. The sixth array is the next four ids, 19007 to 19010.
        // The third relay id, 19009, is sixth-array index 2, which starts at (6.5, -0.6, 7.3).
        _base_challenge_step.Add((object)70321, new _unit_of_base_challenge_step(0, new int[]{19006,19006}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70321,new int[]{19007,19008,19009,19010}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19006,19006,19009}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 10 + 1 = 19011. The third relay id here is 19012, sixth-array index 0, which
        // starts at (-29, -0.7, 7.3). Which sixth-array id takes the third relay differs from row
        // to row.
        _base_challenge_step.Add((object)70331, new _unit_of_base_challenge_step(0, new int[]{19011,19011}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70331,new int[]{19012,19013,19014,19015}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19011,19011,19012}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 15 + 1 = 19016. The third relay id, 19020, is sixth-array index 3. Its
        // monster_start_pos (-11, -0.6, 6.8) is the same as its relay target, so in this row that
        // entry points back at its own start point.
        _base_challenge_step.Add((object)70341, new _unit_of_base_challenge_step(0, new int[]{19016,19016}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70341,new int[]{19017,19018,19019,19020}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19016,19016,19020}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // Y = 2 moves the ids to 191xx: 19000 + 100 + 1 = 19101. The third relay id, 19105, is
        // sixth-array index 3. The start_pos, monster_start_pos, relay targets, ninth value 111
        // and master_dynamic_fight point (-10, -0.6, 22) are the same as in 70311.
        _base_challenge_step.Add((object)70312, new _unit_of_base_challenge_step(0, new int[]{19101,19101}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70312,new int[]{19102,19103,19104,19105}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19101,19101,19105}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 100 + 5 + 1 = 19106. The third relay id, 19110, is sixth-array index 3, relayed
        // at 35000 toward (-11, -0.6, 6.8).
        _base_challenge_step.Add((object)70322, new _unit_of_base_challenge_step(0, new int[]{19106,19106}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70322,new int[]{19107,19108,19109,19110}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19106,19106,19110}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 100 + 10 + 1 = 19111. The third relay id, 19113, is sixth-array index 1, which
        // starts at (-10, -0.6, -5.4).
        _base_challenge_step.Add((object)70332, new _unit_of_base_challenge_step(0, new int[]{19111,19111}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70332,new int[]{19112,19113,19114,19115}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19111,19111,19113}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 100 + 15 + 1 = 19116. The third relay id, 19119, is sixth-array index 2. The
        // eighth argument is empty in this row, as in every row of the table.
        _base_challenge_step.Add((object)70342, new _unit_of_base_challenge_step(0, new int[]{19116,19116}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70342,new int[]{19117,19118,19119,19120}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19116,19116,19119}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // Y = 3 moves the ids to 192xx: 19000 + 200 + 1 = 19201. The third relay id, 19203, is
        // sixth-array index 1. The two start_pos points are the first two monster_start_pos points
        // in reverse order.
        _base_challenge_step.Add((object)70313, new _unit_of_base_challenge_step(0, new int[]{19201,19201}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70313,new int[]{19202,19203,19204,19205}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19201,19201,19203}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 200 + 5 + 1 = 19206. The third relay id, 19208, is sixth-array index 1.
        _base_challenge_step.Add((object)70323, new _unit_of_base_challenge_step(0, new int[]{19206,19206}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70323,new int[]{19207,19208,19209,19210}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19206,19206,19208}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // 19000 + 200 + 10 + 1 = 19211. The third relay id, 19213, is sixth-array index 1. The
        // relay times stay 5000, 35000 and 35000, as in every relay row.
        _base_challenge_step.Add((object)70333, new _unit_of_base_challenge_step(0, new int[]{19211,19211}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70333,new int[]{19212,19213,19214,19215}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19211,19211,19213}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
        // Last row added: 19000 + 200 + 15 + 1 = 19216. The third relay id, 19217, is sixth-array
        // index 0, while 70341 used index 3. A new relay row must take its third relay id from its
        // own sixth array.
        _base_challenge_step.Add((object)70343, new _unit_of_base_challenge_step(0, new int[]{19216,19216}
        , new int[]{1,2}, new float[][]{new float[]{-10.0f,-0.6f,-5.4f} // start_pos
        ,new float[]{-29.0f,-0.7f,7.3f} // start_pos
        }
        , 70343,new int[]{19217,19218,19219,19220}, new float[][]{new float[]{-29.0f,-0.7f,7.3f} // monster_start_pos
        ,new float[]{-10.0f,-0.6f,-5.4f} // monster_start_pos
        ,new float[]{6.5f,-0.6f,7.3f} // monster_start_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // monster_start_pos
        }, new int[]{}, 111, new float[]{-10.0f,-0.6f,22.0f} // master_dynamic_fight
        , new int[]{19216,19216,19217}, new int[]{5000,35000,35000}
        , new float[][]{new float[]{-11.0f,-0.6f,33.0f} // module_relay_target_pos
        ,new float[]{6.5f,-0.6f,7.3f} // module_relay_target_pos
        ,new float[]{-11.0f,-0.6f,6.8f} // module_relay_target_pos
        }));
    }
}
