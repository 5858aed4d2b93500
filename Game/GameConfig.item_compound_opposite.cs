/*
 * Builds a static dictionary keyed by boxed item ids, in which each entry holds an int array of
 * related ids plus the same id again, by running one fixed sequence of Add calls inside
 * init_item_compound_opposite. The method first reports through the optional GameConfigLogFun
 * delegate, then replaces the _item_compound_opposite field with a new dictionary and fills it.
 * Nothing is read back during the fill, so ids inside the arrays are plain numbers that need not
 * be keys yet, or ever. The field is shared state of the partial GameConfig class, so code that
 * reads it relies on this method having run first. Running the method again swaps in a fresh table
 * rather than adding to the old one.
 */
using System.Collections.Generic;


public partial class GameConfig
{


    /// <summary>
    /// Private and static, so only other GameConfig members can reach it; it takes no input, and
    /// its whole effect is the log call and the new contents of _item_compound_opposite. Any
    /// exception from an Add, such as a repeated key, propagates to the caller. The field then
    /// holds only the entries added before the failing line, because the new dictionary is assigned
    /// before the fill starts.
    /// </summary>
    private static void init_item_compound_opposite()
    {
        // The delegate is optional: with no logger set, the message is skipped and the table is
        // still built. The count after the tab is a literal that matches the 248 Add calls below.
        // It is not computed, so it changes only when someone edits it by hand.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : item_compound_opposite\tmount : 248");
        // Assigning a new dictionary, instead of clearing the existing one, means a second call
        // discards the earlier table, while any reference kept to the old one still sees the old
        // entries. The capacity of 297 is above the 248 entries added, so the fill never has to
        // grow and rehash. Keys are typed object, so each int key is boxed. A lookup must pass a
        // boxed int, because a boxed long or short with the same value does not equal a boxed int
        // and finds nothing.
        _item_compound_opposite = new Dictionary<object,_unit_of_item_compound_opposite>(297);

        // Every entry has the same shape: the key, an int array, and the key again as the
        // constructor's last argument, so each entry carries its own id. Here key 1024 maps to the
        // single value 84. Keys are not in numeric order (1024, 1, 1026, 3, ...). Order matters
        // only in that a repeated key throws at the line that repeats it.
        _item_compound_opposite.Add((int)1024, new _unit_of_item_compound_opposite(new int[] { (int)84 }, (int)1024));
        // Arrays range in length from one value to nine, the longest being entry 4003 further
        // down. Values need not be keys: 33 here has no entry of its own, so a lookup for it
        // misses. TryGetValue or ContainsKey avoids the KeyNotFoundException that the indexer
        // would raise for such an id.
        _item_compound_opposite.Add((int)1, new _unit_of_item_compound_opposite(new int[] { (int)33, (int)94, (int)95 }, (int)1));
        _item_compound_opposite.Add((int)1026, new _unit_of_item_compound_opposite(new int[] { (int)60 }, (int)1026));
        _item_compound_opposite.Add((int)3, new _unit_of_item_compound_opposite(new int[] { (int)38, (int)89 }, (int)3));
        _item_compound_opposite.Add((int)1028, new _unit_of_item_compound_opposite(new int[] { (int)58 }, (int)1028));
        _item_compound_opposite.Add((int)5, new _unit_of_item_compound_opposite(new int[] { (int)52, (int)115 }, (int)5));
        _item_compound_opposite.Add((int)1030, new _unit_of_item_compound_opposite(new int[] { (int)66 }, (int)1030));
        _item_compound_opposite.Add((int)7, new _unit_of_item_compound_opposite(new int[] { (int)65, (int)80, (int)81 }, (int)7));
        // One value can belong to several entries. 46 appears under key 8 here, under key 1033 on
        // the next line and under key 23. Reading the table backwards, from a value to the keys
        // that list it, therefore takes a scan of all entries or a separately built reverse index.
        _item_compound_opposite.Add((int)8, new _unit_of_item_compound_opposite(new int[] { (int)46, (int)50, (int)63, (int)70 }, (int)8));
        _item_compound_opposite.Add((int)1033, new _unit_of_item_compound_opposite(new int[] { (int)46 }, (int)1033));
        _item_compound_opposite.Add((int)10, new _unit_of_item_compound_opposite(new int[] { (int)63, (int)66 }, (int)10));
        // A six-value entry. Its values happen to be ascending, but nothing in the code enforces
        // or relies on any order within an array; later entries such as 4001 list 1000001 and
        // 1000002 before 4002.
        _item_compound_opposite.Add((int)11, new _unit_of_item_compound_opposite(new int[] { (int)34, (int)35, (int)36, (int)80, (int)95, (int)111 }, (int)11));
        _item_compound_opposite.Add((int)1036, new _unit_of_item_compound_opposite(new int[] { (int)48 }, (int)1036));
        _item_compound_opposite.Add((int)13, new _unit_of_item_compound_opposite(new int[] { (int)37, (int)49, (int)52, (int)56, (int)72, (int)114 }, (int)13));
        _item_compound_opposite.Add((int)14, new _unit_of_item_compound_opposite(new int[] { (int)37, (int)38, (int)48, (int)50, (int)55, (int)115 }, (int)14));
        // Entry 15 lists seven ids. Only 32 among them is itself a key; 33, 34, 35, 36, 44 and 52
        // are not. Following this entry one step further therefore reaches 154 through 32 and
        // nothing through the others.
        _item_compound_opposite.Add((int)15, new _unit_of_item_compound_opposite(new int[] { (int)32, (int)33, (int)34, (int)35, (int)36, (int)44, (int)52 }, (int)15));
        _item_compound_opposite.Add((int)1040, new _unit_of_item_compound_opposite(new int[] { (int)32 }, (int)1040));
        _item_compound_opposite.Add((int)1041, new _unit_of_item_compound_opposite(new int[] { (int)54 }, (int)1041));
        _item_compound_opposite.Add((int)1042, new _unit_of_item_compound_opposite(new int[] { (int)43 }, (int)1042));
        _item_compound_opposite.Add((int)1043, new _unit_of_item_compound_opposite(new int[] { (int)90 }, (int)1043));
        _item_compound_opposite.Add((int)20, new _unit_of_item_compound_opposite(new int[] { (int)40, (int)48 }, (int)20));
        _item_compound_opposite.Add((int)21, new _unit_of_item_compound_opposite(new int[] { (int)41, (int)112 }, (int)21));
        _item_compound_opposite.Add((int)22, new _unit_of_item_compound_opposite(new int[] { (int)42 }, (int)22));
        _item_compound_opposite.Add((int)23, new _unit_of_item_compound_opposite(new int[] { (int)46, (int)49, (int)113 }, (int)23));
        _item_compound_opposite.Add((int)24, new _unit_of_item_compound_opposite(new int[] { (int)34, (int)58, (int)78, (int)91 }, (int)24));
        _item_compound_opposite.Add((int)25, new _unit_of_item_compound_opposite(new int[] { (int)35, (int)82 }, (int)25));
        _item_compound_opposite.Add((int)26, new _unit_of_item_compound_opposite(new int[] { (int)36, (int)38, (int)51, (int)61, (int)70, (int)84 }, (int)26));
        _item_compound_opposite.Add((int)27, new _unit_of_item_compound_opposite(new int[] { (int)40, (int)41, (int)42 }, (int)27));
        _item_compound_opposite.Add((int)28, new _unit_of_item_compound_opposite(new int[] { (int)59, (int)65, (int)78 }, (int)28));
        _item_compound_opposite.Add((int)29, new _unit_of_item_compound_opposite(new int[] { (int)59, (int)82, (int)84 }, (int)29));
        _item_compound_opposite.Add((int)30, new _unit_of_item_compound_opposite(new int[] { (int)55, (int)56, (int)57, (int)58, (int)59, (int)62 }, (int)30));
        _item_compound_opposite.Add((int)31, new _unit_of_item_compound_opposite(new int[] { (int)53, (int)68, (int)73, (int)77 }, (int)31));
        // Values can point to further keys. 32 lists 154, and 154 is itself a key listing 157 and
        // 163. Following entries repeatedly gives chains of several steps, here 32, then 154, then
        // 157 and 163.
        _item_compound_opposite.Add((int)32, new _unit_of_item_compound_opposite(new int[] { (int)154 }, (int)32));
        // The seven-digit ids form their own group. 1000004 lists 1000014 and 1000017, both of
        // which are keys further down: 1000014 lists 1000016 and 1000018, and 1000017 lists
        // 1000018. A walk that follows every value from 1000004 therefore meets 1000018 twice,
        // once on each path, so anything collecting the reachable ids has to skip the ones it has
        // already seen.
        _item_compound_opposite.Add((int)1000004, new _unit_of_item_compound_opposite(new int[] { (int)1000014, (int)1000017 }, (int)1000004));
        _item_compound_opposite.Add((int)6, new _unit_of_item_compound_opposite(new int[] { (int)87, (int)91 }, (int)6));
        _item_compound_opposite.Add((int)38, new _unit_of_item_compound_opposite(new int[] { (int)54, (int)60 }, (int)38));
        _item_compound_opposite.Add((int)39, new _unit_of_item_compound_opposite(new int[] { (int)60, (int)67, (int)68, (int)92 }, (int)39));
        _item_compound_opposite.Add((int)40, new _unit_of_item_compound_opposite(new int[] { (int)51 }, (int)40));
        _item_compound_opposite.Add((int)41, new _unit_of_item_compound_opposite(new int[] { (int)45 }, (int)41));
        _item_compound_opposite.Add((int)42, new _unit_of_item_compound_opposite(new int[] { (int)57 }, (int)42));
        _item_compound_opposite.Add((int)1031, new _unit_of_item_compound_opposite(new int[] { (int)114 }, (int)1031));
        _item_compound_opposite.Add((int)46, new _unit_of_item_compound_opposite(new int[] { (int)43 }, (int)46));
        _item_compound_opposite.Add((int)49, new _unit_of_item_compound_opposite(new int[] { (int)43, (int)47 }, (int)49));
        _item_compound_opposite.Add((int)53, new _unit_of_item_compound_opposite(new int[] { (int)119, (int)145 }, (int)53));
        _item_compound_opposite.Add((int)9, new _unit_of_item_compound_opposite(new int[] { (int)61, (int)79, (int)95 }, (int)9));
        _item_compound_opposite.Add((int)57, new _unit_of_item_compound_opposite(new int[] { (int)128 }, (int)57));
        _item_compound_opposite.Add((int)58, new _unit_of_item_compound_opposite(new int[] { (int)129 }, (int)58));
        _item_compound_opposite.Add((int)59, new _unit_of_item_compound_opposite(new int[] { (int)120, (int)151 }, (int)59));
        _item_compound_opposite.Add((int)60, new _unit_of_item_compound_opposite(new int[] { (int)121, (int)151 }, (int)60));
        _item_compound_opposite.Add((int)1034, new _unit_of_item_compound_opposite(new int[] { (int)80 }, (int)1034));
        _item_compound_opposite.Add((int)63, new _unit_of_item_compound_opposite(new int[] { (int)123, (int)150, (int)152, (int)153 }, (int)63));
        _item_compound_opposite.Add((int)64, new _unit_of_item_compound_opposite(new int[] { (int)124, (int)150 }, (int)64));
        _item_compound_opposite.Add((int)65, new _unit_of_item_compound_opposite(new int[] { (int)131 }, (int)65));
        _item_compound_opposite.Add((int)2, new _unit_of_item_compound_opposite(new int[] { (int)70, (int)92, (int)94 }, (int)2));
        _item_compound_opposite.Add((int)1035, new _unit_of_item_compound_opposite(new int[] { (int)82 }, (int)1035));
        _item_compound_opposite.Add((int)1025, new _unit_of_item_compound_opposite(new int[] { (int)95 }, (int)1025));
        _item_compound_opposite.Add((int)1000005, new _unit_of_item_compound_opposite(new int[] { (int)1000019, (int)1000020 }, (int)1000005));
        _item_compound_opposite.Add((int)1000006, new _unit_of_item_compound_opposite(new int[] { (int)1000023 }, (int)1000006));
        _item_compound_opposite.Add((int)71, new _unit_of_item_compound_opposite(new int[] { (int)67 }, (int)71));
        _item_compound_opposite.Add((int)72, new _unit_of_item_compound_opposite(new int[] { (int)47 }, (int)72));
        _item_compound_opposite.Add((int)12, new _unit_of_item_compound_opposite(new int[] { (int)79, (int)83, (int)114 }, (int)12));
        _item_compound_opposite.Add((int)1000010, new _unit_of_item_compound_opposite(new int[] { (int)1000022 }, (int)1000010));
        _item_compound_opposite.Add((int)1000011, new _unit_of_item_compound_opposite(new int[] { (int)1000017 }, (int)1000011));
        _item_compound_opposite.Add((int)1000012, new _unit_of_item_compound_opposite(new int[] { (int)1000021 }, (int)1000012));
        _item_compound_opposite.Add((int)1000013, new _unit_of_item_compound_opposite(new int[] { (int)1000023, (int)1000024 }, (int)1000013));
        _item_compound_opposite.Add((int)78, new _unit_of_item_compound_opposite(new int[] { (int)74, (int)85 }, (int)78));
        _item_compound_opposite.Add((int)79, new _unit_of_item_compound_opposite(new int[] { (int)75 }, (int)79));
        _item_compound_opposite.Add((int)80, new _unit_of_item_compound_opposite(new int[] { (int)76 }, (int)80));
        // 1000017 lists only 1000018. 1000018 has no key of its own, so every chain through this
        // entry ends one step later.
        _item_compound_opposite.Add((int)1000017, new _unit_of_item_compound_opposite(new int[] { (int)1000018 }, (int)1000017));
        _item_compound_opposite.Add((int)82, new _unit_of_item_compound_opposite(new int[] { (int)73, (int)74 }, (int)82));
        _item_compound_opposite.Add((int)84, new _unit_of_item_compound_opposite(new int[] { (int)130 }, (int)84));
        _item_compound_opposite.Add((int)1038, new _unit_of_item_compound_opposite(new int[] { (int)41 }, (int)1038));
        _item_compound_opposite.Add((int)86, new _unit_of_item_compound_opposite(new int[] { (int)147, (int)164 }, (int)86));
        _item_compound_opposite.Add((int)87, new _unit_of_item_compound_opposite(new int[] { (int)146, (int)155 }, (int)87));
        _item_compound_opposite.Add((int)89, new _unit_of_item_compound_opposite(new int[] { (int)126, (int)149, (int)152 }, (int)89));
        _item_compound_opposite.Add((int)90, new _unit_of_item_compound_opposite(new int[] { (int)127, (int)146 }, (int)90));
        _item_compound_opposite.Add((int)91, new _unit_of_item_compound_opposite(new int[] { (int)93 }, (int)91));
        _item_compound_opposite.Add((int)93, new _unit_of_item_compound_opposite(new int[] { (int)147, (int)153, (int)162 }, (int)93));
        _item_compound_opposite.Add((int)94, new _unit_of_item_compound_opposite(new int[] { (int)90 }, (int)94));
        _item_compound_opposite.Add((int)16, new _unit_of_item_compound_opposite(new int[] { (int)72 }, (int)16));
        _item_compound_opposite.Add((int)98, new _unit_of_item_compound_opposite(new int[] { (int)86, (int)87, (int)90 }, (int)98));
        _item_compound_opposite.Add((int)99, new _unit_of_item_compound_opposite(new int[] { (int)89, (int)97 }, (int)99));
        _item_compound_opposite.Add((int)100, new _unit_of_item_compound_opposite(new int[] { (int)64, (int)75 }, (int)100));
        _item_compound_opposite.Add((int)101, new _unit_of_item_compound_opposite(new int[] { (int)86, (int)88, (int)93 }, (int)101));
        _item_compound_opposite.Add((int)102, new _unit_of_item_compound_opposite(new int[] { (int)63, (int)76 }, (int)102));
        _item_compound_opposite.Add((int)17, new _unit_of_item_compound_opposite(new int[] { (int)85, (int)89 }, (int)17));
        _item_compound_opposite.Add((int)104, new _unit_of_item_compound_opposite(new int[] { (int)39, (int)53, (int)55 }, (int)104));
        _item_compound_opposite.Add((int)105, new _unit_of_item_compound_opposite(new int[] { (int)53, (int)66 }, (int)105));
        _item_compound_opposite.Add((int)106, new _unit_of_item_compound_opposite(new int[] { (int)44, (int)71 }, (int)106));
        _item_compound_opposite.Add((int)107, new _unit_of_item_compound_opposite(new int[] { (int)59, (int)71, (int)77 }, (int)107));
        _item_compound_opposite.Add((int)108, new _unit_of_item_compound_opposite(new int[] { (int)62, (int)64, (int)69, (int)71 }, (int)108));
        _item_compound_opposite.Add((int)18, new _unit_of_item_compound_opposite(new int[] { (int)97 }, (int)18));
        _item_compound_opposite.Add((int)110, new _unit_of_item_compound_opposite(new int[] { (int)69, (int)112 }, (int)110));
        // The 2001xxx keys each list one seven-digit id. 1000021 here is also listed by keys
        // 1000012, 1000009, 1000007 and 4005, so a single value is shared across many entries, and
        // no entry owns it.
        _item_compound_opposite.Add((int)2001007, new _unit_of_item_compound_opposite(new int[] { (int)1000021 }, (int)2001007));
        _item_compound_opposite.Add((int)2001008, new _unit_of_item_compound_opposite(new int[] { (int)1000022 }, (int)2001008));
        _item_compound_opposite.Add((int)2001009, new _unit_of_item_compound_opposite(new int[] { (int)1000023 }, (int)2001009));
        _item_compound_opposite.Add((int)2001010, new _unit_of_item_compound_opposite(new int[] { (int)1000024 }, (int)2001010));
        _item_compound_opposite.Add((int)19, new _unit_of_item_compound_opposite(new int[] { (int)96 }, (int)19));
        _item_compound_opposite.Add((int)117, new _unit_of_item_compound_opposite(new int[] { (int)113 }, (int)117));
        _item_compound_opposite.Add((int)119, new _unit_of_item_compound_opposite(new int[] { (int)132 }, (int)119));
        _item_compound_opposite.Add((int)120, new _unit_of_item_compound_opposite(new int[] { (int)133 }, (int)120));
        _item_compound_opposite.Add((int)121, new _unit_of_item_compound_opposite(new int[] { (int)134 }, (int)121));
        _item_compound_opposite.Add((int)122, new _unit_of_item_compound_opposite(new int[] { (int)135 }, (int)122));
        _item_compound_opposite.Add((int)123, new _unit_of_item_compound_opposite(new int[] { (int)136 }, (int)123));
        _item_compound_opposite.Add((int)124, new _unit_of_item_compound_opposite(new int[] { (int)137 }, (int)124));
        _item_compound_opposite.Add((int)125, new _unit_of_item_compound_opposite(new int[] { (int)138 }, (int)125));
        _item_compound_opposite.Add((int)4, new _unit_of_item_compound_opposite(new int[] { (int)92, (int)96 }, (int)4));
        _item_compound_opposite.Add((int)127, new _unit_of_item_compound_opposite(new int[] { (int)140 }, (int)127));
        _item_compound_opposite.Add((int)128, new _unit_of_item_compound_opposite(new int[] { (int)141, (int)160 }, (int)128));
        _item_compound_opposite.Add((int)129, new _unit_of_item_compound_opposite(new int[] { (int)142 }, (int)129));
        _item_compound_opposite.Add((int)1027, new _unit_of_item_compound_opposite(new int[] { (int)94 }, (int)1027));
        _item_compound_opposite.Add((int)131, new _unit_of_item_compound_opposite(new int[] { (int)144 }, (int)131));
        // 2000004 lists 1000004, which is itself a key. From 2000004 the chain goes on to 1000004,
        // then 1000014 and 1000017, then 1000016 and 1000018, three steps past this entry.
        _item_compound_opposite.Add((int)2000004, new _unit_of_item_compound_opposite(new int[] { (int)1000004 }, (int)2000004));
        _item_compound_opposite.Add((int)1046, new _unit_of_item_compound_opposite(new int[] { (int)147 }, (int)1046));
        _item_compound_opposite.Add((int)2000006, new _unit_of_item_compound_opposite(new int[] { (int)1000006 }, (int)2000006));
        _item_compound_opposite.Add((int)2000007, new _unit_of_item_compound_opposite(new int[] { (int)1000007 }, (int)2000007));
        _item_compound_opposite.Add((int)103, new _unit_of_item_compound_opposite(new int[] { (int)39, (int)69, (int)72 }, (int)103));
        _item_compound_opposite.Add((int)2000009, new _unit_of_item_compound_opposite(new int[] { (int)1000010 }, (int)2000009));
        _item_compound_opposite.Add((int)2000010, new _unit_of_item_compound_opposite(new int[] { (int)1000011 }, (int)2000010));
        _item_compound_opposite.Add((int)1047, new _unit_of_item_compound_opposite(new int[] { (int)148 }, (int)1047));
        _item_compound_opposite.Add((int)2000012, new _unit_of_item_compound_opposite(new int[] { (int)1000013 }, (int)2000012));
        _item_compound_opposite.Add((int)109, new _unit_of_item_compound_opposite(new int[] { (int)77 }, (int)109));
        _item_compound_opposite.Add((int)1048, new _unit_of_item_compound_opposite(new int[] { (int)149 }, (int)1048));
        // 146, 147 and 148 each list one id in the 160s. 146 is in turn listed by 87, 90 and 1045,
        // so it is a shared middle step in several chains, and changing its array affects all of
        // them.
        _item_compound_opposite.Add((int)146, new _unit_of_item_compound_opposite(new int[] { (int)166 }, (int)146));
        _item_compound_opposite.Add((int)147, new _unit_of_item_compound_opposite(new int[] { (int)167 }, (int)147));
        _item_compound_opposite.Add((int)148, new _unit_of_item_compound_opposite(new int[] { (int)168 }, (int)148));
        _item_compound_opposite.Add((int)2001006, new _unit_of_item_compound_opposite(new int[] { (int)1000020 }, (int)2001006));
        _item_compound_opposite.Add((int)2001001, new _unit_of_item_compound_opposite(new int[] { (int)1000014 }, (int)2001001));
        _item_compound_opposite.Add((int)1049, new _unit_of_item_compound_opposite(new int[] { (int)150 }, (int)1049));
        _item_compound_opposite.Add((int)152, new _unit_of_item_compound_opposite(new int[] { (int)172 }, (int)152));
        _item_compound_opposite.Add((int)153, new _unit_of_item_compound_opposite(new int[] { (int)173 }, (int)153));
        _item_compound_opposite.Add((int)154, new _unit_of_item_compound_opposite(new int[] { (int)157, (int)163 }, (int)154));
        _item_compound_opposite.Add((int)155, new _unit_of_item_compound_opposite(new int[] { (int)158 }, (int)155));
        _item_compound_opposite.Add((int)1045, new _unit_of_item_compound_opposite(new int[] { (int)146 }, (int)1045));
        _item_compound_opposite.Add((int)1050, new _unit_of_item_compound_opposite(new int[] { (int)151 }, (int)1050));
        _item_compound_opposite.Add((int)1051, new _unit_of_item_compound_opposite(new int[] { (int)152 }, (int)1051));
        // 3006 lists 1015, whose own entry is added much further down. Because the fill never
        // looks values up, an id may be listed before its key is added. For the same reason,
        // reordering the Add lines does not change what lookups return.
        _item_compound_opposite.Add((int)3006, new _unit_of_item_compound_opposite(new int[] { (int)1015 }, (int)3006));
        _item_compound_opposite.Add((int)1052, new _unit_of_item_compound_opposite(new int[] { (int)153 }, (int)1052));
        _item_compound_opposite.Add((int)151, new _unit_of_item_compound_opposite(new int[] { (int)171 }, (int)151));
        _item_compound_opposite.Add((int)115, new _unit_of_item_compound_opposite(new int[] { (int)45, (int)114 }, (int)115));
        _item_compound_opposite.Add((int)2001002, new _unit_of_item_compound_opposite(new int[] { (int)1000015 }, (int)2001002));
        _item_compound_opposite.Add((int)1029, new _unit_of_item_compound_opposite(new int[] { (int)91 }, (int)1029));
        _item_compound_opposite.Add((int)75, new _unit_of_item_compound_opposite(new int[] { (int)161 }, (int)75));
        _item_compound_opposite.Add((int)2001003, new _unit_of_item_compound_opposite(new int[] { (int)1000016 }, (int)2001003));
        _item_compound_opposite.Add((int)1000002, new _unit_of_item_compound_opposite(new int[] { (int)1000019 }, (int)1000002));
        _item_compound_opposite.Add((int)2001004, new _unit_of_item_compound_opposite(new int[] { (int)1000018 }, (int)2001004));
        _item_compound_opposite.Add((int)126, new _unit_of_item_compound_opposite(new int[] { (int)139 }, (int)126));
        _item_compound_opposite.Add((int)2000001, new _unit_of_item_compound_opposite(new int[] { (int)1000001 }, (int)2000001));
        _item_compound_opposite.Add((int)145, new _unit_of_item_compound_opposite(new int[] { (int)165 }, (int)145));
        _item_compound_opposite.Add((int)130, new _unit_of_item_compound_opposite(new int[] { (int)143 }, (int)130));
        _item_compound_opposite.Add((int)2001005, new _unit_of_item_compound_opposite(new int[] { (int)1000019 }, (int)2001005));
        _item_compound_opposite.Add((int)2000003, new _unit_of_item_compound_opposite(new int[] { (int)1000003 }, (int)2000003));
        _item_compound_opposite.Add((int)1032, new _unit_of_item_compound_opposite(new int[] { (int)51 }, (int)1032));
        _item_compound_opposite.Add((int)2000005, new _unit_of_item_compound_opposite(new int[] { (int)1000005 }, (int)2000005));
        _item_compound_opposite.Add((int)2000008, new _unit_of_item_compound_opposite(new int[] { (int)1000009 }, (int)2000008));
        // 1000014 is both a key and a value of several other entries (1000004, 1000001, 2001001
        // and 4003). Changing this array changes what every chain through those keys reaches.
        _item_compound_opposite.Add((int)1000014, new _unit_of_item_compound_opposite(new int[] { (int)1000016, (int)1000018 }, (int)1000014));
        _item_compound_opposite.Add((int)2000011, new _unit_of_item_compound_opposite(new int[] { (int)1000012 }, (int)2000011));
        _item_compound_opposite.Add((int)1000015, new _unit_of_item_compound_opposite(new int[] { (int)1000016 }, (int)1000015));
        // Key 4001 starts a chain through the 400x entries. Its last value, 4002, is a key whose
        // array ends in 4003; 4003's array ends in 4004, and 4004's ends in 4005. Entry 4005 lists
        // no 400x id, so following the 400x value from entry to entry stops after four steps,
        // having passed 4002, 4003, 4004 and 4005.
        _item_compound_opposite.Add((int)4001, new _unit_of_item_compound_opposite(new int[] { (int)1000001, (int)1000002, (int)4002 }, (int)4001));
        _item_compound_opposite.Add((int)2000002, new _unit_of_item_compound_opposite(new int[] { (int)1000002 }, (int)2000002));
        _item_compound_opposite.Add((int)97, new _unit_of_item_compound_opposite(new int[] { (int)149, (int)156 }, (int)97));
        _item_compound_opposite.Add((int)2024, new _unit_of_item_compound_opposite(new int[] { (int)1044 }, (int)2024));
        _item_compound_opposite.Add((int)2025, new _unit_of_item_compound_opposite(new int[] { (int)1045 }, (int)2025));
        _item_compound_opposite.Add((int)2026, new _unit_of_item_compound_opposite(new int[] { (int)1046 }, (int)2026));
        _item_compound_opposite.Add((int)149, new _unit_of_item_compound_opposite(new int[] { (int)169 }, (int)149));
        _item_compound_opposite.Add((int)2027, new _unit_of_item_compound_opposite(new int[] { (int)1047 }, (int)2027));
        _item_compound_opposite.Add((int)150, new _unit_of_item_compound_opposite(new int[] { (int)170 }, (int)150));
        _item_compound_opposite.Add((int)1000001, new _unit_of_item_compound_opposite(new int[] { (int)1000014, (int)1000015 }, (int)1000001));
        _item_compound_opposite.Add((int)2028, new _unit_of_item_compound_opposite(new int[] { (int)1048 }, (int)2028));
        _item_compound_opposite.Add((int)1000003, new _unit_of_item_compound_opposite(new int[] { (int)1000022 }, (int)1000003));
        _item_compound_opposite.Add((int)66, new _unit_of_item_compound_opposite(new int[] { (int)125, (int)148 }, (int)66));
        _item_compound_opposite.Add((int)2029, new _unit_of_item_compound_opposite(new int[] { (int)1049 }, (int)2029));
        _item_compound_opposite.Add((int)67, new _unit_of_item_compound_opposite(new int[] { (int)122, (int)145 }, (int)67));
        _item_compound_opposite.Add((int)2030, new _unit_of_item_compound_opposite(new int[] { (int)1050 }, (int)2030));
        _item_compound_opposite.Add((int)68, new _unit_of_item_compound_opposite(new int[] { (int)148 }, (int)68));
        _item_compound_opposite.Add((int)2031, new _unit_of_item_compound_opposite(new int[] { (int)1051 }, (int)2031));
        _item_compound_opposite.Add((int)2032, new _unit_of_item_compound_opposite(new int[] { (int)1052 }, (int)2032));
        // This array holds both seven-digit ids and the chain link 4003 in one list. Nothing in
        // the entry marks which value plays which role, so any distinction between them can be
        // made only by the value itself.
        _item_compound_opposite.Add((int)4002, new _unit_of_item_compound_opposite(new int[] { (int)1000003, (int)1000004, (int)1000005, (int)1000007, (int)4003 }, (int)4002));
        // The longest array in the table: nine values, eight of them seven-digit ids, plus 4004.
        // Several of these ids (1000014, 1000015, 1000019, 1000020) also appear under other keys,
        // so the same ids turn up again when walking from those keys.
        _item_compound_opposite.Add((int)4003, new _unit_of_item_compound_opposite(new int[] { (int)1000006, (int)1000009, (int)1000010, (int)1000011, (int)1000014, (int)1000015, (int)1000019, (int)1000020, (int)4004 }, (int)4003));
        _item_compound_opposite.Add((int)4004, new _unit_of_item_compound_opposite(new int[] { (int)1000012, (int)1000013, (int)1000016, (int)1000017, (int)4005 }, (int)4004));
        // The last link of the 400x chain. 1000018 appears here and also at the end of the 1000004
        // chain. None of these five values is a key, so every chain through 4005 stops after this
        // entry.
        _item_compound_opposite.Add((int)4005, new _unit_of_item_compound_opposite(new int[] { (int)1000018, (int)1000021, (int)1000022, (int)1000023, (int)1000024 }, (int)4005));
        _item_compound_opposite.Add((int)156, new _unit_of_item_compound_opposite(new int[] { (int)159 }, (int)156));
        _item_compound_opposite.Add((int)1000007, new _unit_of_item_compound_opposite(new int[] { (int)1000015, (int)1000020, (int)1000021 }, (int)1000007));
        _item_compound_opposite.Add((int)1037, new _unit_of_item_compound_opposite(new int[] { (int)50 }, (int)1037));
        _item_compound_opposite.Add((int)1000008, new _unit_of_item_compound_opposite(new int[] { (int)1000017 }, (int)1000008));
        _item_compound_opposite.Add((int)1000009, new _unit_of_item_compound_opposite(new int[] { (int)1000021 }, (int)1000009));
        // The 3001 to 3017 keys each list one four-digit id, and every one of those ids is also a
        // key in the 1001–1052 group. For example, 3001 lists 1042, which is a key listing 43. 43
        // has no entry, so this chain is two steps long.
        _item_compound_opposite.Add((int)3001, new _unit_of_item_compound_opposite(new int[] { (int)1042 }, (int)3001));
        _item_compound_opposite.Add((int)3002, new _unit_of_item_compound_opposite(new int[] { (int)1001 }, (int)3002));
        _item_compound_opposite.Add((int)3003, new _unit_of_item_compound_opposite(new int[] { (int)1028 }, (int)3003));
        _item_compound_opposite.Add((int)3004, new _unit_of_item_compound_opposite(new int[] { (int)1041 }, (int)3004));
        _item_compound_opposite.Add((int)3005, new _unit_of_item_compound_opposite(new int[] { (int)1026 }, (int)3005));
        _item_compound_opposite.Add((int)1044, new _unit_of_item_compound_opposite(new int[] { (int)145 }, (int)1044));
        _item_compound_opposite.Add((int)3007, new _unit_of_item_compound_opposite(new int[] { (int)1016 }, (int)3007));
        _item_compound_opposite.Add((int)3008, new _unit_of_item_compound_opposite(new int[] { (int)1009 }, (int)3008));
        _item_compound_opposite.Add((int)3009, new _unit_of_item_compound_opposite(new int[] { (int)1020 }, (int)3009));
        _item_compound_opposite.Add((int)3010, new _unit_of_item_compound_opposite(new int[] { (int)1022 }, (int)3010));
        _item_compound_opposite.Add((int)3011, new _unit_of_item_compound_opposite(new int[] { (int)1030 }, (int)3011));
        _item_compound_opposite.Add((int)3012, new _unit_of_item_compound_opposite(new int[] { (int)1006 }, (int)3012));
        _item_compound_opposite.Add((int)3013, new _unit_of_item_compound_opposite(new int[] { (int)1040 }, (int)3013));
        _item_compound_opposite.Add((int)3014, new _unit_of_item_compound_opposite(new int[] { (int)1008 }, (int)3014));
        _item_compound_opposite.Add((int)3015, new _unit_of_item_compound_opposite(new int[] { (int)1043 }, (int)3015));
        _item_compound_opposite.Add((int)3016, new _unit_of_item_compound_opposite(new int[] { (int)1011 }, (int)3016));
        _item_compound_opposite.Add((int)3017, new _unit_of_item_compound_opposite(new int[] { (int)1003 }, (int)3017));
        // The 2001 to 2023 keys each list one small id. Many of those ids (28, 2, 17, 4, 100, ...)
        // are keys too, so these entries start chains into the small-id group. For example, 2001
        // lists 28, which lists 59, 65 and 78. Others, such as 118 under 2020, are not keys and
        // end the chain at once.
        _item_compound_opposite.Add((int)2001, new _unit_of_item_compound_opposite(new int[] { (int)28 }, (int)2001));
        _item_compound_opposite.Add((int)2002, new _unit_of_item_compound_opposite(new int[] { (int)2 }, (int)2002));
        _item_compound_opposite.Add((int)2003, new _unit_of_item_compound_opposite(new int[] { (int)17 }, (int)2003));
        _item_compound_opposite.Add((int)2004, new _unit_of_item_compound_opposite(new int[] { (int)4 }, (int)2004));
        _item_compound_opposite.Add((int)2005, new _unit_of_item_compound_opposite(new int[] { (int)29 }, (int)2005));
        _item_compound_opposite.Add((int)2006, new _unit_of_item_compound_opposite(new int[] { (int)30 }, (int)2006));
        _item_compound_opposite.Add((int)2007, new _unit_of_item_compound_opposite(new int[] { (int)7 }, (int)2007));
        _item_compound_opposite.Add((int)2008, new _unit_of_item_compound_opposite(new int[] { (int)19 }, (int)2008));
        _item_compound_opposite.Add((int)2009, new _unit_of_item_compound_opposite(new int[] { (int)31 }, (int)2009));
        _item_compound_opposite.Add((int)2010, new _unit_of_item_compound_opposite(new int[] { (int)3 }, (int)2010));
        _item_compound_opposite.Add((int)2011, new _unit_of_item_compound_opposite(new int[] { (int)100 }, (int)2011));
        _item_compound_opposite.Add((int)2012, new _unit_of_item_compound_opposite(new int[] { (int)10 }, (int)2012));
        _item_compound_opposite.Add((int)2013, new _unit_of_item_compound_opposite(new int[] { (int)105 }, (int)2013));
        _item_compound_opposite.Add((int)2014, new _unit_of_item_compound_opposite(new int[] { (int)98 }, (int)2014));
        _item_compound_opposite.Add((int)2015, new _unit_of_item_compound_opposite(new int[] { (int)6 }, (int)2015));
        _item_compound_opposite.Add((int)2016, new _unit_of_item_compound_opposite(new int[] { (int)99 }, (int)2016));
        _item_compound_opposite.Add((int)2017, new _unit_of_item_compound_opposite(new int[] { (int)102 }, (int)2017));
        _item_compound_opposite.Add((int)2018, new _unit_of_item_compound_opposite(new int[] { (int)18 }, (int)2018));
        _item_compound_opposite.Add((int)2019, new _unit_of_item_compound_opposite(new int[] { (int)101 }, (int)2019));
        _item_compound_opposite.Add((int)2020, new _unit_of_item_compound_opposite(new int[] { (int)118 }, (int)2020));
        _item_compound_opposite.Add((int)2021, new _unit_of_item_compound_opposite(new int[] { (int)106 }, (int)2021));
        _item_compound_opposite.Add((int)2022, new _unit_of_item_compound_opposite(new int[] { (int)107 }, (int)2022));
        _item_compound_opposite.Add((int)2023, new _unit_of_item_compound_opposite(new int[] { (int)108 }, (int)2023));
        _item_compound_opposite.Add((int)1039, new _unit_of_item_compound_opposite(new int[] { (int)56 }, (int)1039));
        // The block from 1001 to 1023 skips 1013 and 1021, so lookups for those two ids miss. Each
        // key that is present lists a single small id; here 1001 lists 55, which has no entry of
        // its own.
        _item_compound_opposite.Add((int)1001, new _unit_of_item_compound_opposite(new int[] { (int)55 }, (int)1001));
        _item_compound_opposite.Add((int)1002, new _unit_of_item_compound_opposite(new int[] { (int)81 }, (int)1002));
        _item_compound_opposite.Add((int)1003, new _unit_of_item_compound_opposite(new int[] { (int)57 }, (int)1003));
        _item_compound_opposite.Add((int)1004, new _unit_of_item_compound_opposite(new int[] { (int)61 }, (int)1004));
        _item_compound_opposite.Add((int)1005, new _unit_of_item_compound_opposite(new int[] { (int)83 }, (int)1005));
        _item_compound_opposite.Add((int)1006, new _unit_of_item_compound_opposite(new int[] { (int)65 }, (int)1006));
        _item_compound_opposite.Add((int)1007, new _unit_of_item_compound_opposite(new int[] { (int)40 }, (int)1007));
        _item_compound_opposite.Add((int)1008, new _unit_of_item_compound_opposite(new int[] { (int)73 }, (int)1008));
        _item_compound_opposite.Add((int)1009, new _unit_of_item_compound_opposite(new int[] { (int)88 }, (int)1009));
        _item_compound_opposite.Add((int)1010, new _unit_of_item_compound_opposite(new int[] { (int)49 }, (int)1010));
        _item_compound_opposite.Add((int)1011, new _unit_of_item_compound_opposite(new int[] { (int)47 }, (int)1011));
        _item_compound_opposite.Add((int)1012, new _unit_of_item_compound_opposite(new int[] { (int)42 }, (int)1012));
        _item_compound_opposite.Add((int)1014, new _unit_of_item_compound_opposite(new int[] { (int)64 }, (int)1014));
        // 1015 is the id listed by 3006. With this entry, the chain from 3006 reads 1015 and then
        // 76, and it ends there because 76 is not a key.
        _item_compound_opposite.Add((int)1015, new _unit_of_item_compound_opposite(new int[] { (int)76 }, (int)1015));
        _item_compound_opposite.Add((int)1016, new _unit_of_item_compound_opposite(new int[] { (int)68 }, (int)1016));
        _item_compound_opposite.Add((int)1017, new _unit_of_item_compound_opposite(new int[] { (int)37 }, (int)1017));
        _item_compound_opposite.Add((int)1018, new _unit_of_item_compound_opposite(new int[] { (int)111 }, (int)1018));
        _item_compound_opposite.Add((int)1019, new _unit_of_item_compound_opposite(new int[] { (int)113 }, (int)1019));
        _item_compound_opposite.Add((int)1020, new _unit_of_item_compound_opposite(new int[] { (int)63 }, (int)1020));
        _item_compound_opposite.Add((int)1022, new _unit_of_item_compound_opposite(new int[] { (int)75 }, (int)1022));
        // This is the final entry. Reaching it means none of the 248 Adds met a repeated key, so
        // the table holds exactly 248 entries, the number quoted in the log message.
        _item_compound_opposite.Add((int)1023, new _unit_of_item_compound_opposite(new int[] { (int)78 }, (int)1023));
    }

}
