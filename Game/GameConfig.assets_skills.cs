/*
 * Builds a lookup from integer skill keys to arrays of asset path strings the first time it is
 * read, then returns that same dictionary on every later read. Each array lists prefab paths under
 * Effect/ and clip paths under Sound/Role/. The getter checks the backing field for null and, if a
 * callback is set, reports the build through GameConfigLogFun. It then allocates the dictionary
 * with room for 650 entries and fills it with 542 Add calls. The backing field is the only state
 * kept between calls, and no other member has to be called first.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// The property has only a getter, so callers cannot replace the table. The Dictionary and
    /// arrays it returns are the live objects, though, so an Add, Remove or element write by any
    /// caller is seen by every later reader. Reading a key that is not added below through the
    /// indexer throws KeyNotFoundException. TryGetValue returns false and sets its out array to
    /// null instead.
    /// </summary>
    public static Dictionary<int, string[]> assets_skills
    {
        // All the work happens in the first call that finds the field unset. After that the getter
        // does one null comparison and one return, so repeated reads cost nothing beyond the field
        // access.
        get {
            // This null test is the only guard on the build, so the table is filled once. The
            // field is assigned before any Add runs, so the test is already false while the fill
            // is in progress. Every later call skips straight to the return and gets the same
            // instance.
            if (_assets_skills == null) {
                // The callback is optional. When GameConfigLogFun is null no message is built and
                // the fill runs the same way. When it is set, it gets one string: the field name,
                // a tab, and the figure 542. That figure equals the number of Add calls below, so
                // it has to be kept in step if rows are added or removed.
                if(GameConfigLogFun != null)
                    GameConfigLogFun("config init : _assets_skills\tmount : 542");
                // initial _assets_skills field,capacity 650, upper initial number 542
                _assets_skills = new Dictionary<int, string[]>(650);
        
    	        // A Dictionary rehashes only when its count passes its allocated capacity, which
    	        // the constructor set to at least 650. The 542 entries below therefore fill it
    	        // without a resize, leaving at least 108 free slots before a later Add would
    	        // trigger one. Key 10241 gets a two-element array, effect first and sound second.
    	        // Key 241 further down lists the same two paths, but each new string[] is a
    	        // separate object, so writing into one array leaves the other as it was.
    	        _assets_skills.Add(10241, new string[]{"Effect/2116.prefab","Sound/Role/M95-4.mp3"});
    	        // Arrays keep repeated paths. "Effect/3009.prefab" appears twice here, so Length
    	        // is 4 while only three distinct paths are listed. Anything that counts or indexes
    	        // this entry sees both copies. Removing one copy would move the sound path from
    	        // index 3 to index 2.
    	        _assets_skills.Add(10242, new string[]{"Effect/2045.prefab","Effect/3009.prefab","Effect/3009.prefab","Sound/Role/M7-3.mp3"});
    	        // Rows with similar paths are not copies of each other. This row lists 2091 twice
    	        // after 2084, while key 243 below lists 2084-1 twice after 2084, and both end with
    	        // the same sound. Each key is looked up on its own, so changing either row leaves
    	        // the other unchanged.
    	        _assets_skills.Add(10243, new string[]{"Effect/2084.prefab","Effect/2091.prefab","Effect/2091.prefab","Sound/Role/M43-1.mp3"});
    	        // Key 900067 maps to a one-element array holding only "Effect/5043.prefab", with
    	        // no sound path. Many keys further down hold exactly this single path as well,
    	        // such as 900133, 900135, 900139 to 900141, 900235 and 900236. Each of them gets
    	        // its own new array.
    	        _assets_skills.Add(900067, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(10245, new string[]{"Effect/2017.prefab","Sound/Role/M29-2.mp3"});
    	        // An array can hold more than one sound. Here one effect is followed by M78-2 and
    	        // then M78-1, so Length is 3 and sound paths take up both of the last two
    	        // positions. Key 246 below has the same three paths in the same order.
    	        _assets_skills.Add(10246, new string[]{"Effect/2131.prefab","Sound/Role/M78-2.mp3","Sound/Role/M78-1.mp3"});
    	        _assets_skills.Add(10247, new string[]{"Effect/2132.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(10248, new string[]{"Effect/2134.prefab","Effect/3003.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        // Both elements here are the same prefab path, and no sound is listed. Length is 2
    	        // while the entry names only one distinct asset. Code that loads each element in
    	        // turn would meet the same path twice.
    	        _assets_skills.Add(10249, new string[]{"Effect/5006.prefab","Effect/5006.prefab"});
    	        _assets_skills.Add(10250, new string[]{"Effect/2140.prefab","Sound/Role/M95-3.mp3"});
    	        // Key 200018 also has one prefab path listed twice and no sound. The same shape
    	        // appears for 200014, 200015, 200016, 200017, 200019 and 200020 further down, each
    	        // with its own path.
    	        _assets_skills.Add(200018, new string[]{"Effect/5046.prefab","Effect/5046.prefab"});
    	        // Keys range widely, from three-digit values such as 101 up to seven-digit ones
    	        // such as 1021102 and 1032105. All of them are far below int.MaxValue
    	        // (2,147,483,647), so every key fits the int type. The Dictionary hashes each key
    	        // on its own and does not need keys to be small, dense or contiguous.
    	        _assets_skills.Add(1021102, new string[]{"Effect/2028.prefab"});
    	        _assets_skills.Add(400002, new string[]{"Effect/2008-2.prefab","Sound/Role/M36-4.mp3"});
    	        _assets_skills.Add(1021104, new string[]{"Effect/2113-1.prefab","Effect/2113-1.prefab"});
    	        _assets_skills.Add(900133, new string[]{"Effect/5043.prefab"});
    	        // Key 800004 holds the same two paths as 10250 just above, 2140 and M95-3, but in
    	        // its own array. Keys are added in no numeric order: here a six-digit key comes
    	        // between five-digit ones. A lookup depends only on the key, not on where its Add
    	        // stands.
    	        _assets_skills.Add(800004, new string[]{"Effect/2140.prefab","Sound/Role/M95-3.mp3"});
    	        _assets_skills.Add(900135, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(15401, new string[]{"Effect/2064.prefab","Sound/Role/M28-4.mp3"});
    	        _assets_skills.Add(15402, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(900139, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(900140, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(900141, new string[]{"Effect/5043.prefab"});
    	        // Key 6201 holds 2110 and M23-2, the same pair as 16201 and 600016 further down.
    	        // The three are separate arrays under separate keys. Changing the paths for one of
    	        // them has to be done in each row that should change.
    	        _assets_skills.Add(6201, new string[]{"Effect/2110.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(10301, new string[]{"Effect/2008-1.prefab","Effect/2008-2.prefab","Sound/Role/M36-4.mp3"});
    	        _assets_skills.Add(10302, new string[]{"Effect/2002-1.prefab","Sound/Role/M4-2.mp3"});
    	        _assets_skills.Add(10303, new string[]{"Effect/2013.prefab","Sound/Role/M47-1.mp3"});
    	        _assets_skills.Add(10304, new string[]{"Effect/2061.prefab","Effect/2061-1.prefab","Sound/Role/M14-1.mp3"});
    	        // Some keys map to a single prefab and no sound, as 110115 does here with 2139.
    	        // The three keys 110115, 110116 and 110117 each hold this same one-element
    	        // content.
    	        _assets_skills.Add(110115, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(10306, new string[]{"Effect/2029.prefab","Effect/2029-1.prefab","Effect/2029-2.prefab","Effect/2029-2.prefab","Sound/Role/M7-1.mp3"});
    	        _assets_skills.Add(10308, new string[]{"Effect/2093.prefab","Effect/2093-1.prefab","Sound/Role/M43-2.mp3"});
    	        _assets_skills.Add(10309, new string[]{"Effect/2109.prefab","Effect/2109-1.prefab","Effect/2109-1.prefab","Sound/Role/M31-1.mp3"});
    	        _assets_skills.Add(10310, new string[]{"Effect/2113.prefab","Effect/2113-1.prefab","Sound/Role/M16-1.mp3"});
    	        _assets_skills.Add(10311, new string[]{"Effect/2130.prefab","Sound/Role/M78-1.mp3"});
    	        _assets_skills.Add(110070, new string[]{"Effect/2037.prefab"});
    	        _assets_skills.Add(900178, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(900179, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(900180, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(800005, new string[]{"Effect/2125.prefab","Sound/Role/M66-4.mp3"});
    	        // Key 101 lists "Effect/3007.prefab" twice between 2007 and the sound, so Length
    	        // is 4. Key 10101 further down has exactly the same four paths in its own array.
    	        _assets_skills.Add(101, new string[]{"Effect/2007.prefab","Effect/3007.prefab","Effect/3007.prefab","Sound/Role/M36-2.mp3"});
    	        _assets_skills.Add(102, new string[]{"Effect/2004.prefab","Sound/Role/M8-4.mp3"});
    	        _assets_skills.Add(106, new string[]{"Effect/2010.prefab","Sound/Role/M68-2.mp3"});
    	        // Key 107 holds four elements, two of them with letter-based names (H24BR and
    	        // H24BR-1), before the sound. Key 10107 further down has only 2060 and the same
    	        // sound, Length 2. The two rows differ and are looked up on their own.
    	        _assets_skills.Add(107, new string[]{"Effect/2060.prefab","Effect/H24BR.prefab","Effect/H24BR-1.prefab","Sound/Role/M24-4.mp3"});
    	        _assets_skills.Add(108, new string[]{"Effect/2038-1.prefab","Effect/2038.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(109, new string[]{"Effect/2022.prefab","Effect/2069-1.prefab","Effect/2069-1.prefab","Sound/Role/M4-2.mp3"});
    	        _assets_skills.Add(110, new string[]{"Effect/2018.prefab","Effect/2018.prefab","Sound/Role/M3-2.mp3"});
    	        _assets_skills.Add(111, new string[]{"Effect/2020.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(112, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(113, new string[]{"Effect/2028.prefab","Effect/2028.prefab","Sound/Role/M5-4.mp3"});
    	        _assets_skills.Add(114, new string[]{"Effect/2032.prefab","Effect/2020.prefab","Sound/Role/M7-4.mp3"});
    	        _assets_skills.Add(115, new string[]{"Effect/2034.prefab","Effect/2029.prefab","Sound/Role/M14-2.mp3"});
    	        _assets_skills.Add(116, new string[]{"Effect/2035.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(117, new string[]{"Effect/2037.prefab","Sound/Role/M37-2.mp3"});
    	        // Key 118 holds one prefab and no sound, Length 1. Key 10118 below has the same
    	        // single path in a separate array.
    	        _assets_skills.Add(118, new string[]{"Effect/2046.prefab"});
    	        _assets_skills.Add(119, new string[]{"Effect/3003.prefab","Effect/2055.prefab"});
    	        _assets_skills.Add(124, new string[]{"Effect/2063.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(126, new string[]{"Effect/2070.prefab","Effect/2070-1.prefab","Sound/Role/M35-2.mp3"});
    	        // Key 800007 is placed among the three-digit keys. It holds 2167 and M109-1, the
    	        // same pair as key 263 further down. Where a row sits in this list has no effect
    	        // on a lookup.
    	        _assets_skills.Add(800007, new string[]{"Effect/2167.prefab","Sound/Role/M109-1.mp3"});
    	        _assets_skills.Add(129, new string[]{"Effect/2080.prefab","Effect/2080-1.prefab","Sound/Role/M76-4.mp3"});
    	        _assets_skills.Add(130, new string[]{"Effect/3007.prefab","Effect/2089.prefab","Effect/3007.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(131, new string[]{"Effect/2089.prefab","Effect/2090.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(132, new string[]{"Effect/2091.prefab","Sound/Role/M53-3.mp3"});
    	        _assets_skills.Add(133, new string[]{"Effect/2094.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(135, new string[]{"Effect/2096.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(136, new string[]{"Effect/2097.prefab","Sound/Role/M39-1.mp3"});
    	        _assets_skills.Add(138, new string[]{"Effect/2102.prefab","Sound/Role/M73-2.mp3"});
    	        _assets_skills.Add(900235, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(900236, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(141, new string[]{"Effect/2044.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(142, new string[]{"Effect/2051.prefab"});
    	        _assets_skills.Add(143, new string[]{"Effect/2057.prefab","Sound/Role/M24-1.mp3"});
    	        _assets_skills.Add(144, new string[]{"Effect/2055.prefab","Effect/2069-1.prefab","Effect/2069-1.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(145, new string[]{"Effect/3007.prefab","Effect/2086.prefab","Effect/3007.prefab","Sound/Role/M7-3.mp3"});
    	        _assets_skills.Add(147, new string[]{"Effect/2106.prefab","Sound/Role/M84-2.mp3"});
    	        _assets_skills.Add(148, new string[]{"Effect/2120-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(149, new string[]{"Effect/2120-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(1022102, new string[]{"Effect/2096.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(1022103, new string[]{"Effect/2136.prefab"});
    	        // Key 152 ends with M103-3. Other M103 clips in this table, M103-11 and M103-12,
    	        // show up only under keys 505 and 10505. Paths are plain strings, and the getter
    	        // never checks that a file exists at any of them.
    	        _assets_skills.Add(152, new string[]{"Effect/2119.prefab","Sound/Role/M103-3.mp3"});
    	        _assets_skills.Add(153, new string[]{"Effect/2041.prefab","Effect/2041-1.prefab","Sound/Role/M16-1.mp3"});
    	        _assets_skills.Add(154, new string[]{"Effect/2094.prefab","Effect/2094-1.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(155, new string[]{"Effect/2016.prefab","Effect/2069-1.prefab","Effect/3007.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(156, new string[]{"Effect/2126.prefab","Sound/Role/M29-1.mp3"});
    	        _assets_skills.Add(6301, new string[]{"Effect/2087.prefab"});
    	        // Key 158 ends its effects with 2129-2, while key 10158 further down repeats
    	        // 2129-1 in that spot. Both arrays have Length 4 with the sound last, so code that
    	        // indexes by position gets different prefabs for the two keys.
    	        _assets_skills.Add(158, new string[]{"Effect/2129.prefab","Effect/2129-1.prefab","Effect/2129-2.prefab","Sound/Role/M29-4.mp3"});
    	        _assets_skills.Add(159, new string[]{"Effect/2133.prefab","Effect/3007.prefab","Effect/2086.prefab","Effect/3007.prefab","Sound/Role/M78-4.mp3"});
    	        _assets_skills.Add(160, new string[]{"Effect/2135.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(161, new string[]{"Effect/2136.prefab","Sound/Role/M53-4.mp3"});
    	        _assets_skills.Add(162, new string[]{"Effect/2139.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(163, new string[]{"Effect/2121.prefab","Sound/Role/M37-2.mp3"});
    	        // Key 164 uses sound M96-4, while key 10164 further down uses M8-4 after the same
    	        // 2122 prefab. Key 800009 and key 600021 repeat the M96-4 pairing.
    	        _assets_skills.Add(164, new string[]{"Effect/2122.prefab","Sound/Role/M96-4.mp3"});
    	        _assets_skills.Add(165, new string[]{"Effect/3007.prefab","Effect/2144.prefab","Effect/3007.prefab"});
    	        // Key 10406 lists 2123 twice and has no sound. Key 406 further down pairs a single
    	        // 2123 with M96-1. Their lengths are both 2, but the second element is a prefab in
    	        // one row and a sound in the other.
    	        _assets_skills.Add(10406, new string[]{"Effect/2123.prefab","Effect/2123.prefab"});
    	        // Key 168 holds four copies of "Effect/3007.prefab" followed by one sound, Length
    	        // 5, with a single distinct prefab. Index 4 is the only sound path in this row.
    	        _assets_skills.Add(168, new string[]{"Effect/3007.prefab","Effect/3007.prefab","Effect/3007.prefab","Effect/3007.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(172, new string[]{"Effect/2162.prefab","Effect/2162-1.prefab","Sound/Role/M110-2.mp3"});
    	        _assets_skills.Add(173, new string[]{"Effect/2170-1.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(174, new string[]{"Effect/5040-1.prefab","Effect/2113.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(110109, new string[]{"Effect/3007.prefab","Effect/3007.prefab"});
    	        _assets_skills.Add(176, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(177, new string[]{"Effect/2106.prefab","Sound/Role/M84-2.mp3"});
    	        _assets_skills.Add(178, new string[]{"Effect/2171.prefab"});
    	        _assets_skills.Add(1021107, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(180, new string[]{"Effect/2172.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(5301, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(800006, new string[]{"Effect/2165.prefab","Effect/3008.prefab","Effect/3008.prefab","Sound/Role/M109-1.mp3"});
    	        _assets_skills.Add(110123, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(110111, new string[]{"Effect/3007.prefab","Effect/3007.prefab"});
    	        _assets_skills.Add(800009, new string[]{"Effect/2122.prefab","Sound/Role/M96-4.mp3"});
    	        _assets_skills.Add(17601, new string[]{"Effect/2057.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(17602, new string[]{"Effect/2057.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(17603, new string[]{"Effect/2057.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(201, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(202, new string[]{"Effect/5042.prefab","Effect/5042.prefab"});
    	        _assets_skills.Add(203, new string[]{"Effect/2017.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(205, new string[]{"Effect/2001.prefab","Sound/Role/M8-1.mp3"});
    	        _assets_skills.Add(206, new string[]{"Effect/2009.prefab","Effect/3003.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(207, new string[]{"Effect/2014.prefab","Effect/3008.prefab","Effect/3008.prefab","Sound/Role/M47-2.mp3"});
    	        _assets_skills.Add(208, new string[]{"Effect/2077.prefab","Sound/Role/M76-1.mp3"});
    	        _assets_skills.Add(209, new string[]{"Effect/2078.prefab","Effect/2078.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(210, new string[]{"Effect/2025.prefab","Sound/Role/M5-1.mp3"});
    	        _assets_skills.Add(211, new string[]{"Effect/2081.prefab","Effect/2081-1.prefab","Sound/Role/M43-1.mp3"});
    	        _assets_skills.Add(212, new string[]{"Effect/2031.prefab","Effect/2016.prefab","Sound/Role/M7-3.mp3"});
    	        _assets_skills.Add(213, new string[]{"Effect/2033.prefab","Sound/Role/M14-1.mp3"});
    	        // Key 214 holds eight elements: 2083 twice, 2083-1 once, 3007 four times, and the
    	        // sound last. Key 10214 further down holds only 2083, 2083-1 and the same sound,
    	        // Length 3. Loops over these arrays have to use Length and not a fixed count.
    	        _assets_skills.Add(214, new string[]{"Effect/2083.prefab","Effect/3007.prefab","Effect/2083-1.prefab","Effect/3007.prefab","Effect/2083.prefab","Effect/3007.prefab","Effect/3007.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(215, new string[]{"Effect/2042.prefab","Sound/Role/M16-2.mp3"});
    	        _assets_skills.Add(216, new string[]{"Effect/2047.prefab","Sound/Role/M19-3.mp3"});
    	        _assets_skills.Add(217, new string[]{"Effect/2058.prefab","Effect/2058-1.prefab","Effect/2058-1.prefab","Sound/Role/M24-2.mp3"});
    	        _assets_skills.Add(218, new string[]{"Effect/2017.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(219, new string[]{"Effect/2038-1.prefab","Effect/5043.prefab","Effect/5043.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(220, new string[]{"Effect/2067.prefab","Sound/Role/M69-4.mp3"});
    	        _assets_skills.Add(221, new string[]{"Effect/2074.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(222, new string[]{"Effect/2099.prefab","Effect/5046.prefab","Effect/5046.prefab"});
    	        _assets_skills.Add(223, new string[]{"Effect/2111.prefab","Sound/Role/M31-3.mp3"});
    	        _assets_skills.Add(224, new string[]{"Effect/2112.prefab","Sound/Role/M31-4.mp3"});
    	        _assets_skills.Add(225, new string[]{"Effect/2118.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(227, new string[]{"Effect/2053.prefab","Sound/Role/M23-1.mp3"});
    	        // Key 229 maps to a single prefab, 2999, with no sound. Several six-digit keys
    	        // further down (110130 to 110132, 110148 to 110150) hold the same one path, each
    	        // in its own array.
    	        _assets_skills.Add(229, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(230, new string[]{"Effect/2040-1.prefab","Sound/Role/M76-4.mp3"});
    	        _assets_skills.Add(231, new string[]{"Effect/2072.prefab","Sound/Role/M35-4.mp3"});
    	        _assets_skills.Add(232, new string[]{"Effect/2104.prefab","Effect/2104-1.prefab","Effect/2104-1.prefab","Sound/Role/M73-4.mp3"});
    	        _assets_skills.Add(233, new string[]{"Effect/2105.prefab","Effect/2105-1.prefab","Effect/2105.prefab","Effect/2105-1.prefab","Sound/Role/M84-1.mp3"});
    	        _assets_skills.Add(234, new string[]{"Effect/2115.prefab","Sound/Role/M95-3.mp3"});
    	        _assets_skills.Add(236, new string[]{"Effect/2021.prefab","Sound/Role/M3-1.mp3"});
    	        // Key 239 has no effect path at all: its only element, at index 0, is under
    	        // Sound/. The first element is therefore not always a prefab. Key 10239, the last
    	        // row added, has the same single sound.
    	        _assets_skills.Add(239, new string[]{"Sound/Role/M14-4.mp3"});
    	        // Key 241 matches 10241 at the start of the table element for element. Both rows
    	        // exist on their own, and removing one leaves the other lookup working.
    	        _assets_skills.Add(241, new string[]{"Effect/2116.prefab","Sound/Role/M95-4.mp3"});
    	        _assets_skills.Add(242, new string[]{"Effect/2045.prefab","Effect/3009.prefab","Effect/3009.prefab","Sound/Role/M7-3.mp3"});
    	        _assets_skills.Add(243, new string[]{"Effect/2084.prefab","Effect/2084-1.prefab","Effect/2084-1.prefab","Sound/Role/M43-1.mp3"});
    	        _assets_skills.Add(245, new string[]{"Effect/2127.prefab","Sound/Role/M29-2.mp3"});
    	        _assets_skills.Add(246, new string[]{"Effect/2131.prefab","Sound/Role/M78-2.mp3","Sound/Role/M78-1.mp3"});
    	        _assets_skills.Add(247, new string[]{"Effect/2132.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(248, new string[]{"Effect/2134.prefab","Effect/3003.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(249, new string[]{"Effect/5006.prefab","Effect/5006.prefab"});
    	        _assets_skills.Add(250, new string[]{"Effect/2140.prefab","Sound/Role/M95-3.mp3"});
    	        _assets_skills.Add(251, new string[]{"Effect/2125.prefab","Sound/Role/M66-4.mp3"});
    	        // Keys 252, 253, 254 and 255 all map to the same two paths, 2153 then M58-1. Each
    	        // Add builds its own array, so the four rows share content and no objects.
    	        _assets_skills.Add(252, new string[]{"Effect/2153.prefab","Sound/Role/M58-1.mp3"});
    	        _assets_skills.Add(253, new string[]{"Effect/2153.prefab","Sound/Role/M58-1.mp3"});
    	        _assets_skills.Add(254, new string[]{"Effect/2153.prefab","Sound/Role/M58-1.mp3"});
    	        _assets_skills.Add(255, new string[]{"Effect/2153.prefab","Sound/Role/M58-1.mp3"});
    	        _assets_skills.Add(256, new string[]{"Effect/5055.prefab"});
    	        // Key 800001 lists two prefabs, 5052 and 2181, before M36-1. Keys 300001 and
    	        // 400014 also begin with 5052 but follow it with 2005.
    	        _assets_skills.Add(800001, new string[]{"Effect/5052.prefab","Effect/2181.prefab","Sound/Role/M36-1.mp3"});
    	        _assets_skills.Add(258, new string[]{"Effect/2156.prefab","Sound/Role/M23-4.mp3"});
    	        // Key 259 holds a single sound path and no prefab, like 239, so its array has
    	        // Length 1 and index 0 is a sound.
    	        _assets_skills.Add(259, new string[]{"Sound/Role/M66-1.mp3"});
    	        _assets_skills.Add(260, new string[]{"Effect/2149.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(10501, new string[]{"Effect/2024.prefab","Effect/2024-1.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(10502, new string[]{"Effect/2076-2.prefab","Sound/Role/M37-4.mp3"});
    	        // Key 10503 maps to a single prefab with a letter-based name, H39E, and no sound.
    	        // Key 503 further down holds the same one path.
    	        _assets_skills.Add(10503, new string[]{"Effect/H39E.prefab"});
    	        _assets_skills.Add(10504, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab","Sound/Role/M73-1.mp3"});
    	        // Key 10505 holds three elements ending in M103-11. Key 505 further down holds the
    	        // same first three plus M103-12 as a fourth, so the two rows differ in Length.
    	        _assets_skills.Add(10505, new string[]{"Effect/2117.prefab","Effect/2117-1.prefab","Sound/Role/M103-11.mp3"});
    	        _assets_skills.Add(10506, new string[]{"Effect/2137.prefab","Effect/2134.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(10507, new string[]{"Effect/2138.prefab","Effect/2138-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(268, new string[]{"Effect/2170.prefab","Effect/2170-1.prefab"});
    	        _assets_skills.Add(269, new string[]{"Effect/2025.prefab","Sound/Role/M5-1.mp3"});
    	        _assets_skills.Add(5401, new string[]{"Effect/2064.prefab","Sound/Role/M28-4.mp3"});
    	        _assets_skills.Add(5402, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(301, new string[]{"Effect/2008-1.prefab","Effect/2008-2.prefab","Sound/Role/M36-4.mp3"});
    	        _assets_skills.Add(302, new string[]{"Effect/2002-1.prefab","Sound/Role/M4-2.mp3"});
    	        _assets_skills.Add(303, new string[]{"Effect/2013.prefab","Sound/Role/M47-1.mp3"});
    	        _assets_skills.Add(304, new string[]{"Effect/2061.prefab","Effect/2061-1.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(306, new string[]{"Effect/2029.prefab","Effect/2029-1.prefab","Effect/2029-2.prefab","Effect/2029-2.prefab","Sound/Role/M7-1.mp3"});
    	        _assets_skills.Add(308, new string[]{"Effect/2093.prefab","Effect/2093-1.prefab","Sound/Role/M43-2.mp3"});
    	        _assets_skills.Add(309, new string[]{"Effect/2109.prefab","Effect/2109-1.prefab","Effect/2109-1.prefab","Sound/Role/M31-1.mp3"});
    	        _assets_skills.Add(310, new string[]{"Effect/2113.prefab","Effect/2113-1.prefab","Sound/Role/M16-1.mp3"});
    	        _assets_skills.Add(311, new string[]{"Effect/2130.prefab","Sound/Role/M78-1.mp3"});
    	        _assets_skills.Add(312, new string[]{"Effect/2142.prefab","Effect/2061-1.prefab"});
    	        _assets_skills.Add(313, new string[]{"Effect/2145-1.prefab","Sound/Role/M80-1.mp3"});
    	        _assets_skills.Add(314, new string[]{"Effect/2146.prefab","Effect/2146.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(315, new string[]{"Effect/5040-1.prefab","Effect/2176.prefab","Effect/5040-1.prefab","Effect/2176.prefab","Sound/Role/M16-1.mp3"});
    	        _assets_skills.Add(316, new string[]{"Effect/2179.prefab","Effect/2179-1.prefab","Effect/2179-1.prefab","Sound/Role/M16-1.mp3"});
    	        // Key 16701 holds only a sound, M73-1, with no prefab, so a lookup returns a
    	        // one-element array under Sound/.
    	        _assets_skills.Add(16701, new string[]{"Sound/Role/M73-1.mp3"});
    	        _assets_skills.Add(400012, new string[]{"Effect/2038-1.prefab","Effect/5043.prefab","Effect/5043.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(401001, new string[]{"Effect/2146.prefab","Effect/2078.prefab","Effect/2146.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(200013, new string[]{"Effect/2101-1.prefab"});
    	        _assets_skills.Add(200014, new string[]{"Effect/5042.prefab","Effect/5042.prefab"});
    	        _assets_skills.Add(200015, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(200016, new string[]{"Effect/5043.prefab","Effect/5043.prefab"});
    	        _assets_skills.Add(200017, new string[]{"Effect/5053.prefab","Effect/5053.prefab"});
    	        _assets_skills.Add(110147, new string[]{"Effect/2119.prefab"});
    	        _assets_skills.Add(200019, new string[]{"Effect/5042.prefab","Effect/5042.prefab"});
    	        _assets_skills.Add(200020, new string[]{"Effect/5042.prefab","Effect/5042.prefab"});
    	        _assets_skills.Add(15701, new string[]{"Effect/2054.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(400001, new string[]{"Effect/3007.prefab","Effect/3007.prefab"});
    	        _assets_skills.Add(400013, new string[]{"Effect/2047.prefab"});
    	        _assets_skills.Add(401002, new string[]{"Effect/2033.prefab","Effect/2146.prefab","Effect/2146.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(10602, new string[]{"Effect/2082.prefab","Sound/Role/M78-1.mp3"});
    	        _assets_skills.Add(10603, new string[]{"Effect/2068.prefab","Sound/Role/M43-2.mp3"});
    	        _assets_skills.Add(300010, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(110117, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(5501, new string[]{"Effect/2088.prefab","Sound/Role/M49-4.mp3"});
    	        _assets_skills.Add(400014, new string[]{"Effect/5052.prefab","Effect/2005.prefab","Sound/Role/M36-1.mp3"});
    	        _assets_skills.Add(10133, new string[]{"Effect/2094.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(401003, new string[]{"Effect/2146.prefab","Effect/2089.prefab","Effect/2090.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(401, new string[]{"Effect/2012.prefab","Sound/Role/M68-4.mp3"});
    	        _assets_skills.Add(402, new string[]{"Effect/2005.prefab","Sound/Role/M36-1.mp3"});
    	        _assets_skills.Add(403, new string[]{"Effect/2073.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(404, new string[]{"Effect/2097.prefab","Effect/2097.prefab","Effect/2097.prefab","Sound/Role/M39-1.mp3"});
    	        _assets_skills.Add(405, new string[]{"Effect/2107.prefab","Effect/2107-1.prefab","Effect/2107.prefab","Effect/2107-1.prefab","Sound/Role/M84-3.mp3"});
    	        _assets_skills.Add(406, new string[]{"Effect/2123.prefab","Sound/Role/M96-1.mp3"});
    	        _assets_skills.Add(408, new string[]{"Effect/2141.prefab"});
    	        _assets_skills.Add(409, new string[]{"Effect/2150.prefab","Sound/Role/M36-1.mp3"});
    	        // Key 410 holds four copies of "Effect/2152.prefab" and then M102-4, Length 5.
    	        // This is the only row in the table that uses that clip.
    	        _assets_skills.Add(410, new string[]{"Effect/2152.prefab","Effect/2152.prefab","Effect/2152.prefab","Effect/2152.prefab","Sound/Role/M102-4.mp3"});
    	        _assets_skills.Add(411, new string[]{"Effect/2157.prefab","Effect/2157.prefab","Sound/Role/M84-3.mp3"});
    	        _assets_skills.Add(412, new string[]{"Effect/2159.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(413, new string[]{"Effect/2178.prefab","Sound/Role/M36-1.mp3"});
    	        _assets_skills.Add(414, new string[]{"Effect/2139.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(110149, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(15601, new string[]{"Effect/2092.prefab","Sound/Role/M53-4.mp3"});
    	        // Key 700008 is one of several 7000xx keys whose array holds a single element.
    	        // Here it is a sound, M14-1. Others nearby hold one prefab instead, so element
    	        // type cannot be told from Length alone.
    	        _assets_skills.Add(700008, new string[]{"Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(110116, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(500147, new string[]{"Effect/2106.prefab","Sound/Role/M84-2.mp3"});
    	        _assets_skills.Add(110004, new string[]{"Effect/2132.prefab"});
    	        _assets_skills.Add(15801, new string[]{"Effect/2052.prefab"});
    	        _assets_skills.Add(110016, new string[]{"Effect/2037.prefab"});
    	        _assets_skills.Add(110017, new string[]{"Effect/2037.prefab"});
    	        _assets_skills.Add(600025, new string[]{"Effect/2074.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(700009, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(110025, new string[]{"Effect/2026.prefab"});
    	        _assets_skills.Add(110026, new string[]{"Effect/2026.prefab"});
    	        _assets_skills.Add(110027, new string[]{"Effect/2026.prefab"});
    	        _assets_skills.Add(110028, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab"});
    	        _assets_skills.Add(110029, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab"});
    	        _assets_skills.Add(110030, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab"});
    	        _assets_skills.Add(110031, new string[]{"Effect/2126.prefab"});
    	        _assets_skills.Add(110032, new string[]{"Effect/2126.prefab"});
    	        _assets_skills.Add(110033, new string[]{"Effect/2126.prefab"});
    	        _assets_skills.Add(110034, new string[]{"Effect/2101-2.prefab"});
    	        _assets_skills.Add(110035, new string[]{"Effect/2101-2.prefab"});
    	        _assets_skills.Add(110036, new string[]{"Effect/2101-2.prefab"});
    	        _assets_skills.Add(110037, new string[]{"Effect/3002.prefab"});
    	        _assets_skills.Add(110038, new string[]{"Effect/3002.prefab"});
    	        _assets_skills.Add(110039, new string[]{"Effect/3002.prefab"});
    	        _assets_skills.Add(401006, new string[]{"Effect/2150.prefab","Effect/2146.prefab","Effect/2146.prefab"});
    	        _assets_skills.Add(1032101, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(110049, new string[]{"Effect/2091.prefab"});
    	        _assets_skills.Add(110050, new string[]{"Effect/2091.prefab"});
    	        _assets_skills.Add(110051, new string[]{"Effect/2091.prefab"});
    	        _assets_skills.Add(700010, new string[]{"Effect/2129-1.prefab","Effect/2129-2.prefab","Effect/2129.prefab","Sound/Role/M29-4.mp3"});
    	        _assets_skills.Add(700013, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(1032104, new string[]{"Effect/2013.prefab","Sound/Role/M47-1.mp3"});
    	        _assets_skills.Add(501, new string[]{"Effect/2024.prefab","Effect/2024-1.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(502, new string[]{"Effect/2076-2.prefab","Sound/Role/M37-4.mp3"});
    	        _assets_skills.Add(503, new string[]{"Effect/H39E.prefab"});
    	        _assets_skills.Add(504, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab","Sound/Role/M73-1.mp3"});
    	        // Key 505 ends with two sounds, M103-11 then M103-12, after two prefabs, so Length
    	        // is 4. Key 10505 above stops after M103-11.
    	        _assets_skills.Add(505, new string[]{"Effect/2117.prefab","Effect/2117-1.prefab","Sound/Role/M103-11.mp3","Sound/Role/M103-12.mp3"});
    	        _assets_skills.Add(506, new string[]{"Effect/2137.prefab","Effect/2134.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(507, new string[]{"Effect/2138.prefab","Effect/2138-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(508, new string[]{"Effect/2151.prefab","Sound/Role/M73-1.mp3"});
    	        _assets_skills.Add(509, new string[]{"Effect/2158.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(800008, new string[]{"Effect/2070.prefab","Effect/3007.prefab","Effect/2070-1.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(700011, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(600005, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(800002, new string[]{"Effect/2182.prefab","Effect/5052.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(110097, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(110098, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(110099, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(110100, new string[]{"Effect/2047.prefab"});
    	        _assets_skills.Add(110101, new string[]{"Effect/2047.prefab"});
    	        _assets_skills.Add(110102, new string[]{"Effect/2047.prefab"});
    	        _assets_skills.Add(110103, new string[]{"Effect/2080.prefab","Effect/2080-1.prefab"});
    	        _assets_skills.Add(110104, new string[]{"Effect/2080.prefab","Effect/2080-1.prefab"});
    	        _assets_skills.Add(110105, new string[]{"Effect/2080.prefab","Effect/2080-1.prefab"});
    	        _assets_skills.Add(110106, new string[]{"Effect/2057.prefab"});
    	        _assets_skills.Add(110107, new string[]{"Effect/2057.prefab"});
    	        _assets_skills.Add(110108, new string[]{"Effect/2057.prefab"});
    	        _assets_skills.Add(15901, new string[]{"Effect/2064.prefab","Sound/Role/M28-4.mp3"});
    	        _assets_skills.Add(110110, new string[]{"Effect/3007.prefab","Effect/3007.prefab"});
    	        _assets_skills.Add(261, new string[]{"Effect/2163-1.prefab","Effect/2162-1.prefab","Effect/2162-1.prefab","Sound/Role/M110-3.mp3"});
    	        // Keys 20001 to 20005 each map to a single, different prefab in the 5042 to 5046
    	        // range, with no sound. Their arrays are all Length 1.
    	        _assets_skills.Add(20001, new string[]{"Effect/5042.prefab"});
    	        _assets_skills.Add(20002, new string[]{"Effect/5045.prefab"});
    	        _assets_skills.Add(20003, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(20004, new string[]{"Effect/5044.prefab"});
    	        _assets_skills.Add(20005, new string[]{"Effect/5046.prefab"});
    	        _assets_skills.Add(110121, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(110122, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(263, new string[]{"Effect/2167.prefab","Sound/Role/M109-1.mp3"});
    	        _assets_skills.Add(6701, new string[]{"Effect/2124-2.prefab","Sound/Role/M96-3.mp3"});
    	        _assets_skills.Add(300011, new string[]{"Effect/2055.prefab","Effect/2069-1.prefab","Effect/2069-1.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(264, new string[]{"Effect/2168.prefab","Effect/2168-1.prefab","Effect/2168-1.prefab","Sound/Role/M109-4.mp3"});
    	        _assets_skills.Add(110130, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(110131, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(110132, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(265, new string[]{"Effect/2177.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(900237, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(800010, new string[]{"Effect/2021.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(110142, new string[]{"Effect/2025.prefab"});
    	        _assets_skills.Add(110143, new string[]{"Effect/2025.prefab"});
    	        _assets_skills.Add(110144, new string[]{"Effect/2025.prefab"});
    	        _assets_skills.Add(110145, new string[]{"Effect/2119.prefab"});
    	        _assets_skills.Add(110146, new string[]{"Effect/2119.prefab"});
    	        _assets_skills.Add(267, new string[]{"Effect/2180.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(110148, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(5701, new string[]{"Effect/2054.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(110150, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(110151, new string[]{"Effect/2054.prefab"});
    	        _assets_skills.Add(110152, new string[]{"Effect/2054.prefab"});
    	        _assets_skills.Add(110153, new string[]{"Effect/2054.prefab"});
    	        _assets_skills.Add(300008, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(400021, new string[]{"Effect/2044.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(602, new string[]{"Effect/2082.prefab","Sound/Role/M78-1.mp3"});
    	        _assets_skills.Add(603, new string[]{"Effect/2068.prefab","Sound/Role/M43-2.mp3"});
    	        _assets_skills.Add(700014, new string[]{"Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(110175, new string[]{"Effect/2126.prefab"});
    	        _assets_skills.Add(110176, new string[]{"Effect/2126.prefab"});
    	        _assets_skills.Add(110177, new string[]{"Effect/2126.prefab"});
    	        // Keys 700001 to 700007 each hold one element. 700001, 700002, 700003, 700006 and
    	        // 700007 give a Sound/ path, and 700004 and 700005 give the same 5053 prefab.
    	        // Length alone does not show which kind of path a row holds.
    	        _assets_skills.Add(700002, new string[]{"Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(700003, new string[]{"Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(700004, new string[]{"Effect/5053.prefab"});
    	        _assets_skills.Add(700005, new string[]{"Effect/5053.prefab"});
    	        _assets_skills.Add(700006, new string[]{"Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(700007, new string[]{"Sound/Role/M5-1.mp3"});
    	        _assets_skills.Add(110184, new string[]{"Effect/2132.prefab"});
    	        _assets_skills.Add(17001, new string[]{"Effect/2042.prefab","Effect/2063.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(17002, new string[]{"Effect/2042.prefab","Effect/2025.prefab","Sound/Role/M5-1.mp3"});
    	        _assets_skills.Add(17003, new string[]{"Effect/2042.prefab","Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(17004, new string[]{"Effect/2042.prefab","Effect/2028.prefab","Sound/Role/M5-4.mp3"});
    	        _assets_skills.Add(401005, new string[]{"Effect/2077.prefab","Effect/2146.prefab","Effect/2146.prefab","Sound/Role/M76-1.mp3"});
    	        // Key 17006 holds four copies of "Effect/2113-1.prefab" and no sound. Length is 4
    	        // with a single distinct asset.
    	        _assets_skills.Add(17006, new string[]{"Effect/2113-1.prefab","Effect/2113-1.prefab","Effect/2113-1.prefab","Effect/2113-1.prefab"});
    	        _assets_skills.Add(110191, new string[]{"Effect/3008.prefab"});
    	        _assets_skills.Add(110192, new string[]{"Effect/3008.prefab"});
    	        _assets_skills.Add(401009, new string[]{"Effect/2010.prefab","Sound/Role/M68-2.mp3"});
    	        _assets_skills.Add(401010, new string[]{"Effect/2012.prefab","Sound/Role/M68-4.mp3"});
    	        _assets_skills.Add(401011, new string[]{"Effect/2135.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(401012, new string[]{"Effect/2134.prefab","Effect/3003.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(401013, new string[]{"Effect/2137.prefab","Effect/2134.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(401014, new string[]{"Effect/2013.prefab","Sound/Role/M47-1.mp3"});
    	        _assets_skills.Add(110185, new string[]{"Effect/2132.prefab"});
    	        _assets_skills.Add(401016, new string[]{"Effect/2104.prefab","Effect/2104-1.prefab","Effect/2104-1.prefab","Sound/Role/M73-4.mp3"});
    	        _assets_skills.Add(401017, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab","Sound/Role/M73-1.mp3"});
    	        _assets_skills.Add(401018, new string[]{"Effect/2029.prefab","Effect/2029-1.prefab","Effect/2029-2.prefab","Effect/2029-2.prefab","Sound/Role/M7-1.mp3"});
    	        _assets_skills.Add(401019, new string[]{"Effect/2134.prefab","Effect/3003.prefab","Effect/2134.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(401020, new string[]{"Effect/2104.prefab","Effect/2104-1.prefab","Effect/2104-1.prefab","Sound/Role/M73-4.mp3"});
    	        _assets_skills.Add(110186, new string[]{"Effect/2132.prefab"});
    	        _assets_skills.Add(110206, new string[]{"Effect/3003.prefab"});
    	        _assets_skills.Add(110207, new string[]{"Effect/3003.prefab"});
    	        _assets_skills.Add(110208, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(16001, new string[]{"Effect/2066.prefab","Effect/2066-1.prefab","Effect/2066.prefab","Effect/2066-1.prefab","Sound/Role/M69-2.mp3"});
    	        _assets_skills.Add(110210, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(400003, new string[]{"Effect/2017.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(400005, new string[]{"Effect/2077.prefab","Effect/5052-1.prefab","Sound/Role/M76-1.mp3"});
    	        _assets_skills.Add(400006, new string[]{"Effect/2104.prefab","Effect/2104-1.prefab","Effect/2104-1.prefab","Sound/Role/M73-4.mp3"});
    	        _assets_skills.Add(400008, new string[]{"Effect/2013.prefab","Sound/Role/M47-1.mp3"});
    	        _assets_skills.Add(401004, new string[]{"Effect/2146.prefab","Effect/2145-1.prefab","Effect/2146.prefab"});
    	        _assets_skills.Add(400010, new string[]{"Effect/2037.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(400011, new string[]{"Effect/2028.prefab","Sound/Role/M5-4.mp3"});
    	        _assets_skills.Add(110220, new string[]{"Effect/2106.prefab"});
    	        _assets_skills.Add(110221, new string[]{"Effect/2106.prefab"});
    	        _assets_skills.Add(110222, new string[]{"Effect/2106.prefab"});
    	        _assets_skills.Add(110223, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab"});
    	        _assets_skills.Add(110224, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab"});
    	        _assets_skills.Add(110225, new string[]{"Effect/2101-1.prefab","Effect/2101-2.prefab"});
    	        _assets_skills.Add(110226, new string[]{"Effect/2020.prefab"});
    	        _assets_skills.Add(110227, new string[]{"Effect/2020.prefab"});
    	        _assets_skills.Add(110228, new string[]{"Effect/2020.prefab"});
    	        _assets_skills.Add(110190, new string[]{"Effect/3008.prefab"});
    	        _assets_skills.Add(400022, new string[]{"Effect/2028.prefab","Sound/Role/M5-4.mp3"});
    	        _assets_skills.Add(400023, new string[]{"Effect/2063.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(400025, new string[]{"Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(401007, new string[]{"Effect/2077.prefab","Effect/5052-1.prefab","Effect/2146.prefab","Effect/2146.prefab","Sound/Role/M76-1.mp3"});
    	        _assets_skills.Add(900068, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(1011, new string[]{"Effect/2161-1.prefab","Effect/2161.prefab","Sound/Role/M110-1.mp3"});
    	        _assets_skills.Add(401008, new string[]{"Effect/2009.prefab","Effect/3003.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        _assets_skills.Add(5801, new string[]{"Effect/2052.prefab"});
    	        _assets_skills.Add(600007, new string[]{"Effect/2028.prefab"});
    	        _assets_skills.Add(900212, new string[]{"Effect/2129-1.prefab"});
    	        _assets_skills.Add(900069, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(8897, new string[]{"Effect/2112.prefab","Sound/Role/M31-4.mp3"});
    	        _assets_skills.Add(262, new string[]{"Effect/2165.prefab","Effect/3008.prefab","Effect/3008.prefab","Sound/Role/M109-1.mp3"});
    	        _assets_skills.Add(600011, new string[]{"Effect/2120-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(401015, new string[]{"Effect/2102.prefab","Sound/Role/M73-2.mp3"});
    	        // Keys 17101 to 17105 hold the same two elements, 5045 twice, in five separate
    	        // arrays. Keys 17201 to 17205 below follow the same pattern with 2139.
    	        _assets_skills.Add(17101, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(17102, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(17103, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(17104, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(17105, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(700001, new string[]{"Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(110205, new string[]{"Effect/3003.prefab"});
    	        _assets_skills.Add(600019, new string[]{"Effect/2129.prefab","Effect/2129-1.prefab","Effect/2129-2.prefab","Sound/Role/M29-4.mp3"});
    	        _assets_skills.Add(15101, new string[]{"Effect/2048.prefab","Effect/2048.prefab","Effect/2048.prefab","Sound/Role/M76-4.mp3"});
    	        _assets_skills.Add(1032105, new string[]{"Effect/2107.prefab","Effect/2107-1.prefab","Sound/Role/M84-3.mp3"});
    	        _assets_skills.Add(110209, new string[]{"Effect/2139.prefab"});
    	        _assets_skills.Add(600023, new string[]{"Effect/2025.prefab","Sound/Role/M5-1.mp3"});
    	        _assets_skills.Add(5901, new string[]{"Effect/2064.prefab","Sound/Role/M28-4.mp3"});
    	        _assets_skills.Add(300001, new string[]{"Effect/5052.prefab","Effect/2005.prefab","Sound/Role/M36-1.mp3"});
    	        _assets_skills.Add(9999, new string[]{"Effect/2057.prefab","Sound/Role/M24-1.mp3"});
    	        _assets_skills.Add(700015, new string[]{"Sound/Role/M84-2.mp3"});
    	        _assets_skills.Add(10201, new string[]{"Effect/5045.prefab","Effect/5045.prefab"});
    	        _assets_skills.Add(600026, new string[]{"Effect/2118.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(600027, new string[]{"Effect/2140.prefab","Sound/Role/M95-3.mp3"});
    	        _assets_skills.Add(1022101, new string[]{"Effect/2063.prefab"});
    	        _assets_skills.Add(17201, new string[]{"Effect/2139.prefab","Effect/2139.prefab"});
    	        _assets_skills.Add(17202, new string[]{"Effect/2139.prefab","Effect/2139.prefab"});
    	        _assets_skills.Add(17203, new string[]{"Effect/2139.prefab","Effect/2139.prefab"});
    	        _assets_skills.Add(17204, new string[]{"Effect/2139.prefab","Effect/2139.prefab"});
    	        _assets_skills.Add(17205, new string[]{"Effect/2139.prefab","Effect/2139.prefab"});
    	        _assets_skills.Add(800003, new string[]{"Effect/2183.prefab","Effect/5052-1.prefab","Sound/Role/M68-4.mp3"});
    	        _assets_skills.Add(900134, new string[]{"Effect/5043.prefab"});
    	        _assets_skills.Add(10207, new string[]{"Effect/2014.prefab","Effect/3008.prefab","Effect/3008.prefab","Sound/Role/M47-2.mp3"});
    	        _assets_skills.Add(5601, new string[]{"Effect/2092.prefab","Sound/Role/M53-4.mp3"});
    	        _assets_skills.Add(16201, new string[]{"Effect/2110.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(600013, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(300002, new string[]{"Effect/2012.prefab","Effect/5052.prefab","Sound/Role/M68-4.mp3"});
    	        _assets_skills.Add(15501, new string[]{"Effect/2088.prefab","Sound/Role/M49-4.mp3"});
    	        _assets_skills.Add(300003, new string[]{"Effect/2077.prefab","Effect/5052-1.prefab","Sound/Role/M76-1.mp3"});
    	        _assets_skills.Add(8021, new string[]{"Effect/2164-1.prefab","Effect/2164.prefab","Sound/Role/M110-4.mp3"});
    	        _assets_skills.Add(8022, new string[]{"Effect/2166.prefab","Sound/Role/M109-2.mp3"});
    	        _assets_skills.Add(300004, new string[]{"Effect/2026.prefab"});
    	        _assets_skills.Add(400015, new string[]{"Effect/2070.prefab","Effect/2070-1.prefab","Sound/Role/M35-2.mp3"});
    	        // Key 8031 holds seven elements: five prefabs (2160 twice, then 2160-1, 2160-2,
    	        // 2160-3) followed by two sounds, M14-1 and M80-1. The effects fill indices 0 to 4
    	        // and the sounds fill 5 and 6.
    	        _assets_skills.Add(8031, new string[]{"Effect/2160.prefab","Effect/2160.prefab","Effect/2160-1.prefab","Effect/2160-2.prefab","Effect/2160-3.prefab","Sound/Role/M14-1.mp3","Sound/Role/M80-1.mp3"});
    	        _assets_skills.Add(400016, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(400017, new string[]{"Effect/2077.prefab","Effect/5052-1.prefab","Sound/Role/M76-1.mp3"});
    	        _assets_skills.Add(400018, new string[]{"Effect/2012.prefab","Sound/Role/M68-4.mp3"});
    	        _assets_skills.Add(6001, new string[]{"Effect/2066.prefab","Effect/2066-1.prefab","Effect/2066.prefab","Effect/2066-1.prefab","Sound/Role/M69-2.mp3"});
    	        _assets_skills.Add(400019, new string[]{"Effect/2125.prefab"});
    	        _assets_skills.Add(10101, new string[]{"Effect/2007.prefab","Effect/3007.prefab","Effect/3007.prefab","Sound/Role/M36-2.mp3"});
    	        _assets_skills.Add(10102, new string[]{"Effect/2004.prefab","Sound/Role/M8-4.mp3"});
    	        _assets_skills.Add(300009, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(400020, new string[]{"Effect/2016.prefab","Effect/2069-1.prefab","Effect/3007.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(10106, new string[]{"Effect/2010.prefab","Sound/Role/M68-2.mp3"});
    	        _assets_skills.Add(10107, new string[]{"Effect/2060.prefab","Sound/Role/M24-4.mp3"});
    	        _assets_skills.Add(10108, new string[]{"Effect/2038-1.prefab","Effect/2038.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(10109, new string[]{"Effect/2022.prefab","Effect/2069-1.prefab","Effect/2069-1.prefab","Sound/Role/M4-2.mp3"});
    	        _assets_skills.Add(10110, new string[]{"Effect/2018.prefab","Effect/2018.prefab","Sound/Role/M3-2.mp3"});
    	        _assets_skills.Add(10111, new string[]{"Effect/2020.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(10112, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(10113, new string[]{"Effect/2028.prefab","Effect/2028.prefab","Sound/Role/M5-4.mp3"});
    	        _assets_skills.Add(10114, new string[]{"Effect/2032.prefab","Effect/2020.prefab","Sound/Role/M7-4.mp3"});
    	        _assets_skills.Add(10115, new string[]{"Effect/2034.prefab","Effect/2029.prefab","Sound/Role/M14-2.mp3"});
    	        _assets_skills.Add(10116, new string[]{"Effect/2035.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(10117, new string[]{"Effect/2037.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(10118, new string[]{"Effect/2046.prefab"});
    	        _assets_skills.Add(10119, new string[]{"Effect/3003.prefab","Effect/2055.prefab"});
    	        _assets_skills.Add(10124, new string[]{"Effect/2063.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(10126, new string[]{"Effect/2070.prefab","Effect/2070-1.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(5101, new string[]{"Effect/2048.prefab","Effect/2048.prefab","Effect/2048.prefab","Sound/Role/M76-4.mp3"});
    	        _assets_skills.Add(10129, new string[]{"Effect/2080.prefab","Effect/2080-1.prefab","Sound/Role/M76-4.mp3"});
    	        _assets_skills.Add(10130, new string[]{"Effect/3007.prefab","Effect/2089.prefab","Effect/3007.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(10131, new string[]{"Effect/2089.prefab","Effect/2090.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(10132, new string[]{"Effect/2091.prefab","Sound/Role/M53-3.mp3"});
    	        _assets_skills.Add(17301, new string[]{"Effect/2025.prefab"});
    	        _assets_skills.Add(17302, new string[]{"Effect/2067.prefab"});
    	        _assets_skills.Add(10135, new string[]{"Effect/2096.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(10136, new string[]{"Effect/2097.prefab","Sound/Role/M39-1.mp3"});
    	        _assets_skills.Add(10138, new string[]{"Effect/2102.prefab","Sound/Role/M73-2.mp3"});
    	        _assets_skills.Add(10141, new string[]{"Effect/2044.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(10142, new string[]{"Effect/2051.prefab"});
    	        _assets_skills.Add(10143, new string[]{"Effect/2057.prefab","Sound/Role/M24-1.mp3"});
    	        _assets_skills.Add(10144, new string[]{"Effect/2055.prefab","Effect/2069-1.prefab","Effect/2069-1.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(10145, new string[]{"Effect/3007.prefab","Effect/2086.prefab","Effect/3007.prefab","Sound/Role/M7-3.mp3"});
    	        _assets_skills.Add(10147, new string[]{"Effect/2106.prefab","Sound/Role/M84-2.mp3"});
    	        _assets_skills.Add(10148, new string[]{"Effect/2120-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(10149, new string[]{"Effect/2120-1.prefab","Sound/Role/M84-4.mp3"});
    	        _assets_skills.Add(1032102, new string[]{"Effect/2111.prefab","Sound/Role/M31-3.mp3"});
    	        _assets_skills.Add(1032103, new string[]{"Effect/3007.prefab","Effect/2086.prefab","Effect/3007.prefab","Sound/Role/M7-3.mp3"});
    	        _assets_skills.Add(10152, new string[]{"Effect/2119.prefab","Sound/Role/M103-3.mp3"});
    	        _assets_skills.Add(10153, new string[]{"Effect/2041.prefab","Effect/2041-1.prefab","Sound/Role/M16-1.mp3"});
    	        _assets_skills.Add(10154, new string[]{"Effect/2094.prefab","Effect/2094-1.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(10155, new string[]{"Effect/2016.prefab","Effect/2069-1.prefab","Effect/3007.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(10156, new string[]{"Effect/2126.prefab","Sound/Role/M29-1.mp3"});
    	        _assets_skills.Add(16301, new string[]{"Effect/2087.prefab"});
    	        // Key 10158 repeats 2129-1 where key 158 has 2129-2. This is the row to edit if
    	        // this key's prefab needs to match 158.
    	        _assets_skills.Add(10158, new string[]{"Effect/2129.prefab","Effect/2129-1.prefab","Effect/2129-1.prefab","Sound/Role/M29-4.mp3"});
    	        _assets_skills.Add(10159, new string[]{"Effect/2133.prefab","Effect/3007.prefab","Effect/2086.prefab","Effect/3007.prefab","Sound/Role/M78-4.mp3"});
    	        _assets_skills.Add(10160, new string[]{"Effect/2135.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(10161, new string[]{"Effect/2136.prefab","Sound/Role/M53-4.mp3"});
    	        _assets_skills.Add(10162, new string[]{"Effect/2139.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(10163, new string[]{"Effect/2121.prefab","Sound/Role/M37-2.mp3"});
    	        // Key 10164 uses M8-4, while key 164 uses M96-4 after the same 2122 prefab.
    	        _assets_skills.Add(10164, new string[]{"Effect/2122.prefab","Sound/Role/M8-4.mp3"});
    	        _assets_skills.Add(300021, new string[]{"Effect/2026.prefab","Sound/Role/M5-2.mp3"});
    	        _assets_skills.Add(600001, new string[]{"Effect/2008-2.prefab","Sound/Role/M36-4.mp3"});
    	        _assets_skills.Add(600002, new string[]{"Effect/2028.prefab","Sound/Role/M5-4.mp3"});
    	        _assets_skills.Add(600003, new string[]{"Effect/2038-1.prefab","Effect/5043.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(600004, new string[]{"Effect/2047.prefab"});
    	        _assets_skills.Add(15301, new string[]{"Effect/2056.prefab","Sound/Role/M23-4.mp3"});
    	        _assets_skills.Add(600006, new string[]{"Effect/2106.prefab","Sound/Role/M84-2.mp3"});
    	        _assets_skills.Add(10401, new string[]{"Effect/2012.prefab","Sound/Role/M68-4.mp3"});
    	        _assets_skills.Add(600008, new string[]{"Effect/2063.prefab","Sound/Role/M47-4.mp3"});
    	        _assets_skills.Add(600009, new string[]{"Effect/2016.prefab","Effect/2069-1.prefab","Effect/3007.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(600010, new string[]{"Effect/2158.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(110071, new string[]{"Effect/2037.prefab"});
    	        _assets_skills.Add(600012, new string[]{"Effect/2094.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(10402, new string[]{"Effect/2005.prefab","Sound/Role/M36-1.mp3"});
    	        _assets_skills.Add(600014, new string[]{"Effect/2064.prefab","Sound/Role/M28-4.mp3"});
    	        _assets_skills.Add(600015, new string[]{"Effect/2054.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(600016, new string[]{"Effect/2110.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(110072, new string[]{"Effect/2037.prefab"});
    	        _assets_skills.Add(10403, new string[]{"Effect/2073.prefab","Sound/Role/M78-3.mp3"});
    	        _assets_skills.Add(600020, new string[]{"Effect/2135.prefab","Sound/Role/M23-2.mp3"});
    	        _assets_skills.Add(600021, new string[]{"Effect/2122.prefab","Sound/Role/M96-4.mp3"});
    	        _assets_skills.Add(600022, new string[]{"Effect/2014.prefab","Effect/3008.prefab","Effect/3008.prefab","Sound/Role/M47-2.mp3"});
    	        // Key 10233 lists 2105 once and 2105-1 three times before M84-1. Key 233
    	        // alternates 2105 and 2105-1 twice. Both have Length 5 but differ at index 2.
    	        _assets_skills.Add(10233, new string[]{"Effect/2105.prefab","Effect/2105-1.prefab","Effect/2105-1.prefab","Effect/2105-1.prefab","Sound/Role/M84-1.mp3"});
    	        _assets_skills.Add(600024, new string[]{"Effect/2067.prefab","Sound/Role/M69-4.mp3"});
    	        _assets_skills.Add(10404, new string[]{"Effect/2097.prefab","Effect/2097.prefab","Effect/2097.prefab","Sound/Role/M39-1.mp3"});
    	        _assets_skills.Add(10202, new string[]{"Effect/5042.prefab","Effect/5042.prefab"});
    	        _assets_skills.Add(10203, new string[]{"Effect/2017.prefab","Sound/Role/M3-1.mp3"});
    	        _assets_skills.Add(10205, new string[]{"Effect/2001.prefab","Sound/Role/M8-1.mp3"});
    	        _assets_skills.Add(10206, new string[]{"Effect/2009.prefab","Effect/3003.prefab","Effect/3003.prefab","Sound/Role/M68-1.mp3"});
    	        // Key 10405 holds 2107, 2107-1 and the sound, Length 3. Key 405 lists that prefab
    	        // pair twice, Length 5. Key 1032105 matches this shorter form.
    	        _assets_skills.Add(10405, new string[]{"Effect/2107.prefab","Effect/2107-1.prefab","Sound/Role/M84-3.mp3"});
    	        _assets_skills.Add(10208, new string[]{"Effect/2077.prefab","Sound/Role/M76-1.mp3"});
    	        // Key 10209 holds 2078 once and the sound, Length 2. Key 209 lists 2078 twice
    	        // before the same sound, Length 3.
    	        _assets_skills.Add(10209, new string[]{"Effect/2078.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(10210, new string[]{"Effect/2025.prefab","Sound/Role/M5-1.mp3"});
    	        _assets_skills.Add(10211, new string[]{"Effect/2081.prefab","Effect/2081-1.prefab","Effect/2081-1.prefab","Sound/Role/M43-1.mp3"});
    	        _assets_skills.Add(10212, new string[]{"Effect/2031.prefab","Effect/2016.prefab","Sound/Role/M7-3.mp3"});
    	        _assets_skills.Add(10213, new string[]{"Effect/2033.prefab","Sound/Role/M14-1.mp3"});
    	        _assets_skills.Add(10214, new string[]{"Effect/2083.prefab","Effect/2083-1.prefab","Sound/Role/M35-2.mp3"});
    	        _assets_skills.Add(10215, new string[]{"Effect/2042.prefab","Sound/Role/M16-2.mp3"});
    	        _assets_skills.Add(10216, new string[]{"Effect/2047.prefab","Sound/Role/M19-3.mp3"});
    	        _assets_skills.Add(10217, new string[]{"Effect/2058.prefab","Effect/2058-1.prefab","Effect/2058-1.prefab","Sound/Role/M24-2.mp3"});
    	        _assets_skills.Add(10218, new string[]{"Effect/2017.prefab","Sound/Role/M3-1.mp3"});
    	        // Key 10219 starts with two copies of 5043 and the sound, Length 3. Key 219 puts
    	        // 2038-1 in front of those, Length 4. Key 400012 matches 219 exactly.
    	        _assets_skills.Add(10219, new string[]{"Effect/5043.prefab","Effect/5043.prefab","Sound/Role/M15-1.mp3"});
    	        _assets_skills.Add(10220, new string[]{"Effect/2067.prefab","Sound/Role/M69-4.mp3"});
    	        _assets_skills.Add(10221, new string[]{"Effect/2074.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(10222, new string[]{"Effect/2099.prefab","Effect/5046.prefab","Effect/5046.prefab"});
    	        _assets_skills.Add(10223, new string[]{"Effect/2111.prefab","Sound/Role/M31-3.mp3"});
    	        _assets_skills.Add(10224, new string[]{"Effect/2112.prefab","Sound/Role/M31-4.mp3"});
    	        _assets_skills.Add(10225, new string[]{"Effect/2118.prefab","Sound/Role/M37-2.mp3"});
    	        _assets_skills.Add(10227, new string[]{"Effect/2053.prefab","Sound/Role/M23-1.mp3"});
    	        _assets_skills.Add(300020, new string[]{"Effect/2028.prefab"});
    	        _assets_skills.Add(10229, new string[]{"Effect/2999.prefab"});
    	        _assets_skills.Add(10230, new string[]{"Effect/2040-1.prefab","Sound/Role/M76-4.mp3"});
    	        _assets_skills.Add(10231, new string[]{"Effect/2072.prefab","Sound/Role/M35-4.mp3"});
    	        _assets_skills.Add(10232, new string[]{"Effect/2104.prefab","Effect/2104-1.prefab","Effect/2104-1.prefab","Sound/Role/M73-4.mp3"});
    	        _assets_skills.Add(17401, new string[]{"Effect/2113-1.prefab"});
    	        _assets_skills.Add(10234, new string[]{"Effect/2115.prefab","Sound/Role/M95-3.mp3"});
    	        _assets_skills.Add(10236, new string[]{"Effect/2021.prefab","Sound/Role/M3-1.mp3"});
    	        // This Add is the 542nd, matching the count in the log message. The dictionary now
    	        // holds 542 of its at least 650 slots, and all rows are in place before the getter
    	        // returns.
    	        _assets_skills.Add(10239, new string[]{"Sound/Role/M14-4.mp3"});
            }
            // Every call returns the same Dictionary instance, whether it was built just now or on
            // an earlier call. Callers share its contents, including any changes one of them
            // makes.
            return _assets_skills;
        }
    }
}
