public partial class GameConfig {
	/// <summary>
	/// Rebuilds the challenge table from scratch. It logs once, stores a fresh dictionary in
	/// _base_challenge, then adds one _unit_of_base_challenge for each key from 1 to 40 in
	/// ascending order. Every entry is built from constructor arguments in the same positional
	/// order. Each nested array and dictionary is a new instance, so no two levels share a
	/// collection. Lookups through _base_challenge find nothing until this has run. Calling it
	/// again replaces the whole table rather than adding duplicates, because every Add targets the
	/// dictionary created at the start of the same call.
	/// </summary>
	static void init_base_challenge() {
		// The null check makes the callback optional, and with no callback the load runs silently
		// with nothing else changed. The count in the message is a literal and is not read from
		// the table, so it has to be edited by hand whenever entries are added or removed.
		if(GameConfigLogFun != null) GameConfigLogFun("config init : base_challenge" + "\t" + "mount : 40");
		// The field is assigned before any Add runs, so if a constructor throws partway, the field
		// keeps a partly filled table. A capacity of 48 leaves room above the 40 entries, so
		// loading never resizes. Keys are typed object, so each int literal is boxed. A lookup
		// matches only with a boxed int of equal value, and a long or string key with the same
		// digits will not find the entry. Code that still holds the previous dictionary keeps
		// seeing the old data.
		_base_challenge = new System.Collections.Generic.Dictionary<object, _unit_of_base_challenge>(48); {
			// Every entry takes its arguments in this order: marker array, per-mode pair of time
			// limits keyed 1 to 3, level number, per-mode multiplier, flag, per-mode stage id.
			// Level 1 has an empty marker array, which is an array of length zero and not null,
			// and it starts the multiplier series at 0.8. Add throws on a repeated key, so each
			// key here must stay unique.
			_base_challenge.Add(1, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 1, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.8f},
		{2, 0.8f},
		{3, 0.8f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20001},
		{2, 21001},
		{3, 22001},
	}
));
		}
		{ 
			// Through level 10 the multiplier grows by 0.02 per level: 0.8 + 0.02 × (2 − 1) = 0.82
			// here, reaching 0.98 at level 10. These are float literals, so they are
			// single-precision approximations, and comparing them with decimal values needs a
			// tolerance.
			_base_challenge.Add(2, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 2, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.82f},
		{2, 0.82f},
		{3, 0.82f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20002},
		{2, 21002},
		{3, 22002},
	}
));
		}
		{ 
			// Stage ids are 20000, 21000 and 22000 plus the level for modes 1, 2 and 3, so level 3
			// gets 20003, 21003 and 22003. The second argument holds the same pair 120, 60 for all
			// three modes in every level of the table.
			_base_challenge.Add(3, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 3, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.84f},
		{2, 0.84f},
		{3, 0.84f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20003},
		{2, 21003},
		{3, 22003},
	}
));
		}
		{ 
			// Level 4 is the first to get the marker array 1, 5, 10. The same array appears on
			// every third level after it (7, 10, 13 and on up to 40), which are the levels where
			// (level − 1) mod 3 is 0. Level 1 also fits that rule but has an empty array.
			_base_challenge.Add(4, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 4, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.86f},
		{2, 0.86f},
		{3, 0.86f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20004},
		{2, 21004},
		{3, 22004},
	}
));
		}
		{ 
			// Level 5 is the first with flag 1. The flag is 1 on every fifth level (5, 10, 15 and
			// on to 40) and 0 on all others.
			_base_challenge.Add(5, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 5, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.88f},
		{2, 0.88f},
		{3, 0.88f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20005},
		{2, 21005},
		{3, 22005},
	}
));
		}
		{ 
			_base_challenge.Add(6, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 6, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.9f},
		{2, 0.9f},
		{3, 0.9f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20006},
		{2, 21006},
		{3, 22006},
	}
));
		}
		{ 
			// Level 7 carries the marker array with flag 0, and its multiplier is 0.8 + 0.02 × 6 =
			// 0.92.
			_base_challenge.Add(7, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 7, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.92f},
		{2, 0.92f},
		{3, 0.92f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20007},
		{2, 21007},
		{3, 22007},
	}
));
		}
		{ 
			_base_challenge.Add(8, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 8, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.94f},
		{2, 0.94f},
		{3, 0.94f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20008},
		{2, 21008},
		{3, 22008},
	}
));
		}
		{ 
			_base_challenge.Add(9, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 9, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.96f},
		{2, 0.96f},
		{3, 0.96f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20009},
		{2, 21009},
		{3, 22009},
	}
));
		}
		{ 
			// Level 10 carries both the marker array and flag 1, because 10 is a multiple of five
			// and (10 − 1) mod 3 is 0. The next levels with both are 25 and then 40, fifteen
			// levels apart.
			_base_challenge.Add(10, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 10, new System.Collections.Generic.Dictionary<int, float>{
		{1, 0.98f},
		{2, 0.98f},
		{3, 0.98f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20010},
		{2, 21010},
		{3, 22010},
	}
));
		}
		{ 
			// Level 11 sets the multiplier to exactly 1, which breaks the 0.02 step. From here to
			// level 20 the step is 0.04, so level 12 gets 1.04 and level 20 gets 1 + 0.04 × 9 =
			// 1.36.
			_base_challenge.Add(11, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 11, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1f},
		{2, 1f},
		{3, 1f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20011},
		{2, 21011},
		{3, 22011},
	}
));
		}
		{ 
			_base_challenge.Add(12, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 12, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.04f},
		{2, 1.04f},
		{3, 1.04f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20012},
		{2, 21012},
		{3, 22012},
	}
));
		}
		{ 
			_base_challenge.Add(13, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 13, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.08f},
		{2, 1.08f},
		{3, 1.08f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20013},
		{2, 21013},
		{3, 22013},
	}
));
		}
		{ 
			// The third argument equals the dictionary key in every entry, 14 here, so editing one
			// without the other breaks that pairing. The stage ids take the same number as their
			// last digits: 20014, 21014 and 22014.
			_base_challenge.Add(14, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 14, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.12f},
		{2, 1.12f},
		{3, 1.12f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20014},
		{2, 21014},
		{3, 22014},
	}
));
		}
		{ 
			_base_challenge.Add(15, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 15, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.16f},
		{2, 1.16f},
		{3, 1.16f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20015},
		{2, 21015},
		{3, 22015},
	}
));
		}
		{ 
			_base_challenge.Add(16, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 16, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.2f},
		{2, 1.2f},
		{3, 1.2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20016},
		{2, 21016},
		{3, 22016},
	}
));
		}
		{ 
			_base_challenge.Add(17, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 17, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.24f},
		{2, 1.24f},
		{3, 1.24f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20017},
		{2, 21017},
		{3, 22017},
	}
));
		}
		{ 
			_base_challenge.Add(18, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 18, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.28f},
		{2, 1.28f},
		{3, 1.28f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20018},
		{2, 21018},
		{3, 22018},
	}
));
		}
		{ 
			_base_challenge.Add(19, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 19, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.32f},
		{2, 1.32f},
		{3, 1.32f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20019},
		{2, 21019},
		{3, 22019},
	}
));
		}
		{ 
			// Level 20 has flag 1 and ends the 0.04 run at 1.36.
			_base_challenge.Add(20, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 20, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.36f},
		{2, 1.36f},
		{3, 1.36f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20020},
		{2, 21020},
		{3, 22020},
	}
));
		}
		{ 
			// From level 21 the step becomes 0.05, giving 1.41 here and 1.41 + 0.05 × 8 = 1.81 at
			// level 29.
			_base_challenge.Add(21, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 21, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.41f},
		{2, 1.41f},
		{3, 1.41f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20021},
		{2, 21021},
		{3, 22021},
	}
));
		}
		{ 
			_base_challenge.Add(22, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 22, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.46f},
		{2, 1.46f},
		{3, 1.46f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20022},
		{2, 21022},
		{3, 22022},
	}
));
		}
		{ 
			_base_challenge.Add(23, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 23, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.51f},
		{2, 1.51f},
		{3, 1.51f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20023},
		{2, 21023},
		{3, 22023},
	}
));
		}
		{ 
			_base_challenge.Add(24, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 24, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.56f},
		{2, 1.56f},
		{3, 1.56f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20024},
		{2, 21024},
		{3, 22024},
	}
));
		}
		{ 
			// Level 25 repeats the combination from level 10, markers 1, 5, 10 with flag 1. Its
			// multiplier is 1.41 + 0.05 × 4 = 1.61.
			_base_challenge.Add(25, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 25, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.61f},
		{2, 1.61f},
		{3, 1.61f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20025},
		{2, 21025},
		{3, 22025},
	}
));
		}
		{ 
			_base_challenge.Add(26, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 26, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.66f},
		{2, 1.66f},
		{3, 1.66f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20026},
		{2, 21026},
		{3, 22026},
	}
));
		}
		{ 
			_base_challenge.Add(27, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 27, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.71f},
		{2, 1.71f},
		{3, 1.71f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20027},
		{2, 21027},
		{3, 22027},
	}
));
		}
		{ 
			_base_challenge.Add(28, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 28, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.76f},
		{2, 1.76f},
		{3, 1.76f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20028},
		{2, 21028},
		{3, 22028},
	}
));
		}
		{ 
			_base_challenge.Add(29, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 29, new System.Collections.Generic.Dictionary<int, float>{
		{1, 1.81f},
		{2, 1.81f},
		{3, 1.81f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20029},
		{2, 21029},
		{3, 22029},
	}
));
		}
		{ 
			// Level 30 jumps from 1.81 straight to 2. Every level from 30 to 40 keeps the
			// multiplier at 2 for all three modes, so the multiplier stops rising here.
			_base_challenge.Add(30, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 30, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20030},
		{2, 21030},
		{3, 22030},
	}
));
		}
		{ 
			// Level 31 holds the marker array with flag 0 and multiplier 2, so the marker and flag
			// patterns keep running after the multiplier has levelled off.
			_base_challenge.Add(31, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 31, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20031},
		{2, 21031},
		{3, 22031},
	}
));
		}
		{ 
			_base_challenge.Add(32, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 32, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20032},
		{2, 21032},
		{3, 22032},
	}
));
		}
		{ 
			_base_challenge.Add(33, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 33, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20033},
		{2, 21033},
		{3, 22033},
	}
));
		}
		{ 
			_base_challenge.Add(34, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 34, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20034},
		{2, 21034},
		{3, 22034},
	}
));
		}
		{ 
			// Level 35 has flag 1 but an empty marker array, since (35 − 1) mod 3 is 1. Its
			// multiplier stays at 2.
			_base_challenge.Add(35, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 35, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20035},
		{2, 21035},
		{3, 22035},
	}
));
		}
		{ 
			_base_challenge.Add(36, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 36, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20036},
		{2, 21036},
		{3, 22036},
	}
));
		}
		{ 
			_base_challenge.Add(37, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 37, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20037},
		{2, 21037},
		{3, 22037},
	}
));
		}
		{ 
			_base_challenge.Add(38, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 38, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20038},
		{2, 21038},
		{3, 22038},
	}
));
		}
		{ 
			_base_challenge.Add(39, new 
_unit_of_base_challenge(
	new int[]{}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 39, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 0, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20039},
		{2, 21039},
		{3, 22039},
	}
));
		}
		{ 
			// Level 40 is the last key and carries both the marker array and flag 1. Its stage ids
			// 20040, 21040 and 22040 are the highest in each mode's range. Adding a level after it
			// needs a new Add here and a matching change to the count in the log message. More
			// than 48 entries would also grow the dictionary past its starting capacity.
			_base_challenge.Add(40, new 
_unit_of_base_challenge(
	new int[]{1, 5, 10}, new System.Collections.Generic.Dictionary<int, int[]>{
		{1, new int[]{120, 60}},
		{2, new int[]{120, 60}},
		{3, new int[]{120, 60}},
	}, 40, new System.Collections.Generic.Dictionary<int, float>{
		{1, 2f},
		{2, 2f},
		{3, 2f},
	}, 1, new System.Collections.Generic.Dictionary<int, int>{
		{1, 20040},
		{2, 21040},
		{3, 22040},
	}
));
		}
	}
}
