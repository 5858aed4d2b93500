/*
 * Builds two static lookup tables of the partial GameConfig class, each in its own init method
 * that first reports through GameConfigLogFun if that callback is set, then assigns a new
 * dictionary to the table field and adds every row literally. Both dictionaries are keyed by
 * object, so each int key is boxed, and a lookup must pass a boxed int of the same value; a long
 * or a string with the same digits will not match. Each method assigns a fresh dictionary before
 * adding, so calling it again rebuilds its table instead of failing on duplicate keys.
 */
using System.Collections.Generic;

/// <summary>
/// GameConfig
/// </summary>
public partial class GameConfig
{
    /// <summary>
    /// Maps day numbers 1 to 31 to a unit built from the same day number, a RewardEntry of type
    /// "random_simple" holding exactly one item with weight 1f, and a third integer. Rows repeat on
    /// a ten-day cycle: day d and day d + 10 give the same item id, and the quantity doubles each
    /// time. For example, item 600037 goes 1 on day 1, 2 on day 11, 4 on day 21 and 8 on day 31.
    /// Day 31 continues the cycle from day 1, so it is the only fourth step in the table.
    /// </summary>
    private static void init_base_checkin_reward()
    {
        // The log call is skipped when no callback is set, so building the table never needs a
        // logger; the count in the text is typed by hand and is not read from the dictionary.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : base_checkin_reward\tmount : 31");
        // A capacity of 37 is above the 31 rows added below, so the dictionary does not grow while
        // it is being filled; the old table, if any, is dropped here and not merged.
        _base_checkin_reward = new Dictionary<object, _unit_of_base_checkin_reward>(37);
        // The dictionary key and the first constructor argument are both the day number. Keep them
        // equal when adding or moving a row, because nothing here checks that they match.
        // Dictionary.Add throws ArgumentException on a repeated key, so a copied row with an
        // unchanged day stops the whole build.
        _base_checkin_reward.Add(
            1,
            new _unit_of_base_checkin_reward(
                1,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600037, 1),
                    },
                    new float[] {
                        1f,
                    }),
                2
            )
        );
        // The third argument climbs by one on each non-zero day: 2 and 3 on days 1 and 2, then 4
        // on day 4, because day 3 holds 0.
        _base_checkin_reward.Add(
            2,
            new _unit_of_base_checkin_reward(
                2,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600403, 1),
                    },
                    new float[] {
                        1f,
                    }),
                3
            )
        );
        // The third argument is 0 on days 3, 8, 13, 18, 23 and 28, which are exactly the days that
        // give item 300002 or 300001. The climb in the other days skips these rows and does not
        // reset after them.
        _base_checkin_reward.Add(
            3,
            new _unit_of_base_checkin_reward(
                3,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 300002, 10),
                    },
                    new float[] {
                        1f,
                    }),
                0
            )
        );
        _base_checkin_reward.Add(
            4,
            new _unit_of_base_checkin_reward(
                4,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 200002, 5),
                    },
                    new float[] {
                        1f,
                    }),
                4
            )
        );
        _base_checkin_reward.Add(
            5,
            new _unit_of_base_checkin_reward(
                5,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600011, 12),
                    },
                    new float[] {
                        1f,
                    }),
                5
            )
        );
        _base_checkin_reward.Add(
            6,
            new _unit_of_base_checkin_reward(
                6,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600402, 1),
                    },
                    new float[] {
                        1f,
                    }),
                6
            )
        );
        // Day 7 gives the same item id as day 2, 600403, so that id appears twice in each ten-day
        // block: quantity 1 on days 2 and 7, 2 on days 12 and 17, and 4 on days 22 and 27.
        _base_checkin_reward.Add(
            7,
            new _unit_of_base_checkin_reward(
                7,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600403, 1),
                    },
                    new float[] {
                        1f,
                    }),
                7
            )
        );
        _base_checkin_reward.Add(
            8,
            new _unit_of_base_checkin_reward(
                8,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 300001, 10),
                    },
                    new float[] {
                        1f,
                    }),
                0
            )
        );
        _base_checkin_reward.Add(
            9,
            new _unit_of_base_checkin_reward(
                9,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 200001, 5),
                    },
                    new float[] {
                        1f,
                    }),
                8
            )
        );
        _base_checkin_reward.Add(
            10,
            new _unit_of_base_checkin_reward(
                10,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600043, 1),
                    },
                    new float[] {
                        1f,
                    }),
                9
            )
        );
        // At the start of each ten-day block the third argument falls back and then climbs again:
        // day 11 starts at 3, where day 1 started at 2, and day 21 starts at 5.
        _base_checkin_reward.Add(
            11,
            new _unit_of_base_checkin_reward(
                11,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600037, 2),
                    },
                    new float[] {
                        1f,
                    }),
                3
            )
        );
        _base_checkin_reward.Add(
            12,
            new _unit_of_base_checkin_reward(
                12,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600403, 2),
                    },
                    new float[] {
                        1f,
                    }),
                4
            )
        );
        _base_checkin_reward.Add(
            13,
            new _unit_of_base_checkin_reward(
                13,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 300002, 20),
                    },
                    new float[] {
                        1f,
                    }),
                0
            )
        );
        _base_checkin_reward.Add(
            14,
            new _unit_of_base_checkin_reward(
                14,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 200002, 10),
                    },
                    new float[] {
                        1f,
                    }),
                5
            )
        );
        _base_checkin_reward.Add(
            15,
            new _unit_of_base_checkin_reward(
                15,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600011, 24),
                    },
                    new float[] {
                        1f,
                    }),
                6
            )
        );
        _base_checkin_reward.Add(
            16,
            new _unit_of_base_checkin_reward(
                16,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600402, 2),
                    },
                    new float[] {
                        1f,
                    }),
                7
            )
        );
        _base_checkin_reward.Add(
            17,
            new _unit_of_base_checkin_reward(
                17,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600403, 2),
                    },
                    new float[] {
                        1f,
                    }),
                8
            )
        );
        _base_checkin_reward.Add(
            18,
            new _unit_of_base_checkin_reward(
                18,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 300001, 20),
                    },
                    new float[] {
                        1f,
                    }),
                0
            )
        );
        _base_checkin_reward.Add(
            19,
            new _unit_of_base_checkin_reward(
                19,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 200001, 10),
                    },
                    new float[] {
                        1f,
                    }),
                9
            )
        );
        _base_checkin_reward.Add(
            20,
            new _unit_of_base_checkin_reward(
                20,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600043, 2),
                    },
                    new float[] {
                        1f,
                    }),
                10
            )
        );
        // The third block doubles the second: 600037 goes from 2 on day 11 to 4 here, 300002 from
        // 20 to 40, 200002 from 10 to 20 and 600011 from 24 to 48.
        _base_checkin_reward.Add(
            21,
            new _unit_of_base_checkin_reward(
                21,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600037, 4),
                    },
                    new float[] {
                        1f,
                    }),
                5
            )
        );
        _base_checkin_reward.Add(
            22,
            new _unit_of_base_checkin_reward(
                22,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600403, 4),
                    },
                    new float[] {
                        1f,
                    }),
                6
            )
        );
        _base_checkin_reward.Add(
            23,
            new _unit_of_base_checkin_reward(
                23,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 300002, 40),
                    },
                    new float[] {
                        1f,
                    }),
                0
            )
        );
        _base_checkin_reward.Add(
            24,
            new _unit_of_base_checkin_reward(
                24,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 200002, 20),
                    },
                    new float[] {
                        1f,
                    }),
                7
            )
        );
        _base_checkin_reward.Add(
            25,
            new _unit_of_base_checkin_reward(
                25,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600011, 48),
                    },
                    new float[] {
                        1f,
                    }),
                8
            )
        );
        _base_checkin_reward.Add(
            26,
            new _unit_of_base_checkin_reward(
                26,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600402, 4),
                    },
                    new float[] {
                        1f,
                    }),
                9
            )
        );
        _base_checkin_reward.Add(
            27,
            new _unit_of_base_checkin_reward(
                27,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600403, 4),
                    },
                    new float[] {
                        1f,
                    }),
                10
            )
        );
        _base_checkin_reward.Add(
            28,
            new _unit_of_base_checkin_reward(
                28,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 300001, 40),
                    },
                    new float[] {
                        1f,
                    }),
                0
            )
        );
        _base_checkin_reward.Add(
            29,
            new _unit_of_base_checkin_reward(
                29,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 200001, 20),
                    },
                    new float[] {
                        1f,
                    }),
                11
            )
        );
        _base_checkin_reward.Add(
            30,
            new _unit_of_base_checkin_reward(
                30,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600043, 4),
                    },
                    new float[] {
                        1f,
                    }),
                12
            )
        );
        // The last row reuses the day 1 item at eight times its quantity, and its third argument
        // of 7 breaks the climb that reached 12 on day 30.
        _base_checkin_reward.Add(
            31,
            new _unit_of_base_checkin_reward(
                31,
                new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("item", 600037, 8),
                    },
                    new float[] {
                        1f,
                    }),
                7
            )
        );
    }

    /// <summary>
    /// Maps three keys, 10, 41 and 61, to expedition units. Each unit takes three integers (20, 4
    /// and 60, the same in every row), the same number as its key, a three-item RewardEntry, a text
    /// table keyed by 1000 and 500, a bonus string and a text table keyed by 2500 and 5000. The
    /// rows differ only in the key, the gold amount, the item ids and the text.
    /// </summary>
    private static void init_base_expedition()
    {
        // Like the check-in table, the count in the log text is written by hand, so it must be
        // edited along with the rows below.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : base_expedition\tmount : 3");
        // The capacity equals the three rows added, so the dictionary does not grow while it is
        // filled.
        _base_expedition = new Dictionary<object, _unit_of_base_expedition>(3);
        // The key in parentheses is an int, boxed into the object key, and it equals the fourth
        // constructor argument. The reward lists gold with item id 0, since gold has no item id,
        // and then two items at 24 and 12. Each of the three entries has weight 1f, so none is
        // favoured over another. The bonus string lists a diamond amount of 50 at 2500 and at
        // 5000; the last table repeats those two distances as keys, and nothing here checks that
        // they agree, so editing one side alone leaves them out of step.
        _base_expedition.Add(
            (10),
            new _unit_of_base_expedition(
                20, 4, 60, 10, new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("gold", 0, 384000),
                        new RewardItem("item", 300003, 24),
                        new RewardItem("item", 200003, 12)
                    }, new float[] {
                        1f,
                        1f,
                        1f
                    }),
                new Dictionary<int, string>()
                {
                    {1000,"金币*32000，铜质宝箱*2，铜钥匙*1 "},
                    {500, "金币*32000，铜质宝箱*2, 铜钥匙*1"}
                }, "[{2500,[{diamond,50}]},{5000,[{diamond,50}]}]", new Dictionary<int, string>
                    {
                        { 2500,"金币*32000，铜质宝箱*2, 铜钥匙*1, 2500米额外奖励  钻石*50" },
                        { 5000,"金币*32000，铜质宝箱*2, 铜钥匙*1, 5000米额外奖励  钻石*50" }
                    }
            )
        );
        // The second row doubles the first row's gold, 384000 to 768000, and keeps the item
        // quantities at 24 and 12. Its item ids move from 300003 and 200003 to 300002 and 200002,
        // and its bonus string is the same as in the other rows.
        _base_expedition.Add(
            (41),
            new _unit_of_base_expedition(
                20, 4, 60, 41, new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("gold", 0, 768000),
                        new RewardItem("item", 300002, 24),
                        new RewardItem("item", 200002, 12)
                    }, new float[] {
                        1f,
                        1f,
                        1f
                    }),
                new Dictionary<int, string>()
                {
                    {1000,"金币*64000，银品宝箱*2，银钥匙*1 "},
                    {500,"金币*64000，银品宝箱*2，银钥匙*1 "}
                }, "[{2500,[{diamond,50}]},{5000,[{diamond,50}]}]", new Dictionary<int, string>
                    {
                        { 2500,"金币*64000，银品宝箱*2，银钥匙*1, 2500米额外奖励  钻石*50" },
                        { 5000,"金币*64000，银品宝箱*2，银钥匙*1, 5000米额外奖励  钻石*50" }
                    }
            )
        );
        // The third row triples the first row's gold (3 × 384000 = 1152000) and uses ids 300001
        // and 200001. The three rows therefore cover the ids ending in 3, 2 and 1 as the key rises
        // from 10 to 41 to 61.
        _base_expedition.Add(
            (61),
            new _unit_of_base_expedition(
                20, 4, 60, 61, new RewardEntry(
                    "random_simple",
                    new RewardItem[]
                    {
                        new RewardItem("gold", 0, 1152000),
                        new RewardItem("item", 300001, 24),
                        new RewardItem("item", 200001, 12)
                    }, new float[] {
                        1f,
                        1f,
                        1f
                    }),
                new Dictionary<int, string>()
                {
                    {1000, "金币*96000，金铸宝箱*2，金钥匙*1 "},
                    {500, "金币*96000，金铸宝箱*2，金钥匙*1 "}
                }, "[{2500,[{diamond,50}]},{5000,[{diamond,50}]}]", new Dictionary<int, string>
                    {
                        { 2500,"金币*96000，金铸宝箱*2，金钥匙*1, 2500米额外奖励  钻石*50"},
                        { 5000,"金币*96000，金铸宝箱*2，金钥匙*1, 5000米额外奖励  钻石*50"}
                    }
            )
        );
    }
}
