/*
 * Fills the shared lookup _equipments_wear_cls with one record per character class and stage,
 * keyed by class * 1000 + stage, so key 5003 holds class 5 at stage 3. Each record comes from the
 * _unit_of_equipments_wear_cls constructor, which gets the class number, the same combined key,
 * the stage and a newly allocated six-element Int32 array. All the work happens in the single
 * static method init_equipments_wear_cls_0, which runs its Add calls in a fixed sequence and
 * returns nothing. The table must already exist when the method runs. The keys are boxed to
 * System.Object, so the collection compares them as objects rather than as typed integers.
 */
using System;

public partial class GameConfig {
	/// <summary>
	/// Takes no parameters and reads no input: every value is a literal, so the result depends only
	/// on what _equipments_wear_cls holds when the method runs. With no access modifier the method
	/// is private, so only code inside GameConfig can call it. It adds rows without first clearing
	/// or checking the table, so the caller decides how often it runs. On a collection that refuses
	/// duplicate keys, as Hashtable and Dictionary do, a second call would fail at the first row,
	/// key 1000.
	/// </summary>
	static void init_equipments_wear_cls_0() {
		// Every row keeps three values that must agree: the first constructor argument is the key
		// divided by 1000, the second repeats the key, and the third is the key modulo 1000. Here
		// 1000 / 1000 = 1 and 1000 % 1000 = 0. If an edit changes the key but not those two
		// arguments, a lookup by key would return a record whose own class and stage say something
		// different.
		_equipments_wear_cls.Add((System.Object)1000, new _unit_of_equipments_wear_cls(1, 1000, 0, new System.Int32[]{23, 23, 110, 5, 116, 117} ));
		// Each row allocates its own array with new, so no two records share an array instance
		// even when their values match, as the stage 1 rows of classes 1 to 4 do. Changing one
		// record's array after loading therefore cannot affect another record through anything
		// this method sets up.
		_equipments_wear_cls.Add((System.Object)1001, new _unit_of_equipments_wear_cls(1, 1001, 1, new System.Int32[]{112, 113, 27, 15, 21, 115} ));
		_equipments_wear_cls.Add((System.Object)1002, new _unit_of_equipments_wear_cls(1, 1002, 2, new System.Int32[]{45, 12, 7, 15, 25, 29} ));
		// The (System.Object) cast boxes the int literal. Under the default equality of a boxed
		// Int32, a later lookup with the int 1003 matches this key, but a long 1003L or a short
		// with the same value would not, because Int32.Equals(object) only accepts another Int32.
		_equipments_wear_cls.Add((System.Object)1003, new _unit_of_equipments_wear_cls(1, 1003, 3, new System.Int32[]{45, 83, 7, 35, 82, 17} ));
		// Stage 4 worked example: key 1004 gives class 1004 / 1000 = 1 and stage 1004 % 1000 = 4.
		// The last three values {35, 82, 17} equal those of the stage 3 row above, so only the
		// first three values change between these two stages.
		_equipments_wear_cls.Add((System.Object)1004, new _unit_of_equipments_wear_cls(1, 1004, 4, new System.Int32[]{31, 114, 81, 35, 82, 17} ));
		_equipments_wear_cls.Add((System.Object)1005, new _unit_of_equipments_wear_cls(1, 1005, 5, new System.Int32[]{73, 65, 81, 35, 85, 114} ));
		// Classes 1, 2 and 3 share this stage 6 array {73, 114, 65, 32, 89, 90}; class 4 differs
		// only in its first value, which is 68. From this stage through stage 9 the fourth value
		// of class 1 is 32.
		_equipments_wear_cls.Add((System.Object)1006, new _unit_of_equipments_wear_cls(1, 1006, 6, new System.Int32[]{73, 114, 65, 32, 89, 90} ));
		_equipments_wear_cls.Add((System.Object)1007, new _unit_of_equipments_wear_cls(1, 1007, 7, new System.Int32[]{96, 63, 76, 32, 131, 126} ));
		_equipments_wear_cls.Add((System.Object)1008, new _unit_of_equipments_wear_cls(1, 1008, 8, new System.Int32[]{75, 68, 127, 32, 87, 81} ));
		_equipments_wear_cls.Add((System.Object)1009, new _unit_of_equipments_wear_cls(1, 1009, 9, new System.Int32[]{140, 86, 87, 32, 139, 123} ));
		// Stage 10 and stage 11 rows close each class. Throughout the table every stage 10 array
		// starts with 154 and every stage 11 array with 163. The last value at stage 11 is always
		// the stage 10 last value plus 20: here 152 + 20 = 172. These hold only in the data; no
		// code here checks them.
		_equipments_wear_cls.Add((System.Object)1010, new _unit_of_equipments_wear_cls(1, 1010, 10, new System.Int32[]{154, 137, 93, 140, 136, 152} ));
		// The stage never goes above 11, so key % 1000 never exceeds 11 and the 1000 spacing
		// leaves wide room between classes. A stage of 1000 or more would run into the next class:
		// class 1 at stage 1000 would give key 2000, the same key as class 2 at stage 0 on the
		// next line.
		_equipments_wear_cls.Add((System.Object)1011, new _unit_of_equipments_wear_cls(1, 1011, 11, new System.Int32[]{163, 137, 162, 140, 136, 172} ));
		// The class 2 block covers keys 2000 to 2011, each computed as 2 * 1000 + stage. Its stage
		// 0 array differs from class 1's only in the fourth value, 21 instead of 5. Classes 3 and
		// 4 repeat this class 2 row exactly.
		_equipments_wear_cls.Add((System.Object)2000, new _unit_of_equipments_wear_cls(2, 2000, 0, new System.Int32[]{23, 23, 110, 21, 116, 117} ));
		_equipments_wear_cls.Add((System.Object)2001, new _unit_of_equipments_wear_cls(2, 2001, 1, new System.Int32[]{112, 113, 27, 15, 21, 115} ));
		// Worked example: key 2002 gives 2002 / 1000 = 2 for the class and 2002 % 1000 = 2 for the
		// stage, matching the first and third constructor arguments.
		_equipments_wear_cls.Add((System.Object)2002, new _unit_of_equipments_wear_cls(2, 2002, 2, new System.Int32[]{45, 2, 103, 15, 25, 29} ));
		_equipments_wear_cls.Add((System.Object)2003, new _unit_of_equipments_wear_cls(2, 2003, 3, new System.Int32[]{45, 114, 39, 35, 82, 17} ));
		_equipments_wear_cls.Add((System.Object)2004, new _unit_of_equipments_wear_cls(2, 2004, 4, new System.Int32[]{31, 114, 92, 35, 82, 17} ));
		_equipments_wear_cls.Add((System.Object)2005, new _unit_of_equipments_wear_cls(2, 2005, 5, new System.Int32[]{73, 65, 92, 35, 85, 114} ));
		_equipments_wear_cls.Add((System.Object)2006, new _unit_of_equipments_wear_cls(2, 2006, 6, new System.Int32[]{73, 114, 65, 32, 89, 90} ));
		// At stage 7 classes 1 and 2 share only the last three values {32, 131, 126}. The first
		// three differ, so a maintainer comparing blocks has to check each position instead of
		// assuming that neighbouring classes are equal.
		_equipments_wear_cls.Add((System.Object)2007, new _unit_of_equipments_wear_cls(2, 2007, 7, new System.Int32[]{92, 64, 87, 32, 131, 126} ));
		_equipments_wear_cls.Add((System.Object)2008, new _unit_of_equipments_wear_cls(2, 2008, 8, new System.Int32[]{73, 68, 127, 32, 87, 63} ));
		_equipments_wear_cls.Add((System.Object)2009, new _unit_of_equipments_wear_cls(2, 2009, 9, new System.Int32[]{140, 86, 87, 32, 139, 124} ));
		// Classes 2 and 3 end with identical stage 10 and 11 arrays, starting with {154, 75, 139,
		// 158, 138, 149}, while classes 1 and 4 share a different pair. Because every row builds
		// its own array, editing one class's row leaves the other class unchanged.
		_equipments_wear_cls.Add((System.Object)2010, new _unit_of_equipments_wear_cls(2, 2010, 10, new System.Int32[]{154, 75, 139, 158, 138, 149} ));
		_equipments_wear_cls.Add((System.Object)2011, new _unit_of_equipments_wear_cls(2, 2011, 11, new System.Int32[]{163, 161, 139, 158, 138, 169} ));
		// The class 3 block covers keys 3000 to 3011. Its stage 0 and stage 1 arrays equal class
		// 2's, and its stage 6 array equals that of classes 1 and 2; class 2 and class 3 first
		// differ at stage 2.
		_equipments_wear_cls.Add((System.Object)3000, new _unit_of_equipments_wear_cls(3, 3000, 0, new System.Int32[]{23, 23, 110, 21, 116, 117} ));
		_equipments_wear_cls.Add((System.Object)3001, new _unit_of_equipments_wear_cls(3, 3001, 1, new System.Int32[]{112, 113, 27, 15, 21, 115} ));
		_equipments_wear_cls.Add((System.Object)3002, new _unit_of_equipments_wear_cls(3, 3002, 2, new System.Int32[]{45, 103, 28, 15, 25, 29} ));
		_equipments_wear_cls.Add((System.Object)3003, new _unit_of_equipments_wear_cls(3, 3003, 3, new System.Int32[]{45, 39, 107, 35, 82, 29} ));
		_equipments_wear_cls.Add((System.Object)3004, new _unit_of_equipments_wear_cls(3, 3004, 4, new System.Int32[]{31, 114, 92, 35, 82, 59} ));
		_equipments_wear_cls.Add((System.Object)3005, new _unit_of_equipments_wear_cls(3, 3005, 5, new System.Int32[]{73, 65, 59, 35, 92, 114} ));
		_equipments_wear_cls.Add((System.Object)3006, new _unit_of_equipments_wear_cls(3, 3006, 6, new System.Int32[]{73, 114, 65, 32, 89, 90} ));
		_equipments_wear_cls.Add((System.Object)3007, new _unit_of_equipments_wear_cls(3, 3007, 7, new System.Int32[]{96, 120, 76, 32, 131, 126} ));
		_equipments_wear_cls.Add((System.Object)3008, new _unit_of_equipments_wear_cls(3, 3008, 8, new System.Int32[]{75, 68, 127, 32, 87, 139} ));
		_equipments_wear_cls.Add((System.Object)3009, new _unit_of_equipments_wear_cls(3, 3009, 9, new System.Int32[]{140, 86, 87, 32, 139, 63} ));
		_equipments_wear_cls.Add((System.Object)3010, new _unit_of_equipments_wear_cls(3, 3010, 10, new System.Int32[]{154, 75, 139, 158, 138, 149} ));
		_equipments_wear_cls.Add((System.Object)3011, new _unit_of_equipments_wear_cls(3, 3011, 11, new System.Int32[]{163, 161, 139, 158, 138, 169} ));
		// The class 4 block covers keys 4000 to 4011. Stages 0 and 1 repeat class 2's arrays. From
		// stage 2 on the values change, although its stage 10 and 11 arrays repeat class 1's
		// exactly.
		_equipments_wear_cls.Add((System.Object)4000, new _unit_of_equipments_wear_cls(4, 4000, 0, new System.Int32[]{23, 23, 110, 21, 116, 117} ));
		_equipments_wear_cls.Add((System.Object)4001, new _unit_of_equipments_wear_cls(4, 4001, 1, new System.Int32[]{112, 113, 27, 15, 21, 115} ));
		// Element order matters: each array is a positional list of six values, so the same
		// numbers in a different order form a different record. Class 4 stage 2 keeps 15 in the
		// fourth position as classes 1 to 3 do but changes the other five values.
		_equipments_wear_cls.Add((System.Object)4002, new _unit_of_equipments_wear_cls(4, 4002, 2, new System.Int32[]{45, 12, 1, 15, 28, 4} ));
		_equipments_wear_cls.Add((System.Object)4003, new _unit_of_equipments_wear_cls(4, 4003, 3, new System.Int32[]{45, 114, 108, 33, 7, 96} ));
		_equipments_wear_cls.Add((System.Object)4004, new _unit_of_equipments_wear_cls(4, 4004, 4, new System.Int32[]{31, 118, 114, 33, 65, 91} ));
		_equipments_wear_cls.Add((System.Object)4005, new _unit_of_equipments_wear_cls(4, 4005, 5, new System.Int32[]{100, 68, 65, 32, 118, 87} ));
		_equipments_wear_cls.Add((System.Object)4006, new _unit_of_equipments_wear_cls(4, 4006, 6, new System.Int32[]{68, 114, 65, 32, 89, 90} ));
		_equipments_wear_cls.Add((System.Object)4007, new _unit_of_equipments_wear_cls(4, 4007, 7, new System.Int32[]{91, 64, 87, 32, 131, 126} ));
		_equipments_wear_cls.Add((System.Object)4008, new _unit_of_equipments_wear_cls(4, 4008, 8, new System.Int32[]{93, 68, 127, 32, 87, 63} ));
		_equipments_wear_cls.Add((System.Object)4009, new _unit_of_equipments_wear_cls(4, 4009, 9, new System.Int32[]{140, 86, 87, 32, 139, 124} ));
		// This stage 10 row has the same values as key 1010, and the stage 11 row below has the
		// same values as key 1011, yet each still gets its own array.
		_equipments_wear_cls.Add((System.Object)4010, new _unit_of_equipments_wear_cls(4, 4010, 10, new System.Int32[]{154, 137, 93, 140, 136, 152} ));
		_equipments_wear_cls.Add((System.Object)4011, new _unit_of_equipments_wear_cls(4, 4011, 11, new System.Int32[]{163, 137, 162, 140, 136, 172} ));
		// Class 5 starts a new run, keys 5000 to 5011. Its stage 0 array {23, 5, 117, 27, 21, 21}
		// is shared by classes 6 to 10, and its stages 1 to 3 are shared by classes 6, 7 and 8.
		// The same values therefore appear under many keys, with no link between the records.
		_equipments_wear_cls.Add((System.Object)5000, new _unit_of_equipments_wear_cls(5, 5000, 0, new System.Int32[]{23, 5, 117, 27, 21, 21} ));
		_equipments_wear_cls.Add((System.Object)5001, new _unit_of_equipments_wear_cls(5, 5001, 1, new System.Int32[]{41, 1, 113, 15, 41, 25} ));
		_equipments_wear_cls.Add((System.Object)5002, new _unit_of_equipments_wear_cls(5, 5002, 2, new System.Int32[]{25, 29, 12, 15, 7, 45} ));
		_equipments_wear_cls.Add((System.Object)5003, new _unit_of_equipments_wear_cls(5, 5003, 3, new System.Int32[]{82, 79, 45, 33, 80, 94} ));
		// Class 5 stage 4 differs from class 6 stage 4 only in the third value, 84 against 65.
		// Most other class 5 and class 6 rows are identical.
		_equipments_wear_cls.Add((System.Object)5004, new _unit_of_equipments_wear_cls(5, 5004, 4, new System.Int32[]{31, 102, 84, 35, 82, 94} ));
		// The second value, 84, is the only difference between key 5005 and key 6005, which has 80
		// in that position.
		_equipments_wear_cls.Add((System.Object)5005, new _unit_of_equipments_wear_cls(5, 5005, 5, new System.Int32[]{73, 84, 65, 32, 99, 90} ));
		_equipments_wear_cls.Add((System.Object)5006, new _unit_of_equipments_wear_cls(5, 5006, 6, new System.Int32[]{96, 63, 87, 32, 90, 89} ));
		_equipments_wear_cls.Add((System.Object)5007, new _unit_of_equipments_wear_cls(5, 5007, 7, new System.Int32[]{77, 64, 76, 32, 131, 130} ));
		_equipments_wear_cls.Add((System.Object)5008, new _unit_of_equipments_wear_cls(5, 5008, 8, new System.Int32[]{75, 68, 127, 32, 87, 81} ));
		_equipments_wear_cls.Add((System.Object)5009, new _unit_of_equipments_wear_cls(5, 5009, 9, new System.Int32[]{140, 86, 87, 32, 139, 136} ));
		// Classes 5 and 6 share their stage 10 and 11 arrays. The last value rises from 146 to
		// 166, the same +20 step found in every class.
		_equipments_wear_cls.Add((System.Object)5010, new _unit_of_equipments_wear_cls(5, 5010, 10, new System.Int32[]{154, 144, 139, 158, 136, 146} ));
		_equipments_wear_cls.Add((System.Object)5011, new _unit_of_equipments_wear_cls(5, 5011, 11, new System.Int32[]{163, 144, 139, 158, 136, 166} ));
		// The class 6 block covers keys 6000 to 6011. Its stages 0 to 3, 6 and 8 to 11 repeat
		// class 5's arrays; it differs from class 5 only at stages 4, 5 and 7.
		_equipments_wear_cls.Add((System.Object)6000, new _unit_of_equipments_wear_cls(6, 6000, 0, new System.Int32[]{23, 5, 117, 27, 21, 21} ));
		_equipments_wear_cls.Add((System.Object)6001, new _unit_of_equipments_wear_cls(6, 6001, 1, new System.Int32[]{41, 1, 113, 15, 41, 25} ));
		_equipments_wear_cls.Add((System.Object)6002, new _unit_of_equipments_wear_cls(6, 6002, 2, new System.Int32[]{25, 29, 12, 15, 7, 45} ));
		_equipments_wear_cls.Add((System.Object)6003, new _unit_of_equipments_wear_cls(6, 6003, 3, new System.Int32[]{82, 79, 45, 33, 80, 94} ));
		_equipments_wear_cls.Add((System.Object)6004, new _unit_of_equipments_wear_cls(6, 6004, 4, new System.Int32[]{31, 102, 65, 35, 82, 94} ));
		_equipments_wear_cls.Add((System.Object)6005, new _unit_of_equipments_wear_cls(6, 6005, 5, new System.Int32[]{73, 80, 65, 32, 99, 90} ));
		_equipments_wear_cls.Add((System.Object)6006, new _unit_of_equipments_wear_cls(6, 6006, 6, new System.Int32[]{96, 63, 87, 32, 90, 89} ));
		// At stage 7 only the sixth value separates classes 5 to 8: 130 for class 5, 97 here, 123
		// for class 7 and 87 for class 8. All four share the first five values {77, 64, 76, 32,
		// 131}.
		_equipments_wear_cls.Add((System.Object)6007, new _unit_of_equipments_wear_cls(6, 6007, 7, new System.Int32[]{77, 64, 76, 32, 131, 97} ));
		_equipments_wear_cls.Add((System.Object)6008, new _unit_of_equipments_wear_cls(6, 6008, 8, new System.Int32[]{75, 68, 127, 32, 87, 81} ));
		_equipments_wear_cls.Add((System.Object)6009, new _unit_of_equipments_wear_cls(6, 6009, 9, new System.Int32[]{140, 86, 87, 32, 139, 136} ));
		_equipments_wear_cls.Add((System.Object)6010, new _unit_of_equipments_wear_cls(6, 6010, 10, new System.Int32[]{154, 144, 139, 158, 136, 146} ));
		_equipments_wear_cls.Add((System.Object)6011, new _unit_of_equipments_wear_cls(6, 6011, 11, new System.Int32[]{163, 144, 139, 158, 136, 166} ));
		// The class 7 block covers keys 7000 to 7011 and equals class 8's block at every stage
		// except stage 7. Classes 7 and 8 also share their stage 10 and 11 arrays with class 10.
		_equipments_wear_cls.Add((System.Object)7000, new _unit_of_equipments_wear_cls(7, 7000, 0, new System.Int32[]{23, 5, 117, 27, 21, 21} ));
		_equipments_wear_cls.Add((System.Object)7001, new _unit_of_equipments_wear_cls(7, 7001, 1, new System.Int32[]{41, 1, 113, 15, 41, 25} ));
		_equipments_wear_cls.Add((System.Object)7002, new _unit_of_equipments_wear_cls(7, 7002, 2, new System.Int32[]{25, 29, 12, 15, 7, 45} ));
		_equipments_wear_cls.Add((System.Object)7003, new _unit_of_equipments_wear_cls(7, 7003, 3, new System.Int32[]{82, 79, 45, 33, 80, 94} ));
		_equipments_wear_cls.Add((System.Object)7004, new _unit_of_equipments_wear_cls(7, 7004, 4, new System.Int32[]{31, 102, 96, 35, 82, 94} ));
		_equipments_wear_cls.Add((System.Object)7005, new _unit_of_equipments_wear_cls(7, 7005, 5, new System.Int32[]{73, 80, 65, 32, 99, 90} ));
		_equipments_wear_cls.Add((System.Object)7006, new _unit_of_equipments_wear_cls(7, 7006, 6, new System.Int32[]{96, 63, 87, 32, 90, 89} ));
		// The sixth value, 123, is the only difference between key 7007 and key 8007. Every other
		// value in the two rows is the same.
		_equipments_wear_cls.Add((System.Object)7007, new _unit_of_equipments_wear_cls(7, 7007, 7, new System.Int32[]{77, 64, 76, 32, 131, 123} ));
		_equipments_wear_cls.Add((System.Object)7008, new _unit_of_equipments_wear_cls(7, 7008, 8, new System.Int32[]{75, 68, 127, 32, 87, 81} ));
		_equipments_wear_cls.Add((System.Object)7009, new _unit_of_equipments_wear_cls(7, 7009, 9, new System.Int32[]{140, 86, 87, 32, 139, 136} ));
		// Between stage 10 and stage 11 in this class, the fourth value goes from 86 to 164, the
		// first from 154 to 163 and the last from 149 to 169.
		_equipments_wear_cls.Add((System.Object)7010, new _unit_of_equipments_wear_cls(7, 7010, 10, new System.Int32[]{154, 75, 139, 86, 138, 149} ));
		_equipments_wear_cls.Add((System.Object)7011, new _unit_of_equipments_wear_cls(7, 7011, 11, new System.Int32[]{163, 161, 139, 164, 138, 169} ));
		// The class 8 block covers keys 8000 to 8011. Apart from the stage 7 sixth value, 87, it
		// repeats class 7 row for row, each time in a separate array.
		_equipments_wear_cls.Add((System.Object)8000, new _unit_of_equipments_wear_cls(8, 8000, 0, new System.Int32[]{23, 5, 117, 27, 21, 21} ));
		_equipments_wear_cls.Add((System.Object)8001, new _unit_of_equipments_wear_cls(8, 8001, 1, new System.Int32[]{41, 1, 113, 15, 41, 25} ));
		_equipments_wear_cls.Add((System.Object)8002, new _unit_of_equipments_wear_cls(8, 8002, 2, new System.Int32[]{25, 29, 12, 15, 7, 45} ));
		_equipments_wear_cls.Add((System.Object)8003, new _unit_of_equipments_wear_cls(8, 8003, 3, new System.Int32[]{82, 79, 45, 33, 80, 94} ));
		_equipments_wear_cls.Add((System.Object)8004, new _unit_of_equipments_wear_cls(8, 8004, 4, new System.Int32[]{31, 102, 96, 35, 82, 94} ));
		_equipments_wear_cls.Add((System.Object)8005, new _unit_of_equipments_wear_cls(8, 8005, 5, new System.Int32[]{73, 80, 65, 32, 99, 90} ));
		_equipments_wear_cls.Add((System.Object)8006, new _unit_of_equipments_wear_cls(8, 8006, 6, new System.Int32[]{96, 63, 87, 32, 90, 89} ));
		_equipments_wear_cls.Add((System.Object)8007, new _unit_of_equipments_wear_cls(8, 8007, 7, new System.Int32[]{77, 64, 76, 32, 131, 87} ));
		_equipments_wear_cls.Add((System.Object)8008, new _unit_of_equipments_wear_cls(8, 8008, 8, new System.Int32[]{75, 68, 127, 32, 87, 81} ));
		_equipments_wear_cls.Add((System.Object)8009, new _unit_of_equipments_wear_cls(8, 8009, 9, new System.Int32[]{140, 86, 87, 32, 139, 136} ));
		_equipments_wear_cls.Add((System.Object)8010, new _unit_of_equipments_wear_cls(8, 8010, 10, new System.Int32[]{154, 75, 139, 86, 138, 149} ));
		_equipments_wear_cls.Add((System.Object)8011, new _unit_of_equipments_wear_cls(8, 8011, 11, new System.Int32[]{163, 161, 139, 164, 138, 169} ));
		// The class 9 block covers keys 9000 to 9011. Its stage 0 array matches classes 5 to 8,
		// but from stage 1 on its values differ from that group, and its stage 10 and 11 arrays
		// are used by no other class.
		_equipments_wear_cls.Add((System.Object)9000, new _unit_of_equipments_wear_cls(9, 9000, 0, new System.Int32[]{23, 5, 117, 27, 21, 21} ));
		// 9001 / 1000 = 9 and 9001 % 1000 = 1, so this row is class 9 at stage 1. Its first and
		// last values are both 26; repeated values inside one array are kept as written.
		_equipments_wear_cls.Add((System.Object)9001, new _unit_of_equipments_wear_cls(9, 9001, 1, new System.Int32[]{26, 14, 113, 15, 41, 26} ));
		_equipments_wear_cls.Add((System.Object)9002, new _unit_of_equipments_wear_cls(9, 9002, 2, new System.Int32[]{26, 26, 14, 15, 7, 45} ));
		_equipments_wear_cls.Add((System.Object)9003, new _unit_of_equipments_wear_cls(9, 9003, 3, new System.Int32[]{7, 38, 45, 35, 38, 94} ));
		_equipments_wear_cls.Add((System.Object)9004, new _unit_of_equipments_wear_cls(9, 9004, 4, new System.Int32[]{31, 54, 65, 35, 82, 94} ));
		_equipments_wear_cls.Add((System.Object)9005, new _unit_of_equipments_wear_cls(9, 9005, 5, new System.Int32[]{73, 54, 65, 32, 99, 90} ));
		_equipments_wear_cls.Add((System.Object)9006, new _unit_of_equipments_wear_cls(9, 9006, 6, new System.Int32[]{54, 53, 87, 32, 90, 89} ));
		_equipments_wear_cls.Add((System.Object)9007, new _unit_of_equipments_wear_cls(9, 9007, 7, new System.Int32[]{77, 64, 54, 32, 131, 119} ));
		_equipments_wear_cls.Add((System.Object)9008, new _unit_of_equipments_wear_cls(9, 9008, 8, new System.Int32[]{132, 68, 127, 32, 87, 54} ));
		_equipments_wear_cls.Add((System.Object)9009, new _unit_of_equipments_wear_cls(9, 9009, 9, new System.Int32[]{140, 86, 87, 32, 139, 63} ));
		// The class 9 stage 10 array {154, 137, 139, 140, 136, 152} shares its first two and last
		// three values with class 1's stage 10 array and differs in the third, 139 against 93.
		_equipments_wear_cls.Add((System.Object)9010, new _unit_of_equipments_wear_cls(9, 9010, 10, new System.Int32[]{154, 137, 139, 140, 136, 152} ));
		_equipments_wear_cls.Add((System.Object)9011, new _unit_of_equipments_wear_cls(9, 9011, 11, new System.Int32[]{163, 137, 139, 140, 136, 172} ));
		// The class 10 block covers keys 10000 to 10011, the first five-digit keys. The key is
		// still class * 1000 + stage: 10 * 1000 + 0 = 10000, and integer division 10000 / 1000
		// gives back 10.
		_equipments_wear_cls.Add((System.Object)10000, new _unit_of_equipments_wear_cls(10, 10000, 0, new System.Int32[]{23, 5, 117, 27, 21, 21} ));
		_equipments_wear_cls.Add((System.Object)10001, new _unit_of_equipments_wear_cls(10, 10001, 1, new System.Int32[]{41, 1, 113, 15, 41, 25} ));
		// At stage 2, class 10 differs from classes 5 to 8 only in the fifth value, 39 instead of
		// 7.
		_equipments_wear_cls.Add((System.Object)10002, new _unit_of_equipments_wear_cls(10, 10002, 2, new System.Int32[]{25, 29, 12, 15, 39, 45} ));
		_equipments_wear_cls.Add((System.Object)10003, new _unit_of_equipments_wear_cls(10, 10003, 3, new System.Int32[]{82, 79, 45, 33, 39, 94} ));
		_equipments_wear_cls.Add((System.Object)10004, new _unit_of_equipments_wear_cls(10, 10004, 4, new System.Int32[]{31, 79, 17, 35, 82, 94} ));
		_equipments_wear_cls.Add((System.Object)10005, new _unit_of_equipments_wear_cls(10, 10005, 5, new System.Int32[]{73, 68, 79, 32, 99, 90} ));
		_equipments_wear_cls.Add((System.Object)10006, new _unit_of_equipments_wear_cls(10, 10006, 6, new System.Int32[]{68, 63, 87, 32, 90, 89} ));
		_equipments_wear_cls.Add((System.Object)10007, new _unit_of_equipments_wear_cls(10, 10007, 7, new System.Int32[]{77, 64, 68, 32, 126, 123} ));
		_equipments_wear_cls.Add((System.Object)10008, new _unit_of_equipments_wear_cls(10, 10008, 8, new System.Int32[]{75, 68, 127, 32, 87, 77} ));
		_equipments_wear_cls.Add((System.Object)10009, new _unit_of_equipments_wear_cls(10, 10009, 9, new System.Int32[]{140, 86, 87, 32, 139, 136} ));
		// The stage 10 and 11 arrays here equal those of classes 7 and 8. The fourth value goes
		// from 86 to 164 between the two stages.
		_equipments_wear_cls.Add((System.Object)10010, new _unit_of_equipments_wear_cls(10, 10010, 10, new System.Int32[]{154, 75, 139, 86, 138, 149} ));
		_equipments_wear_cls.Add((System.Object)10011, new _unit_of_equipments_wear_cls(10, 10011, 11, new System.Int32[]{163, 161, 139, 164, 138, 169} ));
		// Class 11 starts keys 11000 to 11011. Classes 11 to 19 share the stage 0 array {23, 117,
		// 27, 22, 13, 22} and the stage 1 and stage 3 arrays. All of them except class 19 also
		// share the stage 2 array. Class 20 already differs from this group at stage 0.
		_equipments_wear_cls.Add((System.Object)11000, new _unit_of_equipments_wear_cls(11, 11000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)11001, new _unit_of_equipments_wear_cls(11, 11001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)11002, new _unit_of_equipments_wear_cls(11, 11002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)11003, new _unit_of_equipments_wear_cls(11, 11003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)11004, new _unit_of_equipments_wear_cls(11, 11004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)11005, new _unit_of_equipments_wear_cls(11, 11005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		// From stage 6 to stage 9 in classes 11 to 19 the sixth value is 32, whereas classes 1 to
		// 10 have 32 in the fourth position at those stages. Repeated values therefore sit in
		// different slots in the two groups.
		_equipments_wear_cls.Add((System.Object)11006, new _unit_of_equipments_wear_cls(11, 11006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)11007, new _unit_of_equipments_wear_cls(11, 11007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)11008, new _unit_of_equipments_wear_cls(11, 11008, 8, new System.Int32[]{63, 119, 122, 128, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)11009, new _unit_of_equipments_wear_cls(11, 11009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		// Classes 11 and 15 share the stage 10 array {154, 159, 160, 140, 137, 145} and the stage
		// 11 array. 145 + 20 = 165 gives the stage 11 last value.
		_equipments_wear_cls.Add((System.Object)11010, new _unit_of_equipments_wear_cls(11, 11010, 10, new System.Int32[]{154, 159, 160, 140, 137, 145} ));
		_equipments_wear_cls.Add((System.Object)11011, new _unit_of_equipments_wear_cls(11, 11011, 11, new System.Int32[]{163, 159, 160, 140, 137, 165} ));
		// The class 12 block covers keys 12000 to 12011. Its arrays at stages 0 to 9 equal class
		// 11's, and class 18 repeats the whole block, stages 0 to 11, without change.
		_equipments_wear_cls.Add((System.Object)12000, new _unit_of_equipments_wear_cls(12, 12000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)12001, new _unit_of_equipments_wear_cls(12, 12001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)12002, new _unit_of_equipments_wear_cls(12, 12002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)12003, new _unit_of_equipments_wear_cls(12, 12003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)12004, new _unit_of_equipments_wear_cls(12, 12004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)12005, new _unit_of_equipments_wear_cls(12, 12005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)12006, new _unit_of_equipments_wear_cls(12, 12006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)12007, new _unit_of_equipments_wear_cls(12, 12007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)12008, new _unit_of_equipments_wear_cls(12, 12008, 8, new System.Int32[]{63, 119, 122, 128, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)12009, new _unit_of_equipments_wear_cls(12, 12009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		// Classes 12, 14, 18 and 20 share this stage 10 array, {154, 136, 132, 158, 135, 148}, and
		// the stage 11 array that ends in 148 + 20 = 168.
		_equipments_wear_cls.Add((System.Object)12010, new _unit_of_equipments_wear_cls(12, 12010, 10, new System.Int32[]{154, 136, 132, 158, 135, 148} ));
		_equipments_wear_cls.Add((System.Object)12011, new _unit_of_equipments_wear_cls(12, 12011, 11, new System.Int32[]{163, 136, 132, 158, 135, 168} ));
		// The class 13 block covers keys 13000 to 13011. Stages 0 to 6 equal class 11's; the
		// differences come at stages 7 to 9, where several of the middle values change.
		_equipments_wear_cls.Add((System.Object)13000, new _unit_of_equipments_wear_cls(13, 13000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)13001, new _unit_of_equipments_wear_cls(13, 13001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)13002, new _unit_of_equipments_wear_cls(13, 13002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)13003, new _unit_of_equipments_wear_cls(13, 13003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)13004, new _unit_of_equipments_wear_cls(13, 13004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)13005, new _unit_of_equipments_wear_cls(13, 13005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)13006, new _unit_of_equipments_wear_cls(13, 13006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)13007, new _unit_of_equipments_wear_cls(13, 13007, 7, new System.Int32[]{125, 54, 64, 118, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)13008, new _unit_of_equipments_wear_cls(13, 13008, 8, new System.Int32[]{63, 119, 122, 90, 87, 32} ));
		_equipments_wear_cls.Add((System.Object)13009, new _unit_of_equipments_wear_cls(13, 13009, 9, new System.Int32[]{138, 132, 127, 54, 135, 32} ));
		// Classes 13, 16, 17 and 19 end with {154, 144, 134, 86, 138, 151} at stage 10. At stage
		// 11 the fourth value becomes 164 and the last becomes 151 + 20 = 171.
		_equipments_wear_cls.Add((System.Object)13010, new _unit_of_equipments_wear_cls(13, 13010, 10, new System.Int32[]{154, 144, 134, 86, 138, 151} ));
		_equipments_wear_cls.Add((System.Object)13011, new _unit_of_equipments_wear_cls(13, 13011, 11, new System.Int32[]{163, 144, 134, 164, 138, 171} ));
		// The class 14 block covers keys 14000 to 14011. It differs from class 11 only in the
		// fourth value at stages 4, 5, 6 and 8, and it uses class 12's stage 10 and 11 arrays.
		_equipments_wear_cls.Add((System.Object)14000, new _unit_of_equipments_wear_cls(14, 14000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)14001, new _unit_of_equipments_wear_cls(14, 14001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)14002, new _unit_of_equipments_wear_cls(14, 14002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)14003, new _unit_of_equipments_wear_cls(14, 14003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)14004, new _unit_of_equipments_wear_cls(14, 14004, 4, new System.Int32[]{72, 38, 36, 55, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)14005, new _unit_of_equipments_wear_cls(14, 14005, 5, new System.Int32[]{47, 54, 36, 118, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)14006, new _unit_of_equipments_wear_cls(14, 14006, 6, new System.Int32[]{66, 53, 67, 118, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)14007, new _unit_of_equipments_wear_cls(14, 14007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)14008, new _unit_of_equipments_wear_cls(14, 14008, 8, new System.Int32[]{63, 119, 122, 47, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)14009, new _unit_of_equipments_wear_cls(14, 14009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		_equipments_wear_cls.Add((System.Object)14010, new _unit_of_equipments_wear_cls(14, 14010, 10, new System.Int32[]{154, 136, 132, 158, 135, 148} ));
		_equipments_wear_cls.Add((System.Object)14011, new _unit_of_equipments_wear_cls(14, 14011, 11, new System.Int32[]{163, 136, 132, 158, 135, 168} ));
		// The class 15 block covers keys 15000 to 15011 and matches class 11 at every stage except
		// stage 6, where the fourth value is 96 instead of 57.
		_equipments_wear_cls.Add((System.Object)15000, new _unit_of_equipments_wear_cls(15, 15000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)15001, new _unit_of_equipments_wear_cls(15, 15001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)15002, new _unit_of_equipments_wear_cls(15, 15002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)15003, new _unit_of_equipments_wear_cls(15, 15003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)15004, new _unit_of_equipments_wear_cls(15, 15004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)15005, new _unit_of_equipments_wear_cls(15, 15005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		// This is the only row where class 15 differs from class 11: the fourth value is 96 at key
		// 15006 but 57 at key 11006.
		_equipments_wear_cls.Add((System.Object)15006, new _unit_of_equipments_wear_cls(15, 15006, 6, new System.Int32[]{66, 53, 67, 96, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)15007, new _unit_of_equipments_wear_cls(15, 15007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)15008, new _unit_of_equipments_wear_cls(15, 15008, 8, new System.Int32[]{63, 119, 122, 128, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)15009, new _unit_of_equipments_wear_cls(15, 15009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		_equipments_wear_cls.Add((System.Object)15010, new _unit_of_equipments_wear_cls(15, 15010, 10, new System.Int32[]{154, 159, 160, 140, 137, 145} ));
		_equipments_wear_cls.Add((System.Object)15011, new _unit_of_equipments_wear_cls(15, 15011, 11, new System.Int32[]{163, 159, 160, 140, 137, 165} ));
		// The class 16 block covers keys 16000 to 16011. It differs from class 11 only in the
		// fourth value at stage 5 (118) and stage 8 (55), and it ends with class 13's stage 10 and
		// 11 arrays.
		_equipments_wear_cls.Add((System.Object)16000, new _unit_of_equipments_wear_cls(16, 16000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)16001, new _unit_of_equipments_wear_cls(16, 16001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)16002, new _unit_of_equipments_wear_cls(16, 16002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)16003, new _unit_of_equipments_wear_cls(16, 16003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)16004, new _unit_of_equipments_wear_cls(16, 16004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)16005, new _unit_of_equipments_wear_cls(16, 16005, 5, new System.Int32[]{47, 54, 36, 118, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)16006, new _unit_of_equipments_wear_cls(16, 16006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)16007, new _unit_of_equipments_wear_cls(16, 16007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)16008, new _unit_of_equipments_wear_cls(16, 16008, 8, new System.Int32[]{63, 119, 122, 55, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)16009, new _unit_of_equipments_wear_cls(16, 16009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		_equipments_wear_cls.Add((System.Object)16010, new _unit_of_equipments_wear_cls(16, 16010, 10, new System.Int32[]{154, 144, 134, 86, 138, 151} ));
		_equipments_wear_cls.Add((System.Object)16011, new _unit_of_equipments_wear_cls(16, 16011, 11, new System.Int32[]{163, 144, 134, 164, 138, 171} ));
		// The class 17 block covers keys 17000 to 17011. It follows class 11 through stage 6, then
		// changes one value at each of stages 7, 8 and 9: the fourth, fifth and third value in
		// turn.
		_equipments_wear_cls.Add((System.Object)17000, new _unit_of_equipments_wear_cls(17, 17000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)17001, new _unit_of_equipments_wear_cls(17, 17001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)17002, new _unit_of_equipments_wear_cls(17, 17002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)17003, new _unit_of_equipments_wear_cls(17, 17003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)17004, new _unit_of_equipments_wear_cls(17, 17004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)17005, new _unit_of_equipments_wear_cls(17, 17005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)17006, new _unit_of_equipments_wear_cls(17, 17006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)17007, new _unit_of_equipments_wear_cls(17, 17007, 7, new System.Int32[]{125, 54, 64, 87, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)17008, new _unit_of_equipments_wear_cls(17, 17008, 8, new System.Int32[]{63, 119, 122, 128, 54, 32} ));
		_equipments_wear_cls.Add((System.Object)17009, new _unit_of_equipments_wear_cls(17, 17009, 9, new System.Int32[]{138, 142, 90, 54, 133, 32} ));
		_equipments_wear_cls.Add((System.Object)17010, new _unit_of_equipments_wear_cls(17, 17010, 10, new System.Int32[]{154, 144, 134, 86, 138, 151} ));
		_equipments_wear_cls.Add((System.Object)17011, new _unit_of_equipments_wear_cls(17, 17011, 11, new System.Int32[]{163, 144, 134, 164, 138, 171} ));
		// The class 18 block covers keys 18000 to 18011 and holds the same twelve arrays as class
		// 12, value for value. Each array is allocated separately, so the two classes share
		// contents but no objects.
		_equipments_wear_cls.Add((System.Object)18000, new _unit_of_equipments_wear_cls(18, 18000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)18001, new _unit_of_equipments_wear_cls(18, 18001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)18002, new _unit_of_equipments_wear_cls(18, 18002, 2, new System.Int32[]{26, 48, 104, 15, 30, 106} ));
		_equipments_wear_cls.Add((System.Object)18003, new _unit_of_equipments_wear_cls(18, 18003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)18004, new _unit_of_equipments_wear_cls(18, 18004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)18005, new _unit_of_equipments_wear_cls(18, 18005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)18006, new _unit_of_equipments_wear_cls(18, 18006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)18007, new _unit_of_equipments_wear_cls(18, 18007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)18008, new _unit_of_equipments_wear_cls(18, 18008, 8, new System.Int32[]{63, 119, 122, 128, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)18009, new _unit_of_equipments_wear_cls(18, 18009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		_equipments_wear_cls.Add((System.Object)18010, new _unit_of_equipments_wear_cls(18, 18010, 10, new System.Int32[]{154, 136, 132, 158, 135, 148} ));
		_equipments_wear_cls.Add((System.Object)18011, new _unit_of_equipments_wear_cls(18, 18011, 11, new System.Int32[]{163, 136, 132, 158, 135, 168} ));
		// The class 19 block covers keys 19000 to 19011. It follows class 11 at every stage except
		// 2, 10 and 11: the stage 2 array ends in 111 instead of 106, and the final pair is class
		// 13's.
		_equipments_wear_cls.Add((System.Object)19000, new _unit_of_equipments_wear_cls(19, 19000, 0, new System.Int32[]{23, 117, 27, 22, 13, 22} ));
		_equipments_wear_cls.Add((System.Object)19001, new _unit_of_equipments_wear_cls(19, 19001, 1, new System.Int32[]{113, 42, 15, 16, 26, 14} ));
		_equipments_wear_cls.Add((System.Object)19002, new _unit_of_equipments_wear_cls(19, 19002, 2, new System.Int32[]{26, 48, 104, 15, 30, 111} ));
		_equipments_wear_cls.Add((System.Object)19003, new _unit_of_equipments_wear_cls(19, 19003, 3, new System.Int32[]{56, 43, 44, 55, 58, 62} ));
		_equipments_wear_cls.Add((System.Object)19004, new _unit_of_equipments_wear_cls(19, 19004, 4, new System.Int32[]{72, 38, 36, 57, 61, 71} ));
		_equipments_wear_cls.Add((System.Object)19005, new _unit_of_equipments_wear_cls(19, 19005, 5, new System.Int32[]{47, 54, 36, 57, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)19006, new _unit_of_equipments_wear_cls(19, 19006, 6, new System.Int32[]{66, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)19007, new _unit_of_equipments_wear_cls(19, 19007, 7, new System.Int32[]{125, 54, 64, 60, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)19008, new _unit_of_equipments_wear_cls(19, 19008, 8, new System.Int32[]{63, 119, 122, 128, 97, 32} ));
		_equipments_wear_cls.Add((System.Object)19009, new _unit_of_equipments_wear_cls(19, 19009, 9, new System.Int32[]{138, 142, 121, 54, 133, 32} ));
		_equipments_wear_cls.Add((System.Object)19010, new _unit_of_equipments_wear_cls(19, 19010, 10, new System.Int32[]{154, 144, 134, 86, 138, 151} ));
		_equipments_wear_cls.Add((System.Object)19011, new _unit_of_equipments_wear_cls(19, 19011, 11, new System.Int32[]{163, 144, 134, 164, 138, 171} ));
		// The class 20 block covers keys 20000 to 20011 and differs from the class 11 group from
		// the first row. At stage 0 the fifth value is 27, so the array holds 27 twice; repeated
		// values within one array are kept as written.
		_equipments_wear_cls.Add((System.Object)20000, new _unit_of_equipments_wear_cls(20, 20000, 0, new System.Int32[]{23, 117, 27, 22, 27, 22} ));
		_equipments_wear_cls.Add((System.Object)20001, new _unit_of_equipments_wear_cls(20, 20001, 1, new System.Int32[]{113, 42, 15, 42, 26, 30} ));
		_equipments_wear_cls.Add((System.Object)20002, new _unit_of_equipments_wear_cls(20, 20002, 2, new System.Int32[]{26, 30, 104, 15, 30, 28} ));
		// Worked example: 20003 / 1000 = 20 and 20003 % 1000 = 3, matching the first and third
		// constructor arguments.
		_equipments_wear_cls.Add((System.Object)20003, new _unit_of_equipments_wear_cls(20, 20003, 3, new System.Int32[]{39, 38, 36, 31, 30, 56} ));
		_equipments_wear_cls.Add((System.Object)20004, new _unit_of_equipments_wear_cls(20, 20004, 4, new System.Int32[]{31, 38, 36, 57, 54, 71} ));
		_equipments_wear_cls.Add((System.Object)20005, new _unit_of_equipments_wear_cls(20, 20005, 5, new System.Int32[]{68, 54, 36, 57, 59, 67} ));
		_equipments_wear_cls.Add((System.Object)20006, new _unit_of_equipments_wear_cls(20, 20006, 6, new System.Int32[]{87, 53, 67, 57, 58, 32} ));
		_equipments_wear_cls.Add((System.Object)20007, new _unit_of_equipments_wear_cls(20, 20007, 7, new System.Int32[]{66, 54, 90, 87, 120, 32} ));
		_equipments_wear_cls.Add((System.Object)20008, new _unit_of_equipments_wear_cls(20, 20008, 8, new System.Int32[]{63, 119, 75, 128, 68, 32} ));
		_equipments_wear_cls.Add((System.Object)20009, new _unit_of_equipments_wear_cls(20, 20009, 9, new System.Int32[]{125, 127, 68, 54, 133, 32} ));
		// Class 20 reuses the stage 10 and 11 arrays of classes 12, 14 and 18; 148 + 20 = 168 on
		// the next row.
		_equipments_wear_cls.Add((System.Object)20010, new _unit_of_equipments_wear_cls(20, 20010, 10, new System.Int32[]{154, 136, 132, 158, 135, 148} ));
		_equipments_wear_cls.Add((System.Object)20011, new _unit_of_equipments_wear_cls(20, 20011, 11, new System.Int32[]{163, 136, 132, 158, 135, 168} ));
		// Class 21 starts the last group, keys 21000 to 21011. Classes 21 to 34 all start with the
		// stage 0 array {23, 110, 20, 27, 116, 20}, and from stage 5 to stage 9 every one of them
		// has 32 as its fourth value.
		_equipments_wear_cls.Add((System.Object)21000, new _unit_of_equipments_wear_cls(21, 21000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		// In this group the stage 1 array takes two forms that differ only in the sixth value.
		// Classes 21, 22, 23, 24, 26, 29, 30, 32, 33 and 34 have 109; classes 25, 27, 28 and 31
		// have 13.
		_equipments_wear_cls.Add((System.Object)21001, new _unit_of_equipments_wear_cls(21, 21001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)21002, new _unit_of_equipments_wear_cls(21, 21002, 2, new System.Int32[]{24, 12, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)21003, new _unit_of_equipments_wear_cls(21, 21003, 3, new System.Int32[]{28, 83, 108, 34, 69, 94} ));
		_equipments_wear_cls.Add((System.Object)21004, new _unit_of_equipments_wear_cls(21, 21004, 4, new System.Int32[]{31, 114, 95, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)21005, new _unit_of_equipments_wear_cls(21, 21005, 5, new System.Int32[]{100, 83, 65, 32, 118, 87} ));
		_equipments_wear_cls.Add((System.Object)21006, new _unit_of_equipments_wear_cls(21, 21006, 6, new System.Int32[]{75, 63, 64, 32, 94, 93} ));
		_equipments_wear_cls.Add((System.Object)21007, new _unit_of_equipments_wear_cls(21, 21007, 7, new System.Int32[]{74, 123, 118, 32, 131, 76} ));
		_equipments_wear_cls.Add((System.Object)21008, new _unit_of_equipments_wear_cls(21, 21008, 8, new System.Int32[]{90, 136, 124, 32, 144, 93} ));
		_equipments_wear_cls.Add((System.Object)21009, new _unit_of_equipments_wear_cls(21, 21009, 9, new System.Int32[]{75, 136, 118, 32, 86, 93} ));
		// Classes 21, 30 and 32 share this stage 10 array and the stage 11 array after it, where
		// 147 + 20 = 167 and the fourth value becomes 164.
		_equipments_wear_cls.Add((System.Object)21010, new _unit_of_equipments_wear_cls(21, 21010, 10, new System.Int32[]{154, 144, 136, 86, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)21011, new _unit_of_equipments_wear_cls(21, 21011, 11, new System.Int32[]{163, 144, 136, 164, 138, 167} ));
		// The class 22 block covers keys 22000 to 22011. Stages 0 and 1 repeat class 21; from
		// stage 2 on the arrays differ, and the block ends with the stage 10 and 11 pair it shares
		// with classes 23, 26 and 31.
		_equipments_wear_cls.Add((System.Object)22000, new _unit_of_equipments_wear_cls(22, 22000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)22001, new _unit_of_equipments_wear_cls(22, 22001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)22002, new _unit_of_equipments_wear_cls(22, 22002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)22003, new _unit_of_equipments_wear_cls(22, 22003, 3, new System.Int32[]{28, 69, 108, 52, 70, 82} ));
		_equipments_wear_cls.Add((System.Object)22004, new _unit_of_equipments_wear_cls(22, 22004, 4, new System.Int32[]{31, 69, 95, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)22005, new _unit_of_equipments_wear_cls(22, 22005, 5, new System.Int32[]{100, 69, 65, 32, 101, 74} ));
		_equipments_wear_cls.Add((System.Object)22006, new _unit_of_equipments_wear_cls(22, 22006, 6, new System.Int32[]{75, 66, 64, 32, 118, 93} ));
		_equipments_wear_cls.Add((System.Object)22007, new _unit_of_equipments_wear_cls(22, 22007, 7, new System.Int32[]{74, 63, 124, 32, 88, 76} ));
		_equipments_wear_cls.Add((System.Object)22008, new _unit_of_equipments_wear_cls(22, 22008, 8, new System.Int32[]{90, 123, 88, 32, 131, 93} ));
		_equipments_wear_cls.Add((System.Object)22009, new _unit_of_equipments_wear_cls(22, 22009, 9, new System.Int32[]{75, 76, 137, 32, 86, 93} ));
		_equipments_wear_cls.Add((System.Object)22010, new _unit_of_equipments_wear_cls(22, 22010, 10, new System.Int32[]{154, 144, 139, 93, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)22011, new _unit_of_equipments_wear_cls(22, 22011, 11, new System.Int32[]{163, 144, 139, 162, 138, 167} ));
		// The class 23 block covers keys 23000 to 23011 and closely follows class 22. Stages 0 to
		// 3, 5, 8, 10 and 11 are identical, while stages 4, 6, 7 and 9 differ, mostly in the
		// second value.
		_equipments_wear_cls.Add((System.Object)23000, new _unit_of_equipments_wear_cls(23, 23000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)23001, new _unit_of_equipments_wear_cls(23, 23001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)23002, new _unit_of_equipments_wear_cls(23, 23002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)23003, new _unit_of_equipments_wear_cls(23, 23003, 3, new System.Int32[]{28, 69, 108, 52, 70, 82} ));
		_equipments_wear_cls.Add((System.Object)23004, new _unit_of_equipments_wear_cls(23, 23004, 4, new System.Int32[]{31, 43, 95, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)23005, new _unit_of_equipments_wear_cls(23, 23005, 5, new System.Int32[]{100, 69, 65, 32, 101, 74} ));
		_equipments_wear_cls.Add((System.Object)23006, new _unit_of_equipments_wear_cls(23, 23006, 6, new System.Int32[]{75, 63, 64, 32, 94, 93} ));
		_equipments_wear_cls.Add((System.Object)23007, new _unit_of_equipments_wear_cls(23, 23007, 7, new System.Int32[]{74, 66, 124, 32, 88, 76} ));
		_equipments_wear_cls.Add((System.Object)23008, new _unit_of_equipments_wear_cls(23, 23008, 8, new System.Int32[]{90, 123, 88, 32, 131, 93} ));
		_equipments_wear_cls.Add((System.Object)23009, new _unit_of_equipments_wear_cls(23, 23009, 9, new System.Int32[]{75, 125, 137, 32, 86, 93} ));
		_equipments_wear_cls.Add((System.Object)23010, new _unit_of_equipments_wear_cls(23, 23010, 10, new System.Int32[]{154, 144, 139, 93, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)23011, new _unit_of_equipments_wear_cls(23, 23011, 11, new System.Int32[]{163, 144, 139, 162, 138, 167} ));
		// The class 24 block covers keys 24000 to 24011. Stages 0 to 5 equal class 22's, and its
		// stage 10 and 11 arrays are shared with class 28.
		_equipments_wear_cls.Add((System.Object)24000, new _unit_of_equipments_wear_cls(24, 24000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)24001, new _unit_of_equipments_wear_cls(24, 24001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)24002, new _unit_of_equipments_wear_cls(24, 24002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)24003, new _unit_of_equipments_wear_cls(24, 24003, 3, new System.Int32[]{28, 69, 108, 52, 70, 82} ));
		_equipments_wear_cls.Add((System.Object)24004, new _unit_of_equipments_wear_cls(24, 24004, 4, new System.Int32[]{31, 69, 95, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)24005, new _unit_of_equipments_wear_cls(24, 24005, 5, new System.Int32[]{100, 69, 65, 32, 101, 74} ));
		_equipments_wear_cls.Add((System.Object)24006, new _unit_of_equipments_wear_cls(24, 24006, 6, new System.Int32[]{75, 66, 64, 32, 94, 93} ));
		_equipments_wear_cls.Add((System.Object)24007, new _unit_of_equipments_wear_cls(24, 24007, 7, new System.Int32[]{74, 63, 124, 32, 47, 76} ));
		_equipments_wear_cls.Add((System.Object)24008, new _unit_of_equipments_wear_cls(24, 24008, 8, new System.Int32[]{90, 125, 88, 32, 131, 93} ));
		_equipments_wear_cls.Add((System.Object)24009, new _unit_of_equipments_wear_cls(24, 24009, 9, new System.Int32[]{75, 123, 137, 32, 76, 93} ));
		// As in every class, 154 starts stage 10 and 163 starts stage 11. Here the second value
		// also changes, from 75 to 161, and the last from 153 to 173.
		_equipments_wear_cls.Add((System.Object)24010, new _unit_of_equipments_wear_cls(24, 24010, 10, new System.Int32[]{154, 75, 135, 140, 134, 153} ));
		_equipments_wear_cls.Add((System.Object)24011, new _unit_of_equipments_wear_cls(24, 24011, 11, new System.Int32[]{163, 161, 135, 140, 134, 173} ));
		// The class 25 block covers keys 25000 to 25011. Classes 25, 27 and 28 share stages 0 to 5
		// in full and then differ. Classes 25 and 27 end with the stage 10 and 11 pair that class
		// 29 also uses.
		_equipments_wear_cls.Add((System.Object)25000, new _unit_of_equipments_wear_cls(25, 25000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)25001, new _unit_of_equipments_wear_cls(25, 25001, 1, new System.Int32[]{40, 113, 40, 15, 24, 13} ));
		_equipments_wear_cls.Add((System.Object)25002, new _unit_of_equipments_wear_cls(25, 25002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)25003, new _unit_of_equipments_wear_cls(25, 25003, 3, new System.Int32[]{28, 69, 108, 44, 118, 78} ));
		_equipments_wear_cls.Add((System.Object)25004, new _unit_of_equipments_wear_cls(25, 25004, 4, new System.Int32[]{31, 72, 118, 44, 71, 91} ));
		_equipments_wear_cls.Add((System.Object)25005, new _unit_of_equipments_wear_cls(25, 25005, 5, new System.Int32[]{100, 69, 65, 32, 47, 74} ));
		_equipments_wear_cls.Add((System.Object)25006, new _unit_of_equipments_wear_cls(25, 25006, 6, new System.Int32[]{75, 63, 53, 32, 47, 118} ));
		_equipments_wear_cls.Add((System.Object)25007, new _unit_of_equipments_wear_cls(25, 25007, 7, new System.Int32[]{74, 60, 90, 32, 66, 58} ));
		_equipments_wear_cls.Add((System.Object)25008, new _unit_of_equipments_wear_cls(25, 25008, 8, new System.Int32[]{127, 123, 125, 32, 131, 118} ));
		// The class 25 stage 9 array holds 64 in the first and fifth positions and 121 in the
		// second and sixth. The code takes repeated values as given.
		_equipments_wear_cls.Add((System.Object)25009, new _unit_of_equipments_wear_cls(25, 25009, 9, new System.Int32[]{64, 121, 140, 32, 64, 121} ));
		_equipments_wear_cls.Add((System.Object)25010, new _unit_of_equipments_wear_cls(25, 25010, 10, new System.Int32[]{154, 137, 135, 140, 134, 150} ));
		_equipments_wear_cls.Add((System.Object)25011, new _unit_of_equipments_wear_cls(25, 25011, 11, new System.Int32[]{163, 137, 135, 140, 134, 170} ));
		// The class 26 block covers keys 26000 to 26011. Its stages 0 to 2 and 5 equal class 22's,
		// and so do its stage 10 and 11 arrays.
		_equipments_wear_cls.Add((System.Object)26000, new _unit_of_equipments_wear_cls(26, 26000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)26001, new _unit_of_equipments_wear_cls(26, 26001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)26002, new _unit_of_equipments_wear_cls(26, 26002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)26003, new _unit_of_equipments_wear_cls(26, 26003, 3, new System.Int32[]{28, 69, 108, 34, 70, 78} ));
		_equipments_wear_cls.Add((System.Object)26004, new _unit_of_equipments_wear_cls(26, 26004, 4, new System.Int32[]{31, 69, 118, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)26005, new _unit_of_equipments_wear_cls(26, 26005, 5, new System.Int32[]{100, 69, 65, 32, 101, 74} ));
		_equipments_wear_cls.Add((System.Object)26006, new _unit_of_equipments_wear_cls(26, 26006, 6, new System.Int32[]{75, 64, 65, 32, 94, 118} ));
		_equipments_wear_cls.Add((System.Object)26007, new _unit_of_equipments_wear_cls(26, 26007, 7, new System.Int32[]{74, 63, 53, 32, 94, 66} ));
		_equipments_wear_cls.Add((System.Object)26008, new _unit_of_equipments_wear_cls(26, 26008, 8, new System.Int32[]{90, 124, 125, 32, 131, 118} ));
		_equipments_wear_cls.Add((System.Object)26009, new _unit_of_equipments_wear_cls(26, 26009, 9, new System.Int32[]{75, 123, 138, 32, 86, 138} ));
		_equipments_wear_cls.Add((System.Object)26010, new _unit_of_equipments_wear_cls(26, 26010, 10, new System.Int32[]{154, 144, 139, 93, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)26011, new _unit_of_equipments_wear_cls(26, 26011, 11, new System.Int32[]{163, 144, 139, 162, 138, 167} ));
		// The class 27 block covers keys 27000 to 27011. It matches class 25 from stage 0 to stage
		// 6 and again at stages 10 and 11; only stages 7, 8 and 9 differ.
		_equipments_wear_cls.Add((System.Object)27000, new _unit_of_equipments_wear_cls(27, 27000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)27001, new _unit_of_equipments_wear_cls(27, 27001, 1, new System.Int32[]{40, 113, 40, 15, 24, 13} ));
		_equipments_wear_cls.Add((System.Object)27002, new _unit_of_equipments_wear_cls(27, 27002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)27003, new _unit_of_equipments_wear_cls(27, 27003, 3, new System.Int32[]{28, 69, 108, 44, 118, 78} ));
		_equipments_wear_cls.Add((System.Object)27004, new _unit_of_equipments_wear_cls(27, 27004, 4, new System.Int32[]{31, 72, 118, 44, 71, 91} ));
		_equipments_wear_cls.Add((System.Object)27005, new _unit_of_equipments_wear_cls(27, 27005, 5, new System.Int32[]{100, 69, 65, 32, 47, 74} ));
		_equipments_wear_cls.Add((System.Object)27006, new _unit_of_equipments_wear_cls(27, 27006, 6, new System.Int32[]{75, 63, 53, 32, 47, 118} ));
		_equipments_wear_cls.Add((System.Object)27007, new _unit_of_equipments_wear_cls(27, 27007, 7, new System.Int32[]{64, 60, 59, 32, 66, 58} ));
		_equipments_wear_cls.Add((System.Object)27008, new _unit_of_equipments_wear_cls(27, 27008, 8, new System.Int32[]{90, 123, 125, 32, 131, 118} ));
		_equipments_wear_cls.Add((System.Object)27009, new _unit_of_equipments_wear_cls(27, 27009, 9, new System.Int32[]{127, 121, 120, 32, 124, 121} ));
		_equipments_wear_cls.Add((System.Object)27010, new _unit_of_equipments_wear_cls(27, 27010, 10, new System.Int32[]{154, 137, 135, 140, 134, 150} ));
		_equipments_wear_cls.Add((System.Object)27011, new _unit_of_equipments_wear_cls(27, 27011, 11, new System.Int32[]{163, 137, 135, 140, 134, 170} ));
		// The class 28 block covers keys 28000 to 28011. It shares stages 0 to 5 with classes 25
		// and 27 and its final stage 10 and 11 arrays with class 24.
		_equipments_wear_cls.Add((System.Object)28000, new _unit_of_equipments_wear_cls(28, 28000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)28001, new _unit_of_equipments_wear_cls(28, 28001, 1, new System.Int32[]{40, 113, 40, 15, 24, 13} ));
		_equipments_wear_cls.Add((System.Object)28002, new _unit_of_equipments_wear_cls(28, 28002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)28003, new _unit_of_equipments_wear_cls(28, 28003, 3, new System.Int32[]{28, 69, 108, 44, 118, 78} ));
		_equipments_wear_cls.Add((System.Object)28004, new _unit_of_equipments_wear_cls(28, 28004, 4, new System.Int32[]{31, 72, 118, 44, 71, 91} ));
		_equipments_wear_cls.Add((System.Object)28005, new _unit_of_equipments_wear_cls(28, 28005, 5, new System.Int32[]{100, 69, 65, 32, 47, 74} ));
		_equipments_wear_cls.Add((System.Object)28006, new _unit_of_equipments_wear_cls(28, 28006, 6, new System.Int32[]{75, 66, 53, 32, 47, 59} ));
		_equipments_wear_cls.Add((System.Object)28007, new _unit_of_equipments_wear_cls(28, 28007, 7, new System.Int32[]{74, 63, 120, 32, 125, 58} ));
		// The first value, 74, repeats this class's stage 7 first value, so two consecutive stages
		// can start the same way; the combined key 28008 still keeps them apart.
		_equipments_wear_cls.Add((System.Object)28008, new _unit_of_equipments_wear_cls(28, 28008, 8, new System.Int32[]{74, 60, 138, 32, 131, 133} ));
		_equipments_wear_cls.Add((System.Object)28009, new _unit_of_equipments_wear_cls(28, 28009, 9, new System.Int32[]{138, 123, 133, 32, 64, 121} ));
		_equipments_wear_cls.Add((System.Object)28010, new _unit_of_equipments_wear_cls(28, 28010, 10, new System.Int32[]{154, 75, 135, 140, 134, 153} ));
		_equipments_wear_cls.Add((System.Object)28011, new _unit_of_equipments_wear_cls(28, 28011, 11, new System.Int32[]{163, 161, 135, 140, 134, 173} ));
		// The class 29 block covers keys 29000 to 29011 and uses the stage 1 form ending in 109.
		// Its stage 2 array equals class 22's, and its stage 10 and 11 arrays equal class 25's.
		_equipments_wear_cls.Add((System.Object)29000, new _unit_of_equipments_wear_cls(29, 29000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)29001, new _unit_of_equipments_wear_cls(29, 29001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)29002, new _unit_of_equipments_wear_cls(29, 29002, 2, new System.Int32[]{24, 108, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)29003, new _unit_of_equipments_wear_cls(29, 29003, 3, new System.Int32[]{28, 69, 108, 44, 70, 78} ));
		_equipments_wear_cls.Add((System.Object)29004, new _unit_of_equipments_wear_cls(29, 29004, 4, new System.Int32[]{31, 70, 118, 44, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)29005, new _unit_of_equipments_wear_cls(29, 29005, 5, new System.Int32[]{100, 69, 65, 32, 114, 74} ));
		_equipments_wear_cls.Add((System.Object)29006, new _unit_of_equipments_wear_cls(29, 29006, 6, new System.Int32[]{64, 67, 53, 32, 114, 118} ));
		_equipments_wear_cls.Add((System.Object)29007, new _unit_of_equipments_wear_cls(29, 29007, 7, new System.Int32[]{74, 63, 119, 32, 66, 59} ));
		_equipments_wear_cls.Add((System.Object)29008, new _unit_of_equipments_wear_cls(29, 29008, 8, new System.Int32[]{123, 122, 125, 32, 131, 118} ));
		_equipments_wear_cls.Add((System.Object)29009, new _unit_of_equipments_wear_cls(29, 29009, 9, new System.Int32[]{135, 136, 138, 32, 137, 120} ));
		_equipments_wear_cls.Add((System.Object)29010, new _unit_of_equipments_wear_cls(29, 29010, 10, new System.Int32[]{154, 137, 135, 140, 134, 150} ));
		_equipments_wear_cls.Add((System.Object)29011, new _unit_of_equipments_wear_cls(29, 29011, 11, new System.Int32[]{163, 137, 135, 140, 134, 170} ));
		// The class 30 block covers keys 30000 to 30011. Its stage 2 array has 113 in the third
		// position where most of this group has 48, and it ends with the same stage 10 and 11
		// arrays as class 21.
		_equipments_wear_cls.Add((System.Object)30000, new _unit_of_equipments_wear_cls(30, 30000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)30001, new _unit_of_equipments_wear_cls(30, 30001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)30002, new _unit_of_equipments_wear_cls(30, 30002, 2, new System.Int32[]{24, 12, 113, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)30003, new _unit_of_equipments_wear_cls(30, 30003, 3, new System.Int32[]{28, 114, 108, 34, 7, 78} ));
		_equipments_wear_cls.Add((System.Object)30004, new _unit_of_equipments_wear_cls(30, 30004, 4, new System.Int32[]{65, 114, 118, 34, 58, 91} ));
		_equipments_wear_cls.Add((System.Object)30005, new _unit_of_equipments_wear_cls(30, 30005, 5, new System.Int32[]{100, 102, 65, 32, 47, 74} ));
		_equipments_wear_cls.Add((System.Object)30006, new _unit_of_equipments_wear_cls(30, 30006, 6, new System.Int32[]{64, 63, 53, 32, 65, 91} ));
		_equipments_wear_cls.Add((System.Object)30007, new _unit_of_equipments_wear_cls(30, 30007, 7, new System.Int32[]{74, 123, 119, 32, 131, 129} ));
		_equipments_wear_cls.Add((System.Object)30008, new _unit_of_equipments_wear_cls(30, 30008, 8, new System.Int32[]{90, 60, 66, 32, 144, 93} ));
		_equipments_wear_cls.Add((System.Object)30009, new _unit_of_equipments_wear_cls(30, 30009, 9, new System.Int32[]{87, 136, 125, 32, 137, 142} ));
		_equipments_wear_cls.Add((System.Object)30010, new _unit_of_equipments_wear_cls(30, 30010, 10, new System.Int32[]{154, 144, 136, 86, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)30011, new _unit_of_equipments_wear_cls(30, 30011, 11, new System.Int32[]{163, 144, 136, 164, 138, 167} ));
		// The class 31 block covers keys 31000 to 31011 and uses the stage 1 form ending in 13. It
		// ends with the stage 10 and 11 arrays shared with classes 22, 23 and 26.
		_equipments_wear_cls.Add((System.Object)31000, new _unit_of_equipments_wear_cls(31, 31000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)31001, new _unit_of_equipments_wear_cls(31, 31001, 1, new System.Int32[]{40, 113, 40, 15, 24, 13} ));
		_equipments_wear_cls.Add((System.Object)31002, new _unit_of_equipments_wear_cls(31, 31002, 2, new System.Int32[]{24, 28, 48, 15, 107, 29} ));
		_equipments_wear_cls.Add((System.Object)31003, new _unit_of_equipments_wear_cls(31, 31003, 3, new System.Int32[]{83, 107, 40, 44, 118, 82} ));
		_equipments_wear_cls.Add((System.Object)31004, new _unit_of_equipments_wear_cls(31, 31004, 4, new System.Int32[]{31, 51, 118, 44, 56, 65} ));
		_equipments_wear_cls.Add((System.Object)31005, new _unit_of_equipments_wear_cls(31, 31005, 5, new System.Int32[]{73, 51, 65, 32, 59, 96} ));
		_equipments_wear_cls.Add((System.Object)31006, new _unit_of_equipments_wear_cls(31, 31006, 6, new System.Int32[]{73, 63, 53, 32, 59, 118} ));
		_equipments_wear_cls.Add((System.Object)31007, new _unit_of_equipments_wear_cls(31, 31007, 7, new System.Int32[]{87, 123, 120, 32, 66, 90} ));
		_equipments_wear_cls.Add((System.Object)31008, new _unit_of_equipments_wear_cls(31, 31008, 8, new System.Int32[]{127, 73, 125, 32, 131, 118} ));
		_equipments_wear_cls.Add((System.Object)31009, new _unit_of_equipments_wear_cls(31, 31009, 9, new System.Int32[]{64, 136, 133, 32, 144, 140} ));
		_equipments_wear_cls.Add((System.Object)31010, new _unit_of_equipments_wear_cls(31, 31010, 10, new System.Int32[]{154, 144, 139, 93, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)31011, new _unit_of_equipments_wear_cls(31, 31011, 11, new System.Int32[]{163, 144, 139, 162, 138, 167} ));
		// The class 32 block covers keys 32000 to 32011. Its stages 0 to 7 are identical to class
		// 33's, class 34 repeats its stages 0 to 3, and it ends with class 21's stage 10 and 11
		// pair.
		_equipments_wear_cls.Add((System.Object)32000, new _unit_of_equipments_wear_cls(32, 32000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)32001, new _unit_of_equipments_wear_cls(32, 32001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)32002, new _unit_of_equipments_wear_cls(32, 32002, 2, new System.Int32[]{24, 12, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)32003, new _unit_of_equipments_wear_cls(32, 32003, 3, new System.Int32[]{28, 79, 108, 34, 111, 94} ));
		_equipments_wear_cls.Add((System.Object)32004, new _unit_of_equipments_wear_cls(32, 32004, 4, new System.Int32[]{31, 51, 95, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)32005, new _unit_of_equipments_wear_cls(32, 32005, 5, new System.Int32[]{100, 80, 65, 32, 118, 87} ));
		_equipments_wear_cls.Add((System.Object)32006, new _unit_of_equipments_wear_cls(32, 32006, 6, new System.Int32[]{75, 63, 64, 32, 94, 93} ));
		_equipments_wear_cls.Add((System.Object)32007, new _unit_of_equipments_wear_cls(32, 32007, 7, new System.Int32[]{74, 123, 118, 32, 131, 76} ));
		_equipments_wear_cls.Add((System.Object)32008, new _unit_of_equipments_wear_cls(32, 32008, 8, new System.Int32[]{90, 136, 76, 32, 144, 93} ));
		_equipments_wear_cls.Add((System.Object)32009, new _unit_of_equipments_wear_cls(32, 32009, 9, new System.Int32[]{75, 136, 118, 32, 76, 93} ));
		_equipments_wear_cls.Add((System.Object)32010, new _unit_of_equipments_wear_cls(32, 32010, 10, new System.Int32[]{154, 144, 136, 86, 138, 147} ));
		_equipments_wear_cls.Add((System.Object)32011, new _unit_of_equipments_wear_cls(32, 32011, 11, new System.Int32[]{163, 144, 136, 164, 138, 167} ));
		// The class 33 block covers keys 33000 to 33011. It differs from class 32 at stage 8
		// (second value 73), at stage 9 (third value 87) and in its own stage 10 and 11 arrays.
		_equipments_wear_cls.Add((System.Object)33000, new _unit_of_equipments_wear_cls(33, 33000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)33001, new _unit_of_equipments_wear_cls(33, 33001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)33002, new _unit_of_equipments_wear_cls(33, 33002, 2, new System.Int32[]{24, 12, 48, 15, 103, 28} ));
		_equipments_wear_cls.Add((System.Object)33003, new _unit_of_equipments_wear_cls(33, 33003, 3, new System.Int32[]{28, 79, 108, 34, 111, 94} ));
		_equipments_wear_cls.Add((System.Object)33004, new _unit_of_equipments_wear_cls(33, 33004, 4, new System.Int32[]{31, 51, 95, 34, 94, 91} ));
		_equipments_wear_cls.Add((System.Object)33005, new _unit_of_equipments_wear_cls(33, 33005, 5, new System.Int32[]{100, 80, 65, 32, 118, 87} ));
		_equipments_wear_cls.Add((System.Object)33006, new _unit_of_equipments_wear_cls(33, 33006, 6, new System.Int32[]{75, 63, 64, 32, 94, 93} ));
		_equipments_wear_cls.Add((System.Object)33007, new _unit_of_equipments_wear_cls(33, 33007, 7, new System.Int32[]{74, 123, 118, 32, 131, 76} ));
		_equipments_wear_cls.Add((System.Object)33008, new _unit_of_equipments_wear_cls(33, 33008, 8, new System.Int32[]{90, 73, 76, 32, 144, 93} ));
		_equipments_wear_cls.Add((System.Object)33009, new _unit_of_equipments_wear_cls(33, 33009, 9, new System.Int32[]{75, 136, 87, 32, 76, 93} ));
		// Only class 33 has {154, 75, 136, 158, 134, 153} at stage 10. The stage 11 row below
		// changes the second value to 161 and the last to 153 + 20 = 173.
		_equipments_wear_cls.Add((System.Object)33010, new _unit_of_equipments_wear_cls(33, 33010, 10, new System.Int32[]{154, 75, 136, 158, 134, 153} ));
		_equipments_wear_cls.Add((System.Object)33011, new _unit_of_equipments_wear_cls(33, 33011, 11, new System.Int32[]{163, 161, 136, 158, 134, 173} ));
		// Class 34's rows, keys 34000 to 34003, repeat class 32's first four stages exactly and
		// are the last entries this method adds.
		_equipments_wear_cls.Add((System.Object)34000, new _unit_of_equipments_wear_cls(34, 34000, 0, new System.Int32[]{23, 110, 20, 27, 116, 20} ));
		_equipments_wear_cls.Add((System.Object)34001, new _unit_of_equipments_wear_cls(34, 34001, 1, new System.Int32[]{40, 113, 40, 15, 24, 109} ));
		_equipments_wear_cls.Add((System.Object)34002, new _unit_of_equipments_wear_cls(34, 34002, 2, new System.Int32[]{24, 12, 48, 15, 103, 28} ));
		// Last row: 34003 / 1000 = 34 and 34003 % 1000 = 3. The method's closing brace follows on
		// the same line, so a new row must go before that brace to run as part of this method.
		_equipments_wear_cls.Add((System.Object)34003, new _unit_of_equipments_wear_cls(34, 34003, 3, new System.Int32[]{28, 79, 108, 34, 111, 94} ));	}
}
