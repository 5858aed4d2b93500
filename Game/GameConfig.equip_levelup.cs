/*
 * Builds two lookup tables on demand: upgrade attribute rates keyed by an id that encodes
 * equipment group and step, and upgrade cost rows keyed by level. Each public property checks its
 * private backing dictionary and, if it is null, calls the matching init method, which builds the
 * whole table with Add calls and then returns it. The two tables share no state. The only thing
 * they share is the GameConfigLogFun callback, which each init method calls once, before adding
 * rows, and only if it is non-null. No table is rebuilt after the first read, so later reads see
 * the same dictionary instance.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Backing store for the attribute table; it stays null until the first read of
    /// equip_levelup_attr, and that null check is what starts the build. Keys are boxed ints, so a
    /// lookup only matches with an int key: a long 1000 or the string "1000" is not equal to a
    /// boxed Int32 and will not be found.
    /// </summary>
    private static Dictionary<object, _unit_of_equip_levelup_attr> _equip_levelup_attr;
    /// <summary>
    /// Callers get the live dictionary, not a copy, so any Add or Remove they make changes the
    /// table for every later reader.
    /// </summary>
    public static Dictionary<object, _unit_of_equip_levelup_attr> equip_levelup_attr
    {
        get
        {
            // Building the table inside the getter means no separate setup call is needed, and the
            // cost of building falls on whoever reads first.
            if(null == _equip_levelup_attr) init_equip_levelup_attr();
            return _equip_levelup_attr;
        }

    }
    /// <summary>
    /// Fills the table with 36 rows, 12 steps (0 to 11) for each of the groups 1, 2 and 3. The key
    /// is group * 1000 + step; for example, group 2 step 5 gives 2005.
    /// </summary>
    private static void init_equip_levelup_attr()
    {
        // The count in the log text is a fixed literal and is not computed. It matches the 36 Add
        // calls below only as long as rows are not added or removed without also editing this
        // string.
        if(GameConfigLogFun != null) GameConfigLogFun("config init : equip_levelup_attr\t" + "mount : 36");
        // The initial capacity of 43 is above the 36 rows, so the dictionary never resizes while
        // it is being filled.
        _equip_levelup_attr = new Dictionary<object, _unit_of_equip_levelup_attr>(43);
        // The trailing ints follow one pattern in every row: group, then the key itself, then the
        // step. Here that is 1, 1000, 0. All ten attribute rates are 0.3 in every row; (float)0.3
        // narrows the double literal to the nearest float.
        _equip_levelup_attr.Add(1000, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1000, 0 ));
        // Step 1 of group 1. A second Add with an existing key such as 1001 would throw
        // ArgumentException and leave the field holding a partly filled table.
        _equip_levelup_attr.Add(1001, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1001, 1 ));
        _equip_levelup_attr.Add(1002, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1002, 2 ));
        _equip_levelup_attr.Add(1003, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1003, 3 ));
        _equip_levelup_attr.Add(1004, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1004, 4 ));
        _equip_levelup_attr.Add(1005, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1005, 5 ));
        _equip_levelup_attr.Add(1006, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1006, 6 ));
        _equip_levelup_attr.Add(1007, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1007, 7 ));
        _equip_levelup_attr.Add(1008, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1008, 8 ));
        _equip_levelup_attr.Add(1009, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1009, 9 ));
        _equip_levelup_attr.Add(1010, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1010, 10 ));
        _equip_levelup_attr.Add(1011, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 1, 1011, 11 ));
        // Group 2 starts here and restarts its step at 0. The key jumps from 1011 to 2000 because
        // the thousands digit carries the group.
        _equip_levelup_attr.Add(2000, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2000, 0 ));
        _equip_levelup_attr.Add(2001, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2001, 1 ));
        _equip_levelup_attr.Add(2002, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2002, 2 ));
        _equip_levelup_attr.Add(2003, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2003, 3 ));
        _equip_levelup_attr.Add(2004, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2004, 4 ));
        _equip_levelup_attr.Add(2005, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2005, 5 ));
        _equip_levelup_attr.Add(2006, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2006, 6 ));
        _equip_levelup_attr.Add(2007, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2007, 7 ));
        _equip_levelup_attr.Add(2008, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2008, 8 ));
        _equip_levelup_attr.Add(2009, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2009, 9 ));
        _equip_levelup_attr.Add(2010, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2010, 10 ));
        _equip_levelup_attr.Add(2011, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 2, 2011, 11 ));
        // Group 3 follows the same layout: keys 3000 to 3011, first int 3, last int 0 to 11.
        _equip_levelup_attr.Add(3000, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3000, 0 ));
        _equip_levelup_attr.Add(3001, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3001, 1 ));
        _equip_levelup_attr.Add(3002, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3002, 2 ));
        _equip_levelup_attr.Add(3003, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3003, 3 ));
        _equip_levelup_attr.Add(3004, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3004, 4 ));
        _equip_levelup_attr.Add(3005, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3005, 5 ));
        _equip_levelup_attr.Add(3006, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3006, 6 ));
        _equip_levelup_attr.Add(3007, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3007, 7 ));
        _equip_levelup_attr.Add(3008, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3008, 8 ));
        _equip_levelup_attr.Add(3009, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3009, 9 ));
        _equip_levelup_attr.Add(3010, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3010, 10 ));
        // Last row added, so the table holds group 3 at step 11 (key 3011). There are no keys
        // 1012, 2012 or 3012, so a lookup for step 12 or higher finds nothing.
        _equip_levelup_attr.Add(3011, new _unit_of_equip_levelup_attr(new Dictionary<string, float>{
			{"arm" , (float)0.3},
			{"att" , (float)0.3},
			{"da" , (float)0.3},
			{"dad" , (float)0.3},
			{"dar" , (float)0.3},
			{"dod" , (float)0.3},
			{"holy_attack" , (float)0.3},
			{"hp" , (float)0.3},
			{"ma" , (float)0.3},
			{"md" , (float)0.3},
		}, 3, 3011, 11 ));
    }

    /// <summary>
    /// Backing store for the cost table, keyed by boxed int level 0 to 6 and built the first time
    /// equip_levelup_base is read. As with the attribute table, only int keys will match.
    /// </summary>
    private static Dictionary<object, _unit_of_equip_levelup_base> _equip_levelup_base;
    public static Dictionary<object, _unit_of_equip_levelup_base> equip_levelup_base
    {
        get
        {
            // As with the attribute table, a null field is the only signal that the table has not
            // been built yet.
            if(null == _equip_levelup_base) init_equip_levelup_base();
            return _equip_levelup_base;
        }

    }
    /// <summary>
    /// Adds the seven level rows in order 0 to 6. The second argument equals the key, and the last
    /// argument is the running sum of the first argument over all rows so far.
    /// </summary>
    private static void init_equip_levelup_base()
    {
        // The row count here is also a hard-coded string. It has to be kept equal to the seven Add
        // calls by hand.
        if(GameConfigLogFun != null) GameConfigLogFun("config init : equip_levelup_base\t" + "mount : 7");
        // Capacity 8 leaves room for the seven rows, so no resize happens while the table is being
        // filled.
        _equip_levelup_base = new Dictionary<object, _unit_of_equip_levelup_base>(8);
        // Level 0: the first argument is 40 and the running total starts at 40, since no earlier
        // row adds to it.
        _equip_levelup_base.Add(0, new _unit_of_equip_levelup_base(40, 0, false, 1, 40 ));
        // Level 1: 40 + 100 gives the running total of 140.
        _equip_levelup_base.Add(1, new _unit_of_equip_levelup_base(100, 1, false, 1, 140 ));
        // Level 2: 140 + 200 = 340. The fourth argument changes from 1 to 3 at this level and
        // stays there for level 3.
        _equip_levelup_base.Add(2, new _unit_of_equip_levelup_base(200, 2, false, 3, 340 ));
        // Level 3: 340 + 400 = 740.
        _equip_levelup_base.Add(3, new _unit_of_equip_levelup_base(400, 3, false, 3, 740 ));
        // Level 4: 740 + 600 = 1340. The fourth argument becomes 4 here and keeps that value
        // through level 6.
        _equip_levelup_base.Add(4, new _unit_of_equip_levelup_base(600, 4, false, 4, 1340 ));
        // Level 5: 1340 + 800 = 2140, the highest running total in the table.
        _equip_levelup_base.Add(5, new _unit_of_equip_levelup_base(800, 5, false, 4, 2140 ));
        // Level 6 is the only row with the flag set to true and a first argument of 0, so its
        // running total stays at 2140. There is no key 7, so a lookup above level 6 finds nothing.
        _equip_levelup_base.Add(6, new _unit_of_equip_levelup_base(0, 6, true, 4, 2140 ));
    }
}
