public partial class GameConfig {
    /// <summary>
    /// Fills _base_campaign with all 66 stages. Each helper call adds one entry keyed by its id.
    /// The helpers write straight into _base_campaign, so the dictionary must be created before the
    /// first add call below, or that call throws a NullReferenceException.
    /// </summary>
    private static void init_base_campaign() {
        // The (object) cast makes this a plain reference test, so any == operator defined on the
        // delegate's type is bypassed. When no log callback is set, loading goes on silently.
        if ((object)GameConfigLogFun != null) GameConfigLogFun.Invoke("config init : base_campaign\tmount : 66");
        // A fresh dictionary replaces any earlier table, so calling this again starts from empty
        // rather than adding to old entries. The 66 stages added below fit within the initial
        // capacity of 79, so the table never has to grow while loading.
        _base_campaign = new System.Collections.Generic.Dictionary<object, _unit_of_base_campaign>(79);

        // In every stage the weight array has one slot per reward item, and each slot is 1. Here
        // there are ten copies of item 100009 plus the experience entry, which makes 11 items and
        // so campaign_weights(11).
        add_base_campaign(60110, "", 1, "军团等级1级", 1, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1),
                campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1),
                campaign_item(100009, 1), campaign_item(100009, 1),
                campaign_exp()
            }, campaign_weights(11), new int[0], 6, 1);
        // Repeated items set how often each shows up in the table. With 7 copies of 100009, 4 of
        // 100004 and the experience entry, all weighted 1, item 100009 fills 7 of the 12 slots.
        add_base_campaign(60120, "", 2, "军团等级20级", 20, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1),
                campaign_item(100009, 1), campaign_item(100009, 1), campaign_item(100009, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_exp()
            }, campaign_weights(12), new int[0], 6, 1);
        add_base_campaign(60130, "", 3, "军团等级40级", 40, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_exp()
            }, campaign_weights(12), new int[0], 6, 1);
        add_base_campaign(60140, "", 4, "军团等级60级", 60, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(100010, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100010, 1), campaign_item(100010, 1),
                campaign_exp()
            }, campaign_weights(12), new int[0], 6, 1);
        add_base_campaign(60160, "", 64, "军团等级70级", 70, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(100010, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100010, 1), campaign_item(100010, 1), campaign_item(100010, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100010, 1), campaign_item(100010, 1),
                campaign_exp()
            }, campaign_weights(23), new int[0], 6, 1);
        // The largest table: 33 item entries plus experience, which gives campaign_weights(34).
        // Adding or removing an item row means changing this length to match.
        add_base_campaign(60150, "", 5, "军团等级80级", 80, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(100010, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100010, 1), campaign_item(100010, 1), campaign_item(100010, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100010, 1), campaign_item(100010, 1), campaign_item(100010, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1), campaign_item(100004, 1),
                campaign_item(100010, 1), campaign_item(100010, 1),
                campaign_exp()
            }, campaign_weights(34), new int[0], 6, 1);
        // These stages take hero type 2, where the block above takes type 1. Item 23 gives 2 per
        // entry here. Five items plus experience make 6 weights.
        add_base_campaign(60200, "", 6, "军团等级1级", 1, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(20, 1), campaign_item(21, 1), campaign_item(22, 1), campaign_item(23, 2), campaign_item(27, 1),
                campaign_exp()
            }, campaign_weights(6), new int[0], 6, 1);
        add_base_campaign(60210, "", 7, "军团等级25级", 25, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(2006, 1), campaign_item(2006, 1), campaign_item(2001, 1), campaign_item(2001, 1),
                campaign_item(2005, 1), campaign_item(2005, 1),
                campaign_exp()
            }, campaign_weights(7), new int[0], 6, 1);
        add_base_campaign(60220, "", 8, "军团等级35级", 35, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(2009, 1), campaign_item(2009, 1), campaign_item(2017, 1), campaign_item(2017, 1),
                campaign_item(3012, 1), campaign_item(3012, 1),
                campaign_exp()
            }, campaign_weights(7), new int[0], 6, 1);
        add_base_campaign(60230, "", 9, "军团等级45级", 45, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(2013, 1), campaign_item(2013, 1), campaign_item(2011, 1), campaign_item(2011, 1),
                campaign_item(2016, 1), campaign_item(2016, 1),
                campaign_exp()
            }, campaign_weights(7), new int[0], 6, 1);
        add_base_campaign(60240, "", 10, "军团等级55级", 55, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(3011, 1), campaign_item(3011, 1), campaign_item(2019, 1), campaign_item(2019, 1),
                campaign_item(3014, 2), campaign_item(3014, 2),
                campaign_exp()
            }, campaign_weights(7), new int[0], 6, 1);
        // The six-item set of id 10 appears twice, plus experience, so the table has 13 entries
        // and needs 13 weights.
        add_base_campaign(60250, "", 65, "军团等级70级", 70, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(3011, 1), campaign_item(3011, 1), campaign_item(2019, 1), campaign_item(2019, 1),
                campaign_item(3014, 2), campaign_item(3014, 2),
                campaign_item(3011, 1), campaign_item(3011, 1), campaign_item(2019, 1), campaign_item(2019, 1),
                campaign_item(3014, 2), campaign_item(3014, 2),
                campaign_exp()
            }, campaign_weights(13), new int[0], 6, 1);
        // Stages for hero type 3 pass 2 as the last argument, where the type 1 and type 2 stages
        // above pass 1. Three copies of 600011 plus experience make 4 weights.
        add_base_campaign(70100, "", 11, "军团等级1级", 1, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1),
                campaign_exp()
            }, campaign_weights(4), new int[0], 6, 2);
        add_base_campaign(70110, "", 12, "军团等级25级", 25, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1),
                campaign_item(600011, 1), campaign_item(600012, 1),
                campaign_exp()
            }, campaign_weights(7), new int[0], 6, 2);
        add_base_campaign(70120, "", 13, "军团等级35级", 35, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1),
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_exp()
            }, campaign_weights(8), new int[0], 6, 2);
        // Here one entry gives 2 of 600011 while the others give 1. Ten item entries plus
        // experience make 11 weights.
        add_base_campaign(70130, "", 14, "军团等级45级", 45, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(600012, 1), campaign_item(600011, 2), campaign_item(600012, 1),
                campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1), campaign_item(600011, 1),
                campaign_item(600011, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_exp()
            }, campaign_weights(11), new int[0], 6, 2);
        add_base_campaign(70140, "", 15, "军团等级55级", 55, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_exp()
            }, campaign_weights(9), new int[0], 6, 2);
        add_base_campaign(70150, "", 66, "军团等级70级", 70, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1), campaign_item(600012, 1),
                campaign_exp()
            }, campaign_weights(17), new int[0], 6, 2);

        // The gold stages use ids 16 through 39. Their scene ids step by 1 in the last digit
        // (70210, 70211, …) for each group of four. Each call supplies the unlock text, unlock
        // level, the count of item 800108 and the gold amount.
        add_gold_campaign(70210, 16, "军团等级1级", 1, 2, 40000);
        add_gold_campaign(70220, 17, "军团等级25级", 25, 2, 60000);
        add_gold_campaign(70230, 18, "军团等级45级", 45, 3, 80000);
        add_gold_campaign(70240, 19, "军团等级60级", 60, 3, 100000);
        add_gold_campaign(70211, 20, "军团等级20级", 20, 2, 40000);
        add_gold_campaign(70221, 21, "军团等级35级", 35, 2, 60000);
        add_gold_campaign(70231, 22, "军团等级50级", 50, 3, 80000);
        add_gold_campaign(70241, 23, "军团等级65级", 65, 3, 100000);
        add_gold_campaign(70212, 24, "军团等级20级", 20, 2, 40000);
        add_gold_campaign(70222, 25, "军团等级35级", 35, 2, 60000);
        add_gold_campaign(70232, 26, "军团等级50级", 50, 3, 80000);
        add_gold_campaign(70242, 27, "军团等级65级", 65, 3, 100000);
        add_gold_campaign(70213, 28, "军团等级20级", 20, 2, 40000);
        add_gold_campaign(70223, 29, "军团等级35级", 35, 2, 60000);
        add_gold_campaign(70233, 30, "军团等级50级", 50, 3, 80000);
        add_gold_campaign(70243, 31, "军团等级65级", 65, 3, 100000);
        add_gold_campaign(70214, 32, "军团等级20级", 20, 2, 40000);
        add_gold_campaign(70224, 33, "军团等级35级", 35, 2, 60000);
        add_gold_campaign(70234, 34, "军团等级50级", 50, 3, 80000);
        add_gold_campaign(70244, 35, "军团等级65级", 65, 3, 100000);
        add_gold_campaign(70215, 36, "军团等级20级", 20, 2, 40000);
        add_gold_campaign(70225, 37, "军团等级35级", 35, 2, 60000);
        add_gold_campaign(70235, 38, "军团等级50级", 50, 3, 80000);
        add_gold_campaign(70245, 39, "军团等级65级", 65, 3, 100000);

        // This stage is open to all three hero types. Its two entries are weighted equally. Unlike
        // the stages above, it carries the shared extra-id list and the count value 5.
        add_base_campaign(70311, "[ffff00]所有英雄可挑战[-]", 40, "【神】树枝碎片", 32, new int[] { 1, 2, 3 }, () => new RewardItem[] {
                campaign_item(2000001, 5), campaign_item(4001, 1)
            }, campaign_weights(2), campaign_extra_ids(), 5, 2);
        // The weights are 1, 1, 0.01 and 0.01, so each of the last two entries weighs one
        // hundredth of each of the first two. The matching stages for types 2 and 3 use 0.02 and
        // 0.03 instead.
        add_base_campaign(70321, "[ff0000]力量英雄可挑战[-]", 41, "【神】回复戒碎片", 32, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(2000004, 5), campaign_item(4001, 1), campaign_item(2001001, 1), campaign_item(2001002, 1)
            }, new float[] { 1f, 1f, 0.01f, 0.01f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70331, "[00ff00]敏捷英雄可挑战[-]", 42, "【神】锁子甲碎片", 32, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(2000007, 5), campaign_item(4001, 1), campaign_item(2001001, 1), campaign_item(2001002, 1)
            }, new float[] { 1f, 1f, 0.02f, 0.02f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70341, "[0000ff]智力英雄可挑战[-]", 43, "【神】治疗环碎片", 32, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(2000010, 5), campaign_item(4001, 1), campaign_item(2001001, 1), campaign_item(2001002, 1)
            }, new float[] { 1f, 1f, 0.03f, 0.03f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70312, "[ffff00]所有英雄可挑战[-]", 44, "【神】守护环碎片", 45, new int[] { 1, 2, 3 }, () => new RewardItem[] {
                campaign_item(2000002, 5), campaign_item(4001, 1)
            }, campaign_weights(2), campaign_extra_ids(), 5, 2);
        add_base_campaign(70322, "[ff0000]力量英雄可挑战[-]", 45, "【神】面罩碎片", 45, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(2000005, 5), campaign_item(4001, 1), campaign_item(2001005, 1), campaign_item(2001006, 1)
            }, new float[] { 1f, 1f, 0.01f, 0.01f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70332, "[00ff00]敏捷英雄可挑战[-]", 46, "【神】板甲碎片", 45, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(2000008, 5), campaign_item(4001, 1), campaign_item(2001005, 1), campaign_item(2001006, 1)
            }, new float[] { 1f, 1f, 0.02f, 0.02f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70342, "[0000ff]智力英雄可挑战[-]", 47, "【神】振奋石碎片", 45, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(2000011, 5), campaign_item(4001, 1), campaign_item(2001005, 1), campaign_item(2001006, 1)
            }, new float[] { 1f, 1f, 0.03f, 0.03f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70313, "[ffff00]所有英雄可挑战[-]", 48, "【神】法袍碎片", 55, new int[] { 1, 2, 3 }, () => new RewardItem[] {
                campaign_item(2000003, 5), campaign_item(4001, 1)
            }, campaign_weights(2), campaign_extra_ids(), 5, 2);
        // From this tier on, the single-hero stages have three entries rather than four. Their
        // last weight is 0.02, 0.04 and 0.06 for hero types 1, 2 and 3.
        add_base_campaign(70323, "[ff0000]力量英雄可挑战[-]", 49, "【神】食人斧碎片", 55, new int[] { 1 }, () => new RewardItem[] {
                campaign_item(2000006, 5), campaign_item(4001, 1), campaign_item(2001008, 1)
            }, new float[] { 1f, 1f, 0.02f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70333, "[00ff00]敏捷英雄可挑战[-]", 50, "【神】欢欣刃碎片", 55, new int[] { 2 }, () => new RewardItem[] {
                campaign_item(2000009, 5), campaign_item(4001, 1), campaign_item(2001008, 1)
            }, new float[] { 1f, 1f, 0.04f }, campaign_extra_ids(), 5, 2);
        add_base_campaign(70343, "[0000ff]智力英雄可挑战[-]", 51, "【神】秘银锤碎片", 55, new int[] { 3 }, () => new RewardItem[] {
                campaign_item(2000012, 5), campaign_item(4001, 1), campaign_item(2001008, 1)
            }, new float[] { 1f, 1f, 0.06f }, campaign_extra_ids(), 5, 2);

        // Soul-stone stages use ids 52 to 63. All they pass is a scene id; every other value comes
        // from add_soulstone_campaign.
        add_soulstone_campaign(60410, 52);
        add_soulstone_campaign(60420, 53);
        add_soulstone_campaign(60430, 54);
        add_soulstone_campaign(60440, 55);
        // Scene ids can repeat because the dictionary key is the id. Scene 70210 is used by gold
        // stage 16 and by soul-stone stages 56 and 60.
        add_soulstone_campaign(70210, 56);
        add_soulstone_campaign(70220, 57);
        add_soulstone_campaign(70230, 58);
        add_soulstone_campaign(70240, 59);
        add_soulstone_campaign(70210, 60);
        add_soulstone_campaign(70220, 61);
        add_soulstone_campaign(70230, 62);
        add_soulstone_campaign(70240, 63);
    }

    /// <summary>
    /// Builds one stage and stores it under id. Calling Dictionary.Add with an id that is already
    /// present throws ArgumentException, so every id in init_base_campaign must be unique. Scene
    /// ids have no such rule.
    /// </summary>
    private static void add_base_campaign(int sceneId, string tip, int id, string unlockText, int unlockLevel, int[] heroTypes, System.Func<RewardItem[]> rewardItems, float[] weights, int[] extraIds, int count, int type) {
        // A new array is made for each stage, so no two stages share the same times instance.
        int[] times = new int[] { 7200, 3600 };
        // The factory is called once for each of the three entries, so each entry gets its own
        // item array. Each entry also gets its own copy of the weights. A change made to one
        // entry's data therefore cannot show up in the other two or in another stage.
        RewardEntry firstReward = new RewardEntry("random_simple", rewardItems(), (float[])weights.Clone());
        RewardEntry secondReward = new RewardEntry("random_simple", rewardItems(), (float[])weights.Clone());
        RewardEntry thirdReward = new RewardEntry("random_simple", rewardItems(), (float[])weights.Clone());
        // The int id is boxed as the key. Lookups with the default comparer match only a boxed
        // int, so the key 5L, which is a long, would not find the stage stored under 5.
        _base_campaign.Add((object)id, new _unit_of_base_campaign(sceneId, times, tip, id, unlockText, unlockLevel, heroTypes, firstReward, secondReward, thirdReward, extraIds, count, type));
    }

    /// <summary>
    /// Every gold stage is open to all hero types and uses count 10 and type 2. The reward table
    /// has two equally weighted entries: itemCount of item 800108, and gold.
    /// </summary>
    private static void add_gold_campaign(int sceneId, int id, string unlockText, int unlockLevel, int itemCount, int gold) {
        // The lambda captures itemCount and gold. Each of the three calls in add_base_campaign
        // therefore builds new RewardItem objects with this stage's values.
        add_base_campaign(sceneId, "", id, unlockText, unlockLevel, new int[] { 1, 2, 3 }, () => new RewardItem[] {
                campaign_item(800108, itemCount), new RewardItem("gold", 0, gold)
            }, campaign_weights(2), new int[0], 10, 2);
    }

    /// <summary>
    /// Every soul-stone stage has the same fixed unlock text, unlock level 1, all hero types, count
    /// 3 and type 2. Its table holds one entry of 99 of item 23, so that entry's weight of 1 is the
    /// whole table.
    /// </summary>
    private static void add_soulstone_campaign(int sceneId, int id) {
        add_base_campaign(sceneId, "", id, "XY魂石", 1, new int[] { 1, 2, 3 }, () => new RewardItem[] {
                campaign_item(23, 99)
            }, campaign_weights(1), new int[0], 3, 2);
    }

    /// <summary>
    /// Wraps an item id and amount in a RewardItem of kind "item". The count is passed through
    /// without any checks.
    /// </summary>
    private static RewardItem campaign_item(int itemId, int count) {
        return new RewardItem("item", itemId, count);
    }

    /// <summary>
    /// Every stage that includes this entry gets the same player_exp amount of 12. To change one
    /// stage's value, that stage needs its own RewardItem instead of this call.
    /// </summary>
    private static RewardItem campaign_exp() {
        return new RewardItem("player_exp", 0, 12);
    }

    /// <summary>
    /// Builds an array of equal weights, each 1. A length of 0 returns an empty array, and a
    /// negative length throws OverflowException. The caller must pass the number of items its
    /// factory returns.
    /// </summary>
    private static float[] campaign_weights(int length) {
        float[] weights = new float[length];
        for (int i = 0; i < length; i++) weights[i] = 1f;
        return weights;
    }

    /// <summary>
    /// Returns a new array on each call, so every stage that uses the extra-id list gets its own
    /// copy of the same six ids.
    /// </summary>
    private static int[] campaign_extra_ids() {
        return new int[] { 200021, 200022, 200023, 200024, 200025, 200026 };
    }
}
