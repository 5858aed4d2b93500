public partial class GameConfig {
    /// <summary>
    /// Adds one row per scene key to the shared static table _items_in_scenes, one Add call per
    /// key, in a fixed order. The method never creates or clears the table, so the field must
    /// already hold a collection before this runs. If that collection is a Hashtable or Dictionary,
    /// Add throws ArgumentException for a key already present. Running this method twice on the
    /// same table would therefore fail on its first row instead of overwriting it.
    /// </summary>
    private static void init_items_in_scenes_2() {
        // Each row uses one number twice: as the table key and as the first argument to
        // _unit_of_items_in_scenes. When editing a row, change both together; here key 11 pairs
        // with unit 11 and items 50, 73, 99 and 101. The (object) cast boxes the key as an int.
        // Under object equality a boxed int never equals a boxed long or short of the same value,
        // so a lookup must pass an int for 11 to be found.
        _items_in_scenes.Add((object)11, new _unit_of_items_in_scenes(11, new int[]{50, 73, 99, 101}));
        // Rows are not sorted by key: 1036 sits between 11 and 13. Every key in this method is
        // distinct, so no Add here collides with another row of the same method. A new row must
        // use a key not already added, here or before this call.
        _items_in_scenes.Add((object)1036, new _unit_of_items_in_scenes(1036, new int[]{35, 37, 50, 56}));
        _items_in_scenes.Add((object)13, new _unit_of_items_in_scenes(13, new int[]{11, 13, 52, 73}));
        _items_in_scenes.Add((object)1038, new _unit_of_items_in_scenes(1038, new int[]{30, 41, 10014, 12014}));
        _items_in_scenes.Add((object)15, new _unit_of_items_in_scenes(15, new int[]{22, 26, 41, 45}));
        _items_in_scenes.Add((object)16, new _unit_of_items_in_scenes(16, new int[]{11, 15, 18, 20}));
        // Seven-digit keys like 1013009 each carry one item, here 12005. The constructor takes an
        // int[], so even a single item is wrapped in a one-element array.
        _items_in_scenes.Add((object)1013009, new _unit_of_items_in_scenes(1013009, new int[]{12005}));
        _items_in_scenes.Add((object)1013010, new _unit_of_items_in_scenes(1013010, new int[]{12010}));
        _items_in_scenes.Add((object)19, new _unit_of_items_in_scenes(19, new int[]{10048, 10069}));
        _items_in_scenes.Add((object)20, new _unit_of_items_in_scenes(20, new int[]{5, 7, 18, 33}));
        _items_in_scenes.Add((object)21, new _unit_of_items_in_scenes(21, new int[]{5, 12002}));
        _items_in_scenes.Add((object)22, new _unit_of_items_in_scenes(22, new int[]{7, 33, 12003, 12015}));
        // Item lists hold one to four numbers; this row has two. In every row of this method the
        // numbers rise from left to right with no repeats, for example 10048 < 10069. A list
        // edited out of that order would be the only one here that breaks the pattern.
        _items_in_scenes.Add((object)23, new _unit_of_items_in_scenes(23, new int[]{3, 10001, 12001}));
        _items_in_scenes.Add((object)24, new _unit_of_items_in_scenes(24, new int[]{33, 52, 148, 163}));
        _items_in_scenes.Add((object)25, new _unit_of_items_in_scenes(25, new int[]{43, 108, 110, 142}));
        _items_in_scenes.Add((object)26, new _unit_of_items_in_scenes(26, new int[]{22, 35, 48, 67}));
        _items_in_scenes.Add((object)27, new _unit_of_items_in_scenes(27, new int[]{7, 9, 24, 39}));
        // Keys that differ only in their last digits are scattered, not grouped. 1131033 comes
        // first, 1131034 follows three rows later, and 1131031 and 1131032 appear much further
        // down. No step in this method depends on the order the rows are added.
        _items_in_scenes.Add((object)1131033, new _unit_of_items_in_scenes(1131033, new int[]{12062}));
        _items_in_scenes.Add((object)1029, new _unit_of_items_in_scenes(1029, new int[]{67, 157, 187, 10031}));
        _items_in_scenes.Add((object)3000112, new _unit_of_items_in_scenes(3000112, new int[]{12063}));
        _items_in_scenes.Add((object)1131034, new _unit_of_items_in_scenes(1131034, new int[]{12058}));
        _items_in_scenes.Add((object)1012005, new _unit_of_items_in_scenes(1012005, new int[]{12003}));
        _items_in_scenes.Add((object)1012006, new _unit_of_items_in_scenes(1012006, new int[]{12004}));
        _items_in_scenes.Add((object)1012007, new _unit_of_items_in_scenes(1012007, new int[]{12008}));
        _items_in_scenes.Add((object)1012008, new _unit_of_items_in_scenes(1012008, new int[]{12009}));
        _items_in_scenes.Add((object)1132039, new _unit_of_items_in_scenes(1132039, new int[]{12065}));
        // Key 800049 lists 60110, 60120, 60130 and 60140, which are far above every other item
        // number in this method. The largest item anywhere else is 12070.
        _items_in_scenes.Add((object)800049, new _unit_of_items_in_scenes(800049, new int[]{60110, 60120, 60130, 60140}));
        _items_in_scenes.Add((object)1023024, new _unit_of_items_in_scenes(1023024, new int[]{12015}));
        _items_in_scenes.Add((object)1032, new _unit_of_items_in_scenes(1032, new int[]{71, 12033}));
        _items_in_scenes.Add((object)1023026, new _unit_of_items_in_scenes(1023026, new int[]{12025}));
        _items_in_scenes.Add((object)1023027, new _unit_of_items_in_scenes(1023027, new int[]{12026}));
        _items_in_scenes.Add((object)1033, new _unit_of_items_in_scenes(1033, new int[]{60, 12028}));
        _items_in_scenes.Add((object)1011001, new _unit_of_items_in_scenes(1011001, new int[]{12001}));
        _items_in_scenes.Add((object)1011002, new _unit_of_items_in_scenes(1011002, new int[]{12002}));
        _items_in_scenes.Add((object)1011003, new _unit_of_items_in_scenes(1011003, new int[]{12006}));
        _items_in_scenes.Add((object)1011004, new _unit_of_items_in_scenes(1011004, new int[]{12007}));
        _items_in_scenes.Add((object)3000081, new _unit_of_items_in_scenes(3000081, new int[]{12060}));
        _items_in_scenes.Add((object)3000064, new _unit_of_items_in_scenes(3000064, new int[]{12039}));
        _items_in_scenes.Add((object)3000047, new _unit_of_items_in_scenes(3000047, new int[]{12049}));
        // Key 610016 lists four consecutive items, 10001 to 10004. Item 10001 also appears under
        // key 23, so one item number can belong to several scenes.
        _items_in_scenes.Add((object)610016, new _unit_of_items_in_scenes(610016, new int[]{10001, 10002, 10003, 10004}));
        _items_in_scenes.Add((object)1022018, new _unit_of_items_in_scenes(1022018, new int[]{12013}));
        _items_in_scenes.Add((object)1035, new _unit_of_items_in_scenes(1035, new int[]{58, 138, 144, 153}));
        _items_in_scenes.Add((object)1025, new _unit_of_items_in_scenes(1025, new int[]{65, 69, 90, 93}));
        _items_in_scenes.Add((object)1022021, new _unit_of_items_in_scenes(1022021, new int[]{12019}));
        _items_in_scenes.Add((object)1022022, new _unit_of_items_in_scenes(1022022, new int[]{12023}));
        _items_in_scenes.Add((object)1022023, new _unit_of_items_in_scenes(1022023, new int[]{12024}));
        // Small keys are mixed in with the large ones. Key 12 is added only after 1022023, even
        // though key 11 was the first row. Finding a key means searching the whole method, not a
        // numbered block.
        _items_in_scenes.Add((object)12, new _unit_of_items_in_scenes(12, new int[]{33, 50, 65, 112}));
        // A one-item row: key 1037 holds only item 9. Item 9 also appears under 27, 116, 1017 and
        // 1018, so item lists overlap freely between scenes.
        _items_in_scenes.Add((object)1037, new _unit_of_items_in_scenes(1037, new int[]{9}));
        _items_in_scenes.Add((object)1033041, new _unit_of_items_in_scenes(1033041, new int[]{12031}));
        _items_in_scenes.Add((object)1033042, new _unit_of_items_in_scenes(1033042, new int[]{12037}));
        _items_in_scenes.Add((object)1033043, new _unit_of_items_in_scenes(1033043, new int[]{12047}));
        _items_in_scenes.Add((object)1021012, new _unit_of_items_in_scenes(1021012, new int[]{12011}));
        _items_in_scenes.Add((object)14, new _unit_of_items_in_scenes(14, new int[]{18, 37, 52, 54}));
        _items_in_scenes.Add((object)1021014, new _unit_of_items_in_scenes(1021014, new int[]{12016}));
        _items_in_scenes.Add((object)1021015, new _unit_of_items_in_scenes(1021015, new int[]{12017}));
        _items_in_scenes.Add((object)1021016, new _unit_of_items_in_scenes(1021016, new int[]{12021}));
        _items_in_scenes.Add((object)1021017, new _unit_of_items_in_scenes(1021017, new int[]{12022}));
        _items_in_scenes.Add((object)3000082, new _unit_of_items_in_scenes(3000082, new int[]{12064}));
        _items_in_scenes.Add((object)1039, new _unit_of_items_in_scenes(1039, new int[]{54, 12025}));
        _items_in_scenes.Add((object)3000065, new _unit_of_items_in_scenes(3000065, new int[]{12046}));
        _items_in_scenes.Add((object)3000080, new _unit_of_items_in_scenes(3000080, new int[]{12042}));
        _items_in_scenes.Add((object)1032035, new _unit_of_items_in_scenes(1032035, new int[]{12029}));
        _items_in_scenes.Add((object)1032036, new _unit_of_items_in_scenes(1032036, new int[]{12030}));
        _items_in_scenes.Add((object)1032037, new _unit_of_items_in_scenes(1032037, new int[]{12036}));
        _items_in_scenes.Add((object)1032038, new _unit_of_items_in_scenes(1032038, new int[]{12038}));
        // Three-digit keys 103, 104, 109, 110, 111, 116 and 117 are spread among the seven-digit
        // rows rather than added together.
        _items_in_scenes.Add((object)103, new _unit_of_items_in_scenes(103, new int[]{39, 43, 58, 157}));
        _items_in_scenes.Add((object)104, new _unit_of_items_in_scenes(104, new int[]{37, 50, 159, 165}));
        _items_in_scenes.Add((object)1032039, new _unit_of_items_in_scenes(1032039, new int[]{12044}));
        _items_in_scenes.Add((object)109, new _unit_of_items_in_scenes(109, new int[]{26, 30, 45, 10012}));
        _items_in_scenes.Add((object)110, new _unit_of_items_in_scenes(110, new int[]{3, 5, 78, 80}));
        _items_in_scenes.Add((object)111, new _unit_of_items_in_scenes(111, new int[]{43, 12020}));
        _items_in_scenes.Add((object)1032040, new _unit_of_items_in_scenes(1032040, new int[]{12045}));
        _items_in_scenes.Add((object)3000079, new _unit_of_items_in_scenes(3000079, new int[]{12035}));
        _items_in_scenes.Add((object)1132040, new _unit_of_items_in_scenes(1132040, new int[]{12066}));
        _items_in_scenes.Add((object)116, new _unit_of_items_in_scenes(116, new int[]{9, 11, 10005, 12004}));
        _items_in_scenes.Add((object)117, new _unit_of_items_in_scenes(117, new int[]{3, 15, 12001, 12007}));
        _items_in_scenes.Add((object)1031030, new _unit_of_items_in_scenes(1031030, new int[]{12028}));
        _items_in_scenes.Add((object)1031031, new _unit_of_items_in_scenes(1031031, new int[]{12033}));
        _items_in_scenes.Add((object)1031032, new _unit_of_items_in_scenes(1031032, new int[]{12034}));
        _items_in_scenes.Add((object)1031033, new _unit_of_items_in_scenes(1031033, new int[]{12041}));
        _items_in_scenes.Add((object)1031034, new _unit_of_items_in_scenes(1031034, new int[]{12040}));
        // Rows 2026 to 2029 each pair two items that differ by 17: 172 and 189, 176 and 193, 178
        // and 195 here and on the next rows, and 174 and 191 under 2027 further down. Key 2025
        // breaks this with 170 and 185.
        _items_in_scenes.Add((object)2026, new _unit_of_items_in_scenes(2026, new int[]{172, 189}));
        _items_in_scenes.Add((object)1133044, new _unit_of_items_in_scenes(1133044, new int[]{12069}));
        _items_in_scenes.Add((object)2028, new _unit_of_items_in_scenes(2028, new int[]{176, 193}));
        _items_in_scenes.Add((object)1131031, new _unit_of_items_in_scenes(1131031, new int[]{12054}));
        _items_in_scenes.Add((object)2029, new _unit_of_items_in_scenes(2029, new int[]{178, 195}));
        _items_in_scenes.Add((object)1132035, new _unit_of_items_in_scenes(1132035, new int[]{12048}));
        _items_in_scenes.Add((object)1131032, new _unit_of_items_in_scenes(1131032, new int[]{12055}));
        _items_in_scenes.Add((object)1022019, new _unit_of_items_in_scenes(1022019, new int[]{12014}));
        _items_in_scenes.Add((object)1031029, new _unit_of_items_in_scenes(1031029, new int[]{12027}));
        _items_in_scenes.Add((object)3000067, new _unit_of_items_in_scenes(3000067, new int[]{12057}));
        _items_in_scenes.Add((object)1022020, new _unit_of_items_in_scenes(1022020, new int[]{12018}));
        // Key 2031 holds only item 183, which also appears under 3007 and 3008. No rule in this
        // method keeps an item unique to one scene.
        _items_in_scenes.Add((object)2031, new _unit_of_items_in_scenes(2031, new int[]{183}));
        _items_in_scenes.Add((object)3000063, new _unit_of_items_in_scenes(3000063, new int[]{12032}));
        _items_in_scenes.Add((object)1021013, new _unit_of_items_in_scenes(1021013, new int[]{12012}));
        _items_in_scenes.Add((object)1023025, new _unit_of_items_in_scenes(1023025, new int[]{12020}));
        _items_in_scenes.Add((object)1133042, new _unit_of_items_in_scenes(1133042, new int[]{12061}));
        _items_in_scenes.Add((object)1133043, new _unit_of_items_in_scenes(1133043, new int[]{12068}));
        // Keys 3001 to 3017 are added in one unbroken run from here on. They are the only block in
        // this method added in strict numeric order.
        _items_in_scenes.Add((object)3001, new _unit_of_items_in_scenes(3001, new int[]{56, 12026}));
        _items_in_scenes.Add((object)3002, new _unit_of_items_in_scenes(3002, new int[]{50, 12023}));
        _items_in_scenes.Add((object)3003, new _unit_of_items_in_scenes(3003, new int[]{52, 12024}));
        _items_in_scenes.Add((object)3004, new _unit_of_items_in_scenes(3004, new int[]{67, 99, 101, 12031}));
        _items_in_scenes.Add((object)3005, new _unit_of_items_in_scenes(3005, new int[]{142, 153, 159, 172}));
        _items_in_scenes.Add((object)3006, new _unit_of_items_in_scenes(3006, new int[]{125, 138, 142, 157}));
        _items_in_scenes.Add((object)3007, new _unit_of_items_in_scenes(3007, new int[]{103, 105, 153, 183}));
        _items_in_scenes.Add((object)3008, new _unit_of_items_in_scenes(3008, new int[]{125, 127, 153, 183}));
        _items_in_scenes.Add((object)3009, new _unit_of_items_in_scenes(3009, new int[]{112, 114, 120, 123}));
        _items_in_scenes.Add((object)3010, new _unit_of_items_in_scenes(3010, new int[]{108, 110, 116, 118}));
        _items_in_scenes.Add((object)3011, new _unit_of_items_in_scenes(3011, new int[]{78, 80, 82, 84}));
        _items_in_scenes.Add((object)3012, new _unit_of_items_in_scenes(3012, new int[]{90, 93, 95, 97}));
        _items_in_scenes.Add((object)3013, new _unit_of_items_in_scenes(3013, new int[]{71, 99, 101, 103}));
        // Rows 3014, 3015 and 3016 share one shape: two low item numbers, then two consecutive
        // numbers in the 12000s. For example, 3014 lists 82, 84, 12038 and 12039.
        _items_in_scenes.Add((object)3014, new _unit_of_items_in_scenes(3014, new int[]{82, 84, 12038, 12039}));
        _items_in_scenes.Add((object)3015, new _unit_of_items_in_scenes(3015, new int[]{90, 93, 12042, 12043}));
        _items_in_scenes.Add((object)3016, new _unit_of_items_in_scenes(3016, new int[]{95, 97, 12044, 12045}));
        _items_in_scenes.Add((object)3017, new _unit_of_items_in_scenes(3017, new int[]{65, 12030}));
        _items_in_scenes.Add((object)3000083, new _unit_of_items_in_scenes(3000083, new int[]{12067}));
        _items_in_scenes.Add((object)1132037, new _unit_of_items_in_scenes(1132037, new int[]{12050}));
        // Keys 2001 to 2025 are added in order from here. 2026 to 2032 are not part of this run:
        // 2027, 2030 and 2032 come right after it, interleaved with 1000-range keys, and 2026,
        // 2028, 2029 and 2031 were added earlier.
        _items_in_scenes.Add((object)2001, new _unit_of_items_in_scenes(2001, new int[]{48, 67, 95, 97}));
        _items_in_scenes.Add((object)2002, new _unit_of_items_in_scenes(2002, new int[]{56, 65, 82, 84}));
        // Key 2003 has the same list as 3003, {52, 12024}. Item 12024 also stands alone under
        // 1022023. Identical lists under different keys are separate arrays, so editing one row
        // does not change the others.
        _items_in_scenes.Add((object)2003, new _unit_of_items_in_scenes(2003, new int[]{52, 12024}));
        _items_in_scenes.Add((object)2004, new _unit_of_items_in_scenes(2004, new int[]{41, 45, 60, 112}));
        _items_in_scenes.Add((object)2005, new _unit_of_items_in_scenes(2005, new int[]{45, 140, 146, 155}));
        _items_in_scenes.Add((object)2006, new _unit_of_items_in_scenes(2006, new int[]{33, 39, 12018}));
        _items_in_scenes.Add((object)2007, new _unit_of_items_in_scenes(2007, new int[]{35, 65, 99, 101}));
        _items_in_scenes.Add((object)2008, new _unit_of_items_in_scenes(2008, new int[]{60, 129, 131, 12028}));
        _items_in_scenes.Add((object)2009, new _unit_of_items_in_scenes(2009, new int[]{63, 86, 88, 10029}));
        _items_in_scenes.Add((object)2010, new _unit_of_items_in_scenes(2010, new int[]{28, 63, 112, 114}));
        _items_in_scenes.Add((object)2011, new _unit_of_items_in_scenes(2011, new int[]{78, 80, 108, 110}));
        _items_in_scenes.Add((object)2012, new _unit_of_items_in_scenes(2012, new int[]{82, 84, 86, 88}));
        _items_in_scenes.Add((object)2013, new _unit_of_items_in_scenes(2013, new int[]{86, 88, 90, 93}));
        _items_in_scenes.Add((object)2014, new _unit_of_items_in_scenes(2014, new int[]{78, 80, 138, 153}));
        _items_in_scenes.Add((object)2015, new _unit_of_items_in_scenes(2015, new int[]{69, 108, 110, 138}));
        _items_in_scenes.Add((object)2016, new _unit_of_items_in_scenes(2016, new int[]{86, 88, 12040, 12041}));
        _items_in_scenes.Add((object)2017, new _unit_of_items_in_scenes(2017, new int[]{116, 118, 133, 135}));
        // Key 2018 mixes low items (140, 170) with two in the 10000s that differ by 21, 10051 and
        // 10072. Key 1014 (10046 and 10067) and key 19 (10048 and 10069) show the same gap of 21.
        _items_in_scenes.Add((object)2018, new _unit_of_items_in_scenes(2018, new int[]{140, 170, 10051, 10072}));
        _items_in_scenes.Add((object)2019, new _unit_of_items_in_scenes(2019, new int[]{103, 105, 140, 150}));
        _items_in_scenes.Add((object)2020, new _unit_of_items_in_scenes(2020, new int[]{45, 133, 135, 146}));
        _items_in_scenes.Add((object)2021, new _unit_of_items_in_scenes(2021, new int[]{41, 12019}));
        _items_in_scenes.Add((object)2022, new _unit_of_items_in_scenes(2022, new int[]{30, 69, 12014, 12032}));
        _items_in_scenes.Add((object)2023, new _unit_of_items_in_scenes(2023, new int[]{52, 58, 73, 10024}));
        _items_in_scenes.Add((object)2024, new _unit_of_items_in_scenes(2024, new int[]{187}));
        _items_in_scenes.Add((object)2025, new _unit_of_items_in_scenes(2025, new int[]{170, 185}));
        // Key 1002 holds three items. Its last item, 12034, is also the only item under 1031032,
        // so the same item can belong both to a short key and to a seven-digit key.
        _items_in_scenes.Add((object)1002, new _unit_of_items_in_scenes(1002, new int[]{73, 10034, 12034}));
        _items_in_scenes.Add((object)2027, new _unit_of_items_in_scenes(2027, new int[]{174, 191}));
        _items_in_scenes.Add((object)1004, new _unit_of_items_in_scenes(1004, new int[]{67, 12031}));
        _items_in_scenes.Add((object)1005, new _unit_of_items_in_scenes(1005, new int[]{60, 63, 10028, 12028}));
        _items_in_scenes.Add((object)2030, new _unit_of_items_in_scenes(2030, new int[]{180}));
        _items_in_scenes.Add((object)1007, new _unit_of_items_in_scenes(1007, new int[]{13, 20, 22, 37}));
        _items_in_scenes.Add((object)2032, new _unit_of_items_in_scenes(2032, new int[]{168}));
        // Key 1133041 is added here, well after its neighbours 1133042, 1133043 and 1133044. This
        // confirms that rows are added in no numeric order.
        _items_in_scenes.Add((object)1133041, new _unit_of_items_in_scenes(1133041, new int[]{12052}));
        _items_in_scenes.Add((object)1010, new _unit_of_items_in_scenes(1010, new int[]{58, 12027}));
        _items_in_scenes.Add((object)3000051, new _unit_of_items_in_scenes(3000051, new int[]{12056}));
        _items_in_scenes.Add((object)1012, new _unit_of_items_in_scenes(1012, new int[]{20, 12009}));
        _items_in_scenes.Add((object)1014, new _unit_of_items_in_scenes(1014, new int[]{120, 123, 10046, 10067}));
        _items_in_scenes.Add((object)1033044, new _unit_of_items_in_scenes(1033044, new int[]{12043}));
        // Keys 1017 and 1018 both start with item 9. 1018 adds 12004, which is also the only item
        // under 1012006 and one of four under 116.
        _items_in_scenes.Add((object)1017, new _unit_of_items_in_scenes(1017, new int[]{9}));
        _items_in_scenes.Add((object)1018, new _unit_of_items_in_scenes(1018, new int[]{9, 12004}));
        _items_in_scenes.Add((object)1019, new _unit_of_items_in_scenes(1019, new int[]{28, 10013, 12013}));
        _items_in_scenes.Add((object)3000113, new _unit_of_items_in_scenes(3000113, new int[]{12070}));
        // The last row for key 1023 adds items 73, 75, 144 and 150. After it the method returns
        // with no count check. Any key clash shows up only as an exception thrown by one of the
        // Add calls above.
        _items_in_scenes.Add((object)1023, new _unit_of_items_in_scenes(1023, new int[]{73, 75, 144, 150}));
    }
}
