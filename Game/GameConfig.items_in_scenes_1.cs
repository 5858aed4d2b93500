public partial class GameConfig {
    /// <summary>
    /// Fills the shared static _items_in_scenes collection with 400 entries in a fixed sequence and
    /// returns nothing. The first 389 entries get a zero-length item array, and the last 11 carry
    /// item numbers. The method reads no input, so its whole effect is on that field. The field
    /// must already hold a collection before the call, or the first Add dereferences null and
    /// throws NullReferenceException. If any Add throws partway through, the entries added before
    /// it stay in the collection and every later entry is never added.
    /// </summary>
    private static void init_items_in_scenes_1() {
        // Every entry follows one shape: the int key is boxed by the (object) cast, and the same
        // number is passed as the constructor's first argument, so the entry filed under 1261114
        // is also built with 1261114. Anyone changing one of the two must change the other, or
        // lookups will find an entry whose own number disagrees with its key. The empty
        // initializer creates a zero-length int array, not null, so a reader of this key's items
        // can loop over them and simply find none.
        _items_in_scenes.Add((object) 1261114, new _unit_of_items_in_scenes(1261114, new int[]{

            }));
        // The key is a boxed Int32. Under the default Equals used by the standard keyed
        // collections, an Int32 never equals a boxed Int64 or Int16 of the same value, so a lookup
        // with 1261115L would not reach this entry. Lookups must therefore use int keys. Each
        // entry is added with Add rather than an indexer, and the standard keyed collections
        // reject an existing key from Add with ArgumentException. A repeated key would therefore
        // stop the method rather than overwrite the earlier entry.
        _items_in_scenes.Add((object) 1261115, new _unit_of_items_in_scenes(1261115, new int[]{

            }));
        _items_in_scenes.Add((object) 1261116, new _unit_of_items_in_scenes(1261116, new int[]{

            }));
        _items_in_scenes.Add((object) 1261117, new _unit_of_items_in_scenes(1261117, new int[]{

            }));
        _items_in_scenes.Add((object) 1261118, new _unit_of_items_in_scenes(1261118, new int[]{

            }));
        _items_in_scenes.Add((object) 1261119, new _unit_of_items_in_scenes(1261119, new int[]{

            }));
        _items_in_scenes.Add((object) 1261120, new _unit_of_items_in_scenes(1261120, new int[]{

            }));
        // This closes the opening run. Keys 1261114 through 1261121 rise by one per entry, so
        // 1261121 − 1261114 + 1 = 8 entries. If the collection was empty when the method began, it
        // holds 8 entries after this Add.
        _items_in_scenes.Add((object) 1261121, new _unit_of_items_in_scenes(1261121, new int[]{

            }));
        // This starts a run of 16 consecutive keys, 1341047 through 1341062 (1341062 − 1341047 + 1
        // = 16), each with an empty array. It is the ninth Add of the method, so it sits at
        // position 8 counting from zero.
        _items_in_scenes.Add((object) 1341047, new _unit_of_items_in_scenes(1341047, new int[]{

            }));
        _items_in_scenes.Add((object) 1341048, new _unit_of_items_in_scenes(1341048, new int[]{

            }));
        _items_in_scenes.Add((object) 1341049, new _unit_of_items_in_scenes(1341049, new int[]{

            }));
        _items_in_scenes.Add((object) 1341050, new _unit_of_items_in_scenes(1341050, new int[]{

            }));
        _items_in_scenes.Add((object) 1341051, new _unit_of_items_in_scenes(1341051, new int[]{

            }));
        _items_in_scenes.Add((object) 1341052, new _unit_of_items_in_scenes(1341052, new int[]{

            }));
        _items_in_scenes.Add((object) 1341053, new _unit_of_items_in_scenes(1341053, new int[]{

            }));
        _items_in_scenes.Add((object) 1341054, new _unit_of_items_in_scenes(1341054, new int[]{

            }));
        _items_in_scenes.Add((object) 1341055, new _unit_of_items_in_scenes(1341055, new int[]{

            }));
        _items_in_scenes.Add((object) 1341056, new _unit_of_items_in_scenes(1341056, new int[]{

            }));
        _items_in_scenes.Add((object) 1341057, new _unit_of_items_in_scenes(1341057, new int[]{

            }));
        _items_in_scenes.Add((object) 1341058, new _unit_of_items_in_scenes(1341058, new int[]{

            }));
        _items_in_scenes.Add((object) 1341059, new _unit_of_items_in_scenes(1341059, new int[]{

            }));
        _items_in_scenes.Add((object) 1341060, new _unit_of_items_in_scenes(1341060, new int[]{

            }));
        _items_in_scenes.Add((object) 1341061, new _unit_of_items_in_scenes(1341061, new int[]{

            }));
        // This is the last key of the 1341047 run. At this point 24 entries have been added: 8
        // from the opening run plus 16 here.
        _items_in_scenes.Add((object) 1341062, new _unit_of_items_in_scenes(1341062, new int[]{

            }));
        // This run, 1342063 through 1342078, is also 16 entries long and ends with 40 entries
        // added. Its last three digits continue upward from the previous run (062 then 063)
        // instead of restarting. As a result, within the keys beginning 134, 135 and 136, no two
        // keys share their last three digits.
        _items_in_scenes.Add((object) 1342063, new _unit_of_items_in_scenes(1342063, new int[]{

            }));
        _items_in_scenes.Add((object) 1342064, new _unit_of_items_in_scenes(1342064, new int[]{

            }));
        _items_in_scenes.Add((object) 1342065, new _unit_of_items_in_scenes(1342065, new int[]{

            }));
        _items_in_scenes.Add((object) 1342066, new _unit_of_items_in_scenes(1342066, new int[]{

            }));
        _items_in_scenes.Add((object) 1342067, new _unit_of_items_in_scenes(1342067, new int[]{

            }));
        _items_in_scenes.Add((object) 1342068, new _unit_of_items_in_scenes(1342068, new int[]{

            }));
        _items_in_scenes.Add((object) 1342069, new _unit_of_items_in_scenes(1342069, new int[]{

            }));
        _items_in_scenes.Add((object) 1342070, new _unit_of_items_in_scenes(1342070, new int[]{

            }));
        _items_in_scenes.Add((object) 1342071, new _unit_of_items_in_scenes(1342071, new int[]{

            }));
        _items_in_scenes.Add((object) 1342072, new _unit_of_items_in_scenes(1342072, new int[]{

            }));
        _items_in_scenes.Add((object) 1342073, new _unit_of_items_in_scenes(1342073, new int[]{

            }));
        _items_in_scenes.Add((object) 1342074, new _unit_of_items_in_scenes(1342074, new int[]{

            }));
        _items_in_scenes.Add((object) 1342075, new _unit_of_items_in_scenes(1342075, new int[]{

            }));
        _items_in_scenes.Add((object) 1342076, new _unit_of_items_in_scenes(1342076, new int[]{

            }));
        _items_in_scenes.Add((object) 1342077, new _unit_of_items_in_scenes(1342077, new int[]{

            }));
        _items_in_scenes.Add((object) 1342078, new _unit_of_items_in_scenes(1342078, new int[]{

            }));
        // This run, 1343079 to 1343092, is shorter: 1343092 − 1343079 + 1 = 14 entries. That
        // brings the running total to 54.
        _items_in_scenes.Add((object) 1343079, new _unit_of_items_in_scenes(1343079, new int[]{

            }));
        _items_in_scenes.Add((object) 1343080, new _unit_of_items_in_scenes(1343080, new int[]{

            }));
        _items_in_scenes.Add((object) 1343081, new _unit_of_items_in_scenes(1343081, new int[]{

            }));
        _items_in_scenes.Add((object) 1343082, new _unit_of_items_in_scenes(1343082, new int[]{

            }));
        _items_in_scenes.Add((object) 1343083, new _unit_of_items_in_scenes(1343083, new int[]{

            }));
        _items_in_scenes.Add((object) 1343084, new _unit_of_items_in_scenes(1343084, new int[]{

            }));
        _items_in_scenes.Add((object) 1343085, new _unit_of_items_in_scenes(1343085, new int[]{

            }));
        _items_in_scenes.Add((object) 1343086, new _unit_of_items_in_scenes(1343086, new int[]{

            }));
        _items_in_scenes.Add((object) 1343087, new _unit_of_items_in_scenes(1343087, new int[]{

            }));
        _items_in_scenes.Add((object) 1343088, new _unit_of_items_in_scenes(1343088, new int[]{

            }));
        _items_in_scenes.Add((object) 1343089, new _unit_of_items_in_scenes(1343089, new int[]{

            }));
        _items_in_scenes.Add((object) 1343090, new _unit_of_items_in_scenes(1343090, new int[]{

            }));
        _items_in_scenes.Add((object) 1343091, new _unit_of_items_in_scenes(1343091, new int[]{

            }));
        _items_in_scenes.Add((object) 1343092, new _unit_of_items_in_scenes(1343092, new int[]{

            }));
        // Five entries, 1344093 through 1344097, follow and bring the total to 59. Run lengths
        // keep changing (16, 16, 14, 5, then 6, 6, 3, 1 and 8), so the key at a given position
        // cannot be worked out from a fixed stride. The runs have to be read as written.
        _items_in_scenes.Add((object) 1344093, new _unit_of_items_in_scenes(1344093, new int[]{

            }));
        _items_in_scenes.Add((object) 1344094, new _unit_of_items_in_scenes(1344094, new int[]{

            }));
        _items_in_scenes.Add((object) 1344095, new _unit_of_items_in_scenes(1344095, new int[]{

            }));
        _items_in_scenes.Add((object) 1344096, new _unit_of_items_in_scenes(1344096, new int[]{

            }));
        _items_in_scenes.Add((object) 1344097, new _unit_of_items_in_scenes(1344097, new int[]{

            }));
        // Six keys, 1351098 to 1351103, all with empty arrays. The running total becomes 65.
        _items_in_scenes.Add((object) 1351098, new _unit_of_items_in_scenes(1351098, new int[]{

            }));
        _items_in_scenes.Add((object) 1351099, new _unit_of_items_in_scenes(1351099, new int[]{

            }));
        _items_in_scenes.Add((object) 1351100, new _unit_of_items_in_scenes(1351100, new int[]{

            }));
        _items_in_scenes.Add((object) 1351101, new _unit_of_items_in_scenes(1351101, new int[]{

            }));
        _items_in_scenes.Add((object) 1351102, new _unit_of_items_in_scenes(1351102, new int[]{

            }));
        _items_in_scenes.Add((object) 1351103, new _unit_of_items_in_scenes(1351103, new int[]{

            }));
        // Six more keys, 1352104 to 1352109, bring the running total to 71.
        _items_in_scenes.Add((object) 1352104, new _unit_of_items_in_scenes(1352104, new int[]{

            }));
        _items_in_scenes.Add((object) 1352105, new _unit_of_items_in_scenes(1352105, new int[]{

            }));
        _items_in_scenes.Add((object) 1352106, new _unit_of_items_in_scenes(1352106, new int[]{

            }));
        _items_in_scenes.Add((object) 1352107, new _unit_of_items_in_scenes(1352107, new int[]{

            }));
        _items_in_scenes.Add((object) 1352108, new _unit_of_items_in_scenes(1352108, new int[]{

            }));
        _items_in_scenes.Add((object) 1352109, new _unit_of_items_in_scenes(1352109, new int[]{

            }));
        // Three entries, 1353110 to 1353112, bring the total to 74.
        _items_in_scenes.Add((object) 1353110, new _unit_of_items_in_scenes(1353110, new int[]{

            }));
        _items_in_scenes.Add((object) 1353111, new _unit_of_items_in_scenes(1353111, new int[]{

            }));
        _items_in_scenes.Add((object) 1353112, new _unit_of_items_in_scenes(1353112, new int[]{

            }));
        // This run holds exactly one key, and 75 entries have been added after it. The Add is
        // written like every other one, so nothing in the code treats a one-key run differently
        // from a longer one.
        _items_in_scenes.Add((object) 1354113, new _unit_of_items_in_scenes(1354113, new int[]{

            }));
        // Eight keys, 1361114 to 1361121, close the group whose keys begin 134, 135 and 136. That
        // group holds 16 + 16 + 14 + 5 + 6 + 6 + 3 + 1 + 8 = 75 entries, and 83 have been added in
        // all by the end of this run.
        _items_in_scenes.Add((object) 1361114, new _unit_of_items_in_scenes(1361114, new int[]{

            }));
        _items_in_scenes.Add((object) 1361115, new _unit_of_items_in_scenes(1361115, new int[]{

            }));
        _items_in_scenes.Add((object) 1361116, new _unit_of_items_in_scenes(1361116, new int[]{

            }));
        _items_in_scenes.Add((object) 1361117, new _unit_of_items_in_scenes(1361117, new int[]{

            }));
        _items_in_scenes.Add((object) 1361118, new _unit_of_items_in_scenes(1361118, new int[]{

            }));
        _items_in_scenes.Add((object) 1361119, new _unit_of_items_in_scenes(1361119, new int[]{

            }));
        _items_in_scenes.Add((object) 1361120, new _unit_of_items_in_scenes(1361120, new int[]{

            }));
        // The suffixes 114 to 121 in this run repeat those of the opening run, 1261114 to 1261121.
        // The keys differ in their leading digits, so they are distinct entries rather than
        // duplicates, and both sets of Adds succeed.
        _items_in_scenes.Add((object) 1361121, new _unit_of_items_in_scenes(1361121, new int[]{

            }));
        // Isolated keys begin the entries that start with 20: 2014011, then 2024028, then the pair
        // 2034045 and 2034046. They form no long run, so removing one leaves every other key
        // unchanged. After this Add, 84 entries have been added.
        _items_in_scenes.Add((object) 2014011, new _unit_of_items_in_scenes(2014011, new int[]{

            }));
        // This single entry brings the running total to 85.
        _items_in_scenes.Add((object) 2024028, new _unit_of_items_in_scenes(2024028, new int[]{

            }));
        // This pair, completed by 2034046 in the next Add, brings the total to 87 before the 204
        // to 206 group begins.
        _items_in_scenes.Add((object) 2034045, new _unit_of_items_in_scenes(2034045, new int[]{

            }));
        _items_in_scenes.Add((object) 2034046, new _unit_of_items_in_scenes(2034046, new int[]{

            }));
        // This begins a 75-entry group, 2041047 through 2061121, whose run boundaries and lengths
        // match the 1341047 to 1361121 group exactly. Only the leading digits differ, so 2041047
        // lines up with 1341047 and so on down both groups. The two groups are written out
        // separately, so a change to the shape of one does not carry over to the other.
        _items_in_scenes.Add((object) 2041047, new _unit_of_items_in_scenes(2041047, new int[]{

            }));
        _items_in_scenes.Add((object) 2041048, new _unit_of_items_in_scenes(2041048, new int[]{

            }));
        _items_in_scenes.Add((object) 2041049, new _unit_of_items_in_scenes(2041049, new int[]{

            }));
        _items_in_scenes.Add((object) 2041050, new _unit_of_items_in_scenes(2041050, new int[]{

            }));
        _items_in_scenes.Add((object) 2041051, new _unit_of_items_in_scenes(2041051, new int[]{

            }));
        _items_in_scenes.Add((object) 2041052, new _unit_of_items_in_scenes(2041052, new int[]{

            }));
        _items_in_scenes.Add((object) 2041053, new _unit_of_items_in_scenes(2041053, new int[]{

            }));
        _items_in_scenes.Add((object) 2041054, new _unit_of_items_in_scenes(2041054, new int[]{

            }));
        _items_in_scenes.Add((object) 2041055, new _unit_of_items_in_scenes(2041055, new int[]{

            }));
        _items_in_scenes.Add((object) 2041056, new _unit_of_items_in_scenes(2041056, new int[]{

            }));
        _items_in_scenes.Add((object) 2041057, new _unit_of_items_in_scenes(2041057, new int[]{

            }));
        _items_in_scenes.Add((object) 2041058, new _unit_of_items_in_scenes(2041058, new int[]{

            }));
        _items_in_scenes.Add((object) 2041059, new _unit_of_items_in_scenes(2041059, new int[]{

            }));
        _items_in_scenes.Add((object) 2041060, new _unit_of_items_in_scenes(2041060, new int[]{

            }));
        _items_in_scenes.Add((object) 2041061, new _unit_of_items_in_scenes(2041061, new int[]{

            }));
        _items_in_scenes.Add((object) 2041062, new _unit_of_items_in_scenes(2041062, new int[]{

            }));
        // Second 16-key run of this group, 2042063 to 2042078. The total after it is 119.
        _items_in_scenes.Add((object) 2042063, new _unit_of_items_in_scenes(2042063, new int[]{

            }));
        _items_in_scenes.Add((object) 2042064, new _unit_of_items_in_scenes(2042064, new int[]{

            }));
        _items_in_scenes.Add((object) 2042065, new _unit_of_items_in_scenes(2042065, new int[]{

            }));
        _items_in_scenes.Add((object) 2042066, new _unit_of_items_in_scenes(2042066, new int[]{

            }));
        _items_in_scenes.Add((object) 2042067, new _unit_of_items_in_scenes(2042067, new int[]{

            }));
        _items_in_scenes.Add((object) 2042068, new _unit_of_items_in_scenes(2042068, new int[]{

            }));
        _items_in_scenes.Add((object) 2042069, new _unit_of_items_in_scenes(2042069, new int[]{

            }));
        _items_in_scenes.Add((object) 2042070, new _unit_of_items_in_scenes(2042070, new int[]{

            }));
        _items_in_scenes.Add((object) 2042071, new _unit_of_items_in_scenes(2042071, new int[]{

            }));
        _items_in_scenes.Add((object) 2042072, new _unit_of_items_in_scenes(2042072, new int[]{

            }));
        _items_in_scenes.Add((object) 2042073, new _unit_of_items_in_scenes(2042073, new int[]{

            }));
        _items_in_scenes.Add((object) 2042074, new _unit_of_items_in_scenes(2042074, new int[]{

            }));
        _items_in_scenes.Add((object) 2042075, new _unit_of_items_in_scenes(2042075, new int[]{

            }));
        _items_in_scenes.Add((object) 2042076, new _unit_of_items_in_scenes(2042076, new int[]{

            }));
        _items_in_scenes.Add((object) 2042077, new _unit_of_items_in_scenes(2042077, new int[]{

            }));
        _items_in_scenes.Add((object) 2042078, new _unit_of_items_in_scenes(2042078, new int[]{

            }));
        // Fourteen keys, 2043079 to 2043092, bring the total to 133.
        _items_in_scenes.Add((object) 2043079, new _unit_of_items_in_scenes(2043079, new int[]{

            }));
        _items_in_scenes.Add((object) 2043080, new _unit_of_items_in_scenes(2043080, new int[]{

            }));
        _items_in_scenes.Add((object) 2043081, new _unit_of_items_in_scenes(2043081, new int[]{

            }));
        _items_in_scenes.Add((object) 2043082, new _unit_of_items_in_scenes(2043082, new int[]{

            }));
        _items_in_scenes.Add((object) 2043083, new _unit_of_items_in_scenes(2043083, new int[]{

            }));
        _items_in_scenes.Add((object) 2043084, new _unit_of_items_in_scenes(2043084, new int[]{

            }));
        _items_in_scenes.Add((object) 2043085, new _unit_of_items_in_scenes(2043085, new int[]{

            }));
        _items_in_scenes.Add((object) 2043086, new _unit_of_items_in_scenes(2043086, new int[]{

            }));
        _items_in_scenes.Add((object) 2043087, new _unit_of_items_in_scenes(2043087, new int[]{

            }));
        _items_in_scenes.Add((object) 2043088, new _unit_of_items_in_scenes(2043088, new int[]{

            }));
        _items_in_scenes.Add((object) 2043089, new _unit_of_items_in_scenes(2043089, new int[]{

            }));
        _items_in_scenes.Add((object) 2043090, new _unit_of_items_in_scenes(2043090, new int[]{

            }));
        _items_in_scenes.Add((object) 2043091, new _unit_of_items_in_scenes(2043091, new int[]{

            }));
        _items_in_scenes.Add((object) 2043092, new _unit_of_items_in_scenes(2043092, new int[]{

            }));
        // Five keys, 2044093 to 2044097, bring the total to 138.
        _items_in_scenes.Add((object) 2044093, new _unit_of_items_in_scenes(2044093, new int[]{

            }));
        _items_in_scenes.Add((object) 2044094, new _unit_of_items_in_scenes(2044094, new int[]{

            }));
        _items_in_scenes.Add((object) 2044095, new _unit_of_items_in_scenes(2044095, new int[]{

            }));
        _items_in_scenes.Add((object) 2044096, new _unit_of_items_in_scenes(2044096, new int[]{

            }));
        _items_in_scenes.Add((object) 2044097, new _unit_of_items_in_scenes(2044097, new int[]{

            }));
        // Six entries, 2051098 to 2051103, bring the total to 144.
        _items_in_scenes.Add((object) 2051098, new _unit_of_items_in_scenes(2051098, new int[]{

            }));
        _items_in_scenes.Add((object) 2051099, new _unit_of_items_in_scenes(2051099, new int[]{

            }));
        _items_in_scenes.Add((object) 2051100, new _unit_of_items_in_scenes(2051100, new int[]{

            }));
        _items_in_scenes.Add((object) 2051101, new _unit_of_items_in_scenes(2051101, new int[]{

            }));
        _items_in_scenes.Add((object) 2051102, new _unit_of_items_in_scenes(2051102, new int[]{

            }));
        _items_in_scenes.Add((object) 2051103, new _unit_of_items_in_scenes(2051103, new int[]{

            }));
        // Six entries, 2052104 to 2052109, bring the total to 150.
        _items_in_scenes.Add((object) 2052104, new _unit_of_items_in_scenes(2052104, new int[]{

            }));
        _items_in_scenes.Add((object) 2052105, new _unit_of_items_in_scenes(2052105, new int[]{

            }));
        _items_in_scenes.Add((object) 2052106, new _unit_of_items_in_scenes(2052106, new int[]{

            }));
        _items_in_scenes.Add((object) 2052107, new _unit_of_items_in_scenes(2052107, new int[]{

            }));
        _items_in_scenes.Add((object) 2052108, new _unit_of_items_in_scenes(2052108, new int[]{

            }));
        _items_in_scenes.Add((object) 2052109, new _unit_of_items_in_scenes(2052109, new int[]{

            }));
        // Three entries, 2053110 to 2053112, bring the total to 153.
        _items_in_scenes.Add((object) 2053110, new _unit_of_items_in_scenes(2053110, new int[]{

            }));
        _items_in_scenes.Add((object) 2053111, new _unit_of_items_in_scenes(2053111, new int[]{

            }));
        _items_in_scenes.Add((object) 2053112, new _unit_of_items_in_scenes(2053112, new int[]{

            }));
        // The lone key 2054113 sits in the same position as 1354113 in the earlier group. The
        // total after it is 154.
        _items_in_scenes.Add((object) 2054113, new _unit_of_items_in_scenes(2054113, new int[]{

            }));
        // Eight keys, 2061114 to 2061121, end the second 75-entry group. By the end of this run,
        // 162 entries have been added.
        _items_in_scenes.Add((object) 2061114, new _unit_of_items_in_scenes(2061114, new int[]{

            }));
        _items_in_scenes.Add((object) 2061115, new _unit_of_items_in_scenes(2061115, new int[]{

            }));
        _items_in_scenes.Add((object) 2061116, new _unit_of_items_in_scenes(2061116, new int[]{

            }));
        _items_in_scenes.Add((object) 2061117, new _unit_of_items_in_scenes(2061117, new int[]{

            }));
        _items_in_scenes.Add((object) 2061118, new _unit_of_items_in_scenes(2061118, new int[]{

            }));
        _items_in_scenes.Add((object) 2061119, new _unit_of_items_in_scenes(2061119, new int[]{

            }));
        _items_in_scenes.Add((object) 2061120, new _unit_of_items_in_scenes(2061120, new int[]{

            }));
        _items_in_scenes.Add((object) 2061121, new _unit_of_items_in_scenes(2061121, new int[]{

            }));
        // Two keys, 2134045 and 2134046, come before the 214 to 216 group, just as 2034045 and
        // 2034046 came before the 204 group. No such pair precedes the 224 or 234 groups. After
        // both Adds the total is 164.
        _items_in_scenes.Add((object) 2134045, new _unit_of_items_in_scenes(2134045, new int[]{

            }));
        _items_in_scenes.Add((object) 2134046, new _unit_of_items_in_scenes(2134046, new int[]{

            }));
        // This is the third group of the same shape, 2141047 to 2161121: again 75 entries, in runs
        // of 16, 16, 14, 5, 6, 6, 3, 1 and 8. After this first 16-key run the total is 180.
        _items_in_scenes.Add((object) 2141047, new _unit_of_items_in_scenes(2141047, new int[]{

            }));
        _items_in_scenes.Add((object) 2141048, new _unit_of_items_in_scenes(2141048, new int[]{

            }));
        _items_in_scenes.Add((object) 2141049, new _unit_of_items_in_scenes(2141049, new int[]{

            }));
        _items_in_scenes.Add((object) 2141050, new _unit_of_items_in_scenes(2141050, new int[]{

            }));
        _items_in_scenes.Add((object) 2141051, new _unit_of_items_in_scenes(2141051, new int[]{

            }));
        _items_in_scenes.Add((object) 2141052, new _unit_of_items_in_scenes(2141052, new int[]{

            }));
        _items_in_scenes.Add((object) 2141053, new _unit_of_items_in_scenes(2141053, new int[]{

            }));
        _items_in_scenes.Add((object) 2141054, new _unit_of_items_in_scenes(2141054, new int[]{

            }));
        _items_in_scenes.Add((object) 2141055, new _unit_of_items_in_scenes(2141055, new int[]{

            }));
        _items_in_scenes.Add((object) 2141056, new _unit_of_items_in_scenes(2141056, new int[]{

            }));
        _items_in_scenes.Add((object) 2141057, new _unit_of_items_in_scenes(2141057, new int[]{

            }));
        _items_in_scenes.Add((object) 2141058, new _unit_of_items_in_scenes(2141058, new int[]{

            }));
        _items_in_scenes.Add((object) 2141059, new _unit_of_items_in_scenes(2141059, new int[]{

            }));
        _items_in_scenes.Add((object) 2141060, new _unit_of_items_in_scenes(2141060, new int[]{

            }));
        _items_in_scenes.Add((object) 2141061, new _unit_of_items_in_scenes(2141061, new int[]{

            }));
        _items_in_scenes.Add((object) 2141062, new _unit_of_items_in_scenes(2141062, new int[]{

            }));
        // Sixteen keys, 2142063 to 2142078, bring the total to 196.
        _items_in_scenes.Add((object) 2142063, new _unit_of_items_in_scenes(2142063, new int[]{

            }));
        _items_in_scenes.Add((object) 2142064, new _unit_of_items_in_scenes(2142064, new int[]{

            }));
        _items_in_scenes.Add((object) 2142065, new _unit_of_items_in_scenes(2142065, new int[]{

            }));
        _items_in_scenes.Add((object) 2142066, new _unit_of_items_in_scenes(2142066, new int[]{

            }));
        _items_in_scenes.Add((object) 2142067, new _unit_of_items_in_scenes(2142067, new int[]{

            }));
        _items_in_scenes.Add((object) 2142068, new _unit_of_items_in_scenes(2142068, new int[]{

            }));
        _items_in_scenes.Add((object) 2142069, new _unit_of_items_in_scenes(2142069, new int[]{

            }));
        _items_in_scenes.Add((object) 2142070, new _unit_of_items_in_scenes(2142070, new int[]{

            }));
        _items_in_scenes.Add((object) 2142071, new _unit_of_items_in_scenes(2142071, new int[]{

            }));
        _items_in_scenes.Add((object) 2142072, new _unit_of_items_in_scenes(2142072, new int[]{

            }));
        _items_in_scenes.Add((object) 2142073, new _unit_of_items_in_scenes(2142073, new int[]{

            }));
        _items_in_scenes.Add((object) 2142074, new _unit_of_items_in_scenes(2142074, new int[]{

            }));
        _items_in_scenes.Add((object) 2142075, new _unit_of_items_in_scenes(2142075, new int[]{

            }));
        _items_in_scenes.Add((object) 2142076, new _unit_of_items_in_scenes(2142076, new int[]{

            }));
        _items_in_scenes.Add((object) 2142077, new _unit_of_items_in_scenes(2142077, new int[]{

            }));
        _items_in_scenes.Add((object) 2142078, new _unit_of_items_in_scenes(2142078, new int[]{

            }));
        // Fourteen keys, 2143079 to 2143092, bring the total to 210.
        _items_in_scenes.Add((object) 2143079, new _unit_of_items_in_scenes(2143079, new int[]{

            }));
        _items_in_scenes.Add((object) 2143080, new _unit_of_items_in_scenes(2143080, new int[]{

            }));
        _items_in_scenes.Add((object) 2143081, new _unit_of_items_in_scenes(2143081, new int[]{

            }));
        _items_in_scenes.Add((object) 2143082, new _unit_of_items_in_scenes(2143082, new int[]{

            }));
        _items_in_scenes.Add((object) 2143083, new _unit_of_items_in_scenes(2143083, new int[]{

            }));
        _items_in_scenes.Add((object) 2143084, new _unit_of_items_in_scenes(2143084, new int[]{

            }));
        _items_in_scenes.Add((object) 2143085, new _unit_of_items_in_scenes(2143085, new int[]{

            }));
        _items_in_scenes.Add((object) 2143086, new _unit_of_items_in_scenes(2143086, new int[]{

            }));
        _items_in_scenes.Add((object) 2143087, new _unit_of_items_in_scenes(2143087, new int[]{

            }));
        _items_in_scenes.Add((object) 2143088, new _unit_of_items_in_scenes(2143088, new int[]{

            }));
        _items_in_scenes.Add((object) 2143089, new _unit_of_items_in_scenes(2143089, new int[]{

            }));
        _items_in_scenes.Add((object) 2143090, new _unit_of_items_in_scenes(2143090, new int[]{

            }));
        _items_in_scenes.Add((object) 2143091, new _unit_of_items_in_scenes(2143091, new int[]{

            }));
        _items_in_scenes.Add((object) 2143092, new _unit_of_items_in_scenes(2143092, new int[]{

            }));
        // Five keys, 2144093 to 2144097, bring the total to 215.
        _items_in_scenes.Add((object) 2144093, new _unit_of_items_in_scenes(2144093, new int[]{

            }));
        _items_in_scenes.Add((object) 2144094, new _unit_of_items_in_scenes(2144094, new int[]{

            }));
        _items_in_scenes.Add((object) 2144095, new _unit_of_items_in_scenes(2144095, new int[]{

            }));
        _items_in_scenes.Add((object) 2144096, new _unit_of_items_in_scenes(2144096, new int[]{

            }));
        _items_in_scenes.Add((object) 2144097, new _unit_of_items_in_scenes(2144097, new int[]{

            }));
        // Six keys, 2151098 to 2151103, bring the total to 221.
        _items_in_scenes.Add((object) 2151098, new _unit_of_items_in_scenes(2151098, new int[]{

            }));
        _items_in_scenes.Add((object) 2151099, new _unit_of_items_in_scenes(2151099, new int[]{

            }));
        _items_in_scenes.Add((object) 2151100, new _unit_of_items_in_scenes(2151100, new int[]{

            }));
        _items_in_scenes.Add((object) 2151101, new _unit_of_items_in_scenes(2151101, new int[]{

            }));
        _items_in_scenes.Add((object) 2151102, new _unit_of_items_in_scenes(2151102, new int[]{

            }));
        _items_in_scenes.Add((object) 2151103, new _unit_of_items_in_scenes(2151103, new int[]{

            }));
        // Six keys, 2152104 to 2152109, bring the total to 227.
        _items_in_scenes.Add((object) 2152104, new _unit_of_items_in_scenes(2152104, new int[]{

            }));
        _items_in_scenes.Add((object) 2152105, new _unit_of_items_in_scenes(2152105, new int[]{

            }));
        _items_in_scenes.Add((object) 2152106, new _unit_of_items_in_scenes(2152106, new int[]{

            }));
        _items_in_scenes.Add((object) 2152107, new _unit_of_items_in_scenes(2152107, new int[]{

            }));
        _items_in_scenes.Add((object) 2152108, new _unit_of_items_in_scenes(2152108, new int[]{

            }));
        _items_in_scenes.Add((object) 2152109, new _unit_of_items_in_scenes(2152109, new int[]{

            }));
        // Three keys, 2153110 to 2153112, bring the total to 230.
        _items_in_scenes.Add((object) 2153110, new _unit_of_items_in_scenes(2153110, new int[]{

            }));
        _items_in_scenes.Add((object) 2153111, new _unit_of_items_in_scenes(2153111, new int[]{

            }));
        _items_in_scenes.Add((object) 2153112, new _unit_of_items_in_scenes(2153112, new int[]{

            }));
        // The single key 2154113 brings the total to 231.
        _items_in_scenes.Add((object) 2154113, new _unit_of_items_in_scenes(2154113, new int[]{

            }));
        // Eight keys, 2161114 to 2161121, close the third group. The running total is 239.
        _items_in_scenes.Add((object) 2161114, new _unit_of_items_in_scenes(2161114, new int[]{

            }));
        _items_in_scenes.Add((object) 2161115, new _unit_of_items_in_scenes(2161115, new int[]{

            }));
        _items_in_scenes.Add((object) 2161116, new _unit_of_items_in_scenes(2161116, new int[]{

            }));
        _items_in_scenes.Add((object) 2161117, new _unit_of_items_in_scenes(2161117, new int[]{

            }));
        _items_in_scenes.Add((object) 2161118, new _unit_of_items_in_scenes(2161118, new int[]{

            }));
        _items_in_scenes.Add((object) 2161119, new _unit_of_items_in_scenes(2161119, new int[]{

            }));
        _items_in_scenes.Add((object) 2161120, new _unit_of_items_in_scenes(2161120, new int[]{

            }));
        _items_in_scenes.Add((object) 2161121, new _unit_of_items_in_scenes(2161121, new int[]{

            }));
        // The fourth group, 2241047 through 2261121, starts directly with its 16-key run, and no
        // entries sit between 2161121 and 2241047. This run ends at 255 entries added.
        _items_in_scenes.Add((object) 2241047, new _unit_of_items_in_scenes(2241047, new int[]{

            }));
        _items_in_scenes.Add((object) 2241048, new _unit_of_items_in_scenes(2241048, new int[]{

            }));
        _items_in_scenes.Add((object) 2241049, new _unit_of_items_in_scenes(2241049, new int[]{

            }));
        _items_in_scenes.Add((object) 2241050, new _unit_of_items_in_scenes(2241050, new int[]{

            }));
        _items_in_scenes.Add((object) 2241051, new _unit_of_items_in_scenes(2241051, new int[]{

            }));
        _items_in_scenes.Add((object) 2241052, new _unit_of_items_in_scenes(2241052, new int[]{

            }));
        _items_in_scenes.Add((object) 2241053, new _unit_of_items_in_scenes(2241053, new int[]{

            }));
        _items_in_scenes.Add((object) 2241054, new _unit_of_items_in_scenes(2241054, new int[]{

            }));
        _items_in_scenes.Add((object) 2241055, new _unit_of_items_in_scenes(2241055, new int[]{

            }));
        _items_in_scenes.Add((object) 2241056, new _unit_of_items_in_scenes(2241056, new int[]{

            }));
        _items_in_scenes.Add((object) 2241057, new _unit_of_items_in_scenes(2241057, new int[]{

            }));
        _items_in_scenes.Add((object) 2241058, new _unit_of_items_in_scenes(2241058, new int[]{

            }));
        _items_in_scenes.Add((object) 2241059, new _unit_of_items_in_scenes(2241059, new int[]{

            }));
        _items_in_scenes.Add((object) 2241060, new _unit_of_items_in_scenes(2241060, new int[]{

            }));
        _items_in_scenes.Add((object) 2241061, new _unit_of_items_in_scenes(2241061, new int[]{

            }));
        _items_in_scenes.Add((object) 2241062, new _unit_of_items_in_scenes(2241062, new int[]{

            }));
        // Sixteen keys, 2242063 to 2242078, bring the total to 271.
        _items_in_scenes.Add((object) 2242063, new _unit_of_items_in_scenes(2242063, new int[]{

            }));
        _items_in_scenes.Add((object) 2242064, new _unit_of_items_in_scenes(2242064, new int[]{

            }));
        _items_in_scenes.Add((object) 2242065, new _unit_of_items_in_scenes(2242065, new int[]{

            }));
        _items_in_scenes.Add((object) 2242066, new _unit_of_items_in_scenes(2242066, new int[]{

            }));
        _items_in_scenes.Add((object) 2242067, new _unit_of_items_in_scenes(2242067, new int[]{

            }));
        _items_in_scenes.Add((object) 2242068, new _unit_of_items_in_scenes(2242068, new int[]{

            }));
        _items_in_scenes.Add((object) 2242069, new _unit_of_items_in_scenes(2242069, new int[]{

            }));
        _items_in_scenes.Add((object) 2242070, new _unit_of_items_in_scenes(2242070, new int[]{

            }));
        _items_in_scenes.Add((object) 2242071, new _unit_of_items_in_scenes(2242071, new int[]{

            }));
        _items_in_scenes.Add((object) 2242072, new _unit_of_items_in_scenes(2242072, new int[]{

            }));
        _items_in_scenes.Add((object) 2242073, new _unit_of_items_in_scenes(2242073, new int[]{

            }));
        _items_in_scenes.Add((object) 2242074, new _unit_of_items_in_scenes(2242074, new int[]{

            }));
        _items_in_scenes.Add((object) 2242075, new _unit_of_items_in_scenes(2242075, new int[]{

            }));
        _items_in_scenes.Add((object) 2242076, new _unit_of_items_in_scenes(2242076, new int[]{

            }));
        _items_in_scenes.Add((object) 2242077, new _unit_of_items_in_scenes(2242077, new int[]{

            }));
        _items_in_scenes.Add((object) 2242078, new _unit_of_items_in_scenes(2242078, new int[]{

            }));
        // Fourteen keys, 2243079 to 2243092, bring the total to 285.
        _items_in_scenes.Add((object) 2243079, new _unit_of_items_in_scenes(2243079, new int[]{

            }));
        _items_in_scenes.Add((object) 2243080, new _unit_of_items_in_scenes(2243080, new int[]{

            }));
        _items_in_scenes.Add((object) 2243081, new _unit_of_items_in_scenes(2243081, new int[]{

            }));
        _items_in_scenes.Add((object) 2243082, new _unit_of_items_in_scenes(2243082, new int[]{

            }));
        _items_in_scenes.Add((object) 2243083, new _unit_of_items_in_scenes(2243083, new int[]{

            }));
        _items_in_scenes.Add((object) 2243084, new _unit_of_items_in_scenes(2243084, new int[]{

            }));
        _items_in_scenes.Add((object) 2243085, new _unit_of_items_in_scenes(2243085, new int[]{

            }));
        _items_in_scenes.Add((object) 2243086, new _unit_of_items_in_scenes(2243086, new int[]{

            }));
        _items_in_scenes.Add((object) 2243087, new _unit_of_items_in_scenes(2243087, new int[]{

            }));
        _items_in_scenes.Add((object) 2243088, new _unit_of_items_in_scenes(2243088, new int[]{

            }));
        _items_in_scenes.Add((object) 2243089, new _unit_of_items_in_scenes(2243089, new int[]{

            }));
        _items_in_scenes.Add((object) 2243090, new _unit_of_items_in_scenes(2243090, new int[]{

            }));
        _items_in_scenes.Add((object) 2243091, new _unit_of_items_in_scenes(2243091, new int[]{

            }));
        _items_in_scenes.Add((object) 2243092, new _unit_of_items_in_scenes(2243092, new int[]{

            }));
        // Five keys, 2244093 to 2244097, bring the total to 290.
        _items_in_scenes.Add((object) 2244093, new _unit_of_items_in_scenes(2244093, new int[]{

            }));
        _items_in_scenes.Add((object) 2244094, new _unit_of_items_in_scenes(2244094, new int[]{

            }));
        _items_in_scenes.Add((object) 2244095, new _unit_of_items_in_scenes(2244095, new int[]{

            }));
        _items_in_scenes.Add((object) 2244096, new _unit_of_items_in_scenes(2244096, new int[]{

            }));
        _items_in_scenes.Add((object) 2244097, new _unit_of_items_in_scenes(2244097, new int[]{

            }));
        // Six keys, 2251098 to 2251103, bring the total to 296.
        _items_in_scenes.Add((object) 2251098, new _unit_of_items_in_scenes(2251098, new int[]{

            }));
        _items_in_scenes.Add((object) 2251099, new _unit_of_items_in_scenes(2251099, new int[]{

            }));
        _items_in_scenes.Add((object) 2251100, new _unit_of_items_in_scenes(2251100, new int[]{

            }));
        _items_in_scenes.Add((object) 2251101, new _unit_of_items_in_scenes(2251101, new int[]{

            }));
        _items_in_scenes.Add((object) 2251102, new _unit_of_items_in_scenes(2251102, new int[]{

            }));
        _items_in_scenes.Add((object) 2251103, new _unit_of_items_in_scenes(2251103, new int[]{

            }));
        // Six keys, 2252104 to 2252109, bring the total to 302.
        _items_in_scenes.Add((object) 2252104, new _unit_of_items_in_scenes(2252104, new int[]{

            }));
        _items_in_scenes.Add((object) 2252105, new _unit_of_items_in_scenes(2252105, new int[]{

            }));
        _items_in_scenes.Add((object) 2252106, new _unit_of_items_in_scenes(2252106, new int[]{

            }));
        _items_in_scenes.Add((object) 2252107, new _unit_of_items_in_scenes(2252107, new int[]{

            }));
        _items_in_scenes.Add((object) 2252108, new _unit_of_items_in_scenes(2252108, new int[]{

            }));
        _items_in_scenes.Add((object) 2252109, new _unit_of_items_in_scenes(2252109, new int[]{

            }));
        // Three keys, 2253110 to 2253112, bring the total to 305.
        _items_in_scenes.Add((object) 2253110, new _unit_of_items_in_scenes(2253110, new int[]{

            }));
        _items_in_scenes.Add((object) 2253111, new _unit_of_items_in_scenes(2253111, new int[]{

            }));
        _items_in_scenes.Add((object) 2253112, new _unit_of_items_in_scenes(2253112, new int[]{

            }));
        // The single key 2254113 brings the total to 306.
        _items_in_scenes.Add((object) 2254113, new _unit_of_items_in_scenes(2254113, new int[]{

            }));
        // Eight keys, 2261114 to 2261121, end the fourth group at 314 entries added.
        _items_in_scenes.Add((object) 2261114, new _unit_of_items_in_scenes(2261114, new int[]{

            }));
        _items_in_scenes.Add((object) 2261115, new _unit_of_items_in_scenes(2261115, new int[]{

            }));
        _items_in_scenes.Add((object) 2261116, new _unit_of_items_in_scenes(2261116, new int[]{

            }));
        _items_in_scenes.Add((object) 2261117, new _unit_of_items_in_scenes(2261117, new int[]{

            }));
        _items_in_scenes.Add((object) 2261118, new _unit_of_items_in_scenes(2261118, new int[]{

            }));
        _items_in_scenes.Add((object) 2261119, new _unit_of_items_in_scenes(2261119, new int[]{

            }));
        _items_in_scenes.Add((object) 2261120, new _unit_of_items_in_scenes(2261120, new int[]{

            }));
        _items_in_scenes.Add((object) 2261121, new _unit_of_items_in_scenes(2261121, new int[]{

            }));
        // The fifth and last group, 2341047 to 2361121, has the same 75-entry shape. Adding 314 +
        // 75 gives 389, the number of empty-array entries in the whole method. After this first
        // run the total is 330.
        _items_in_scenes.Add((object) 2341047, new _unit_of_items_in_scenes(2341047, new int[]{

            }));
        _items_in_scenes.Add((object) 2341048, new _unit_of_items_in_scenes(2341048, new int[]{

            }));
        _items_in_scenes.Add((object) 2341049, new _unit_of_items_in_scenes(2341049, new int[]{

            }));
        _items_in_scenes.Add((object) 2341050, new _unit_of_items_in_scenes(2341050, new int[]{

            }));
        _items_in_scenes.Add((object) 2341051, new _unit_of_items_in_scenes(2341051, new int[]{

            }));
        _items_in_scenes.Add((object) 2341052, new _unit_of_items_in_scenes(2341052, new int[]{

            }));
        _items_in_scenes.Add((object) 2341053, new _unit_of_items_in_scenes(2341053, new int[]{

            }));
        _items_in_scenes.Add((object) 2341054, new _unit_of_items_in_scenes(2341054, new int[]{

            }));
        _items_in_scenes.Add((object) 2341055, new _unit_of_items_in_scenes(2341055, new int[]{

            }));
        _items_in_scenes.Add((object) 2341056, new _unit_of_items_in_scenes(2341056, new int[]{

            }));
        _items_in_scenes.Add((object) 2341057, new _unit_of_items_in_scenes(2341057, new int[]{

            }));
        _items_in_scenes.Add((object) 2341058, new _unit_of_items_in_scenes(2341058, new int[]{

            }));
        _items_in_scenes.Add((object) 2341059, new _unit_of_items_in_scenes(2341059, new int[]{

            }));
        _items_in_scenes.Add((object) 2341060, new _unit_of_items_in_scenes(2341060, new int[]{

            }));
        _items_in_scenes.Add((object) 2341061, new _unit_of_items_in_scenes(2341061, new int[]{

            }));
        _items_in_scenes.Add((object) 2341062, new _unit_of_items_in_scenes(2341062, new int[]{

            }));
        // Sixteen keys, 2342063 to 2342078, bring the total to 346.
        _items_in_scenes.Add((object) 2342063, new _unit_of_items_in_scenes(2342063, new int[]{

            }));
        _items_in_scenes.Add((object) 2342064, new _unit_of_items_in_scenes(2342064, new int[]{

            }));
        _items_in_scenes.Add((object) 2342065, new _unit_of_items_in_scenes(2342065, new int[]{

            }));
        _items_in_scenes.Add((object) 2342066, new _unit_of_items_in_scenes(2342066, new int[]{

            }));
        _items_in_scenes.Add((object) 2342067, new _unit_of_items_in_scenes(2342067, new int[]{

            }));
        _items_in_scenes.Add((object) 2342068, new _unit_of_items_in_scenes(2342068, new int[]{

            }));
        _items_in_scenes.Add((object) 2342069, new _unit_of_items_in_scenes(2342069, new int[]{

            }));
        _items_in_scenes.Add((object) 2342070, new _unit_of_items_in_scenes(2342070, new int[]{

            }));
        _items_in_scenes.Add((object) 2342071, new _unit_of_items_in_scenes(2342071, new int[]{

            }));
        _items_in_scenes.Add((object) 2342072, new _unit_of_items_in_scenes(2342072, new int[]{

            }));
        _items_in_scenes.Add((object) 2342073, new _unit_of_items_in_scenes(2342073, new int[]{

            }));
        _items_in_scenes.Add((object) 2342074, new _unit_of_items_in_scenes(2342074, new int[]{

            }));
        _items_in_scenes.Add((object) 2342075, new _unit_of_items_in_scenes(2342075, new int[]{

            }));
        _items_in_scenes.Add((object) 2342076, new _unit_of_items_in_scenes(2342076, new int[]{

            }));
        _items_in_scenes.Add((object) 2342077, new _unit_of_items_in_scenes(2342077, new int[]{

            }));
        _items_in_scenes.Add((object) 2342078, new _unit_of_items_in_scenes(2342078, new int[]{

            }));
        // Fourteen keys, 2343079 to 2343092, bring the total to 360.
        _items_in_scenes.Add((object) 2343079, new _unit_of_items_in_scenes(2343079, new int[]{

            }));
        _items_in_scenes.Add((object) 2343080, new _unit_of_items_in_scenes(2343080, new int[]{

            }));
        _items_in_scenes.Add((object) 2343081, new _unit_of_items_in_scenes(2343081, new int[]{

            }));
        _items_in_scenes.Add((object) 2343082, new _unit_of_items_in_scenes(2343082, new int[]{

            }));
        _items_in_scenes.Add((object) 2343083, new _unit_of_items_in_scenes(2343083, new int[]{

            }));
        _items_in_scenes.Add((object) 2343084, new _unit_of_items_in_scenes(2343084, new int[]{

            }));
        _items_in_scenes.Add((object) 2343085, new _unit_of_items_in_scenes(2343085, new int[]{

            }));
        _items_in_scenes.Add((object) 2343086, new _unit_of_items_in_scenes(2343086, new int[]{

            }));
        _items_in_scenes.Add((object) 2343087, new _unit_of_items_in_scenes(2343087, new int[]{

            }));
        _items_in_scenes.Add((object) 2343088, new _unit_of_items_in_scenes(2343088, new int[]{

            }));
        _items_in_scenes.Add((object) 2343089, new _unit_of_items_in_scenes(2343089, new int[]{

            }));
        _items_in_scenes.Add((object) 2343090, new _unit_of_items_in_scenes(2343090, new int[]{

            }));
        _items_in_scenes.Add((object) 2343091, new _unit_of_items_in_scenes(2343091, new int[]{

            }));
        _items_in_scenes.Add((object) 2343092, new _unit_of_items_in_scenes(2343092, new int[]{

            }));
        // Five keys, 2344093 to 2344097, bring the total to 365.
        _items_in_scenes.Add((object) 2344093, new _unit_of_items_in_scenes(2344093, new int[]{

            }));
        _items_in_scenes.Add((object) 2344094, new _unit_of_items_in_scenes(2344094, new int[]{

            }));
        _items_in_scenes.Add((object) 2344095, new _unit_of_items_in_scenes(2344095, new int[]{

            }));
        _items_in_scenes.Add((object) 2344096, new _unit_of_items_in_scenes(2344096, new int[]{

            }));
        _items_in_scenes.Add((object) 2344097, new _unit_of_items_in_scenes(2344097, new int[]{

            }));
        // Six keys, 2351098 to 2351103, bring the total to 371.
        _items_in_scenes.Add((object) 2351098, new _unit_of_items_in_scenes(2351098, new int[]{

            }));
        _items_in_scenes.Add((object) 2351099, new _unit_of_items_in_scenes(2351099, new int[]{

            }));
        _items_in_scenes.Add((object) 2351100, new _unit_of_items_in_scenes(2351100, new int[]{

            }));
        _items_in_scenes.Add((object) 2351101, new _unit_of_items_in_scenes(2351101, new int[]{

            }));
        _items_in_scenes.Add((object) 2351102, new _unit_of_items_in_scenes(2351102, new int[]{

            }));
        _items_in_scenes.Add((object) 2351103, new _unit_of_items_in_scenes(2351103, new int[]{

            }));
        // Six keys, 2352104 to 2352109, bring the total to 377.
        _items_in_scenes.Add((object) 2352104, new _unit_of_items_in_scenes(2352104, new int[]{

            }));
        _items_in_scenes.Add((object) 2352105, new _unit_of_items_in_scenes(2352105, new int[]{

            }));
        _items_in_scenes.Add((object) 2352106, new _unit_of_items_in_scenes(2352106, new int[]{

            }));
        _items_in_scenes.Add((object) 2352107, new _unit_of_items_in_scenes(2352107, new int[]{

            }));
        _items_in_scenes.Add((object) 2352108, new _unit_of_items_in_scenes(2352108, new int[]{

            }));
        _items_in_scenes.Add((object) 2352109, new _unit_of_items_in_scenes(2352109, new int[]{

            }));
        // Three keys, 2353110 to 2353112, bring the total to 380.
        _items_in_scenes.Add((object) 2353110, new _unit_of_items_in_scenes(2353110, new int[]{

            }));
        _items_in_scenes.Add((object) 2353111, new _unit_of_items_in_scenes(2353111, new int[]{

            }));
        _items_in_scenes.Add((object) 2353112, new _unit_of_items_in_scenes(2353112, new int[]{

            }));
        // The single key 2354113 brings the total to 381.
        _items_in_scenes.Add((object) 2354113, new _unit_of_items_in_scenes(2354113, new int[]{

            }));
        // Eight keys, 2361114 to 2361121, bring the empty-array entries to their full count of
        // 389.
        _items_in_scenes.Add((object) 2361114, new _unit_of_items_in_scenes(2361114, new int[]{

            }));
        _items_in_scenes.Add((object) 2361115, new _unit_of_items_in_scenes(2361115, new int[]{

            }));
        _items_in_scenes.Add((object) 2361116, new _unit_of_items_in_scenes(2361116, new int[]{

            }));
        _items_in_scenes.Add((object) 2361117, new _unit_of_items_in_scenes(2361117, new int[]{

            }));
        _items_in_scenes.Add((object) 2361118, new _unit_of_items_in_scenes(2361118, new int[]{

            }));
        _items_in_scenes.Add((object) 2361119, new _unit_of_items_in_scenes(2361119, new int[]{

            }));
        _items_in_scenes.Add((object) 2361120, new _unit_of_items_in_scenes(2361120, new int[]{

            }));
        // This is the last entry with an empty array. Every key from 1261114 up to here is present
        // with zero items. A lookup of any of them therefore finds an entry with nothing in it,
        // which is a different outcome from a key that was never added.
        _items_in_scenes.Add((object) 2361121, new _unit_of_items_in_scenes(2361121, new int[]{

            }));
        // From here on, each entry carries item numbers. The keys are no longer ascending (1024,
        // 1, 3000066, 1027, and so on), and nothing in this method sorts them. Any ordering a
        // reader later sees depends on the collection, not on this sequence. Key 1024 gets four
        // items: 71, 82, 84 and 10033.
        _items_in_scenes.Add((object) 1024, new _unit_of_items_in_scenes(1024, new int[]{
            71, 82, 84, 10033
            }));
        // Item 71 appears again here, as it did under key 1024 and will under key 5. The same item
        // number can be listed under several keys, so the mapping from item to key is not
        // one-to-one, and a reverse search by item can return more than one key.
        _items_in_scenes.Add((object) 1, new _unit_of_items_in_scenes(1, new int[]{
            24, 28, 43, 71
            }));
        // A one-item initializer still builds an int array of length 1, passed to the constructor
        // exactly like the longer lists. It is not a bare int.
        _items_in_scenes.Add((object) 3000066, new _unit_of_items_in_scenes(3000066, new int[]{
            12053
            }));
        // Three items: 54, 10025 and 12025. Every populated entry lists its numbers in ascending
        // order (here 54 < 10025 < 12025). Nothing in the constructor call sorts them, so that
        // order holds only as long as each literal is written sorted.
        _items_in_scenes.Add((object) 1027, new _unit_of_items_in_scenes(1027, new int[]{
            54, 10025, 12025
            }));
        // Single item 12051. This seven-digit key sits between the small keys 1027 and 5, which
        // again shows that entries go in text order, not numeric order.
        _items_in_scenes.Add((object) 1132036, new _unit_of_items_in_scenes(1132036, new int[]{
            12051
            }));
        // Key 5 lists 13, 15, 56 and 71. Together with keys 1 and 1024, this makes three keys that
        // hold item 71.
        _items_in_scenes.Add((object) 5, new _unit_of_items_in_scenes(5, new int[]{
            13, 15, 56, 71
            }));
        // Single item 12059, under a key close in value to 1132036 two entries earlier but added
        // separately.
        _items_in_scenes.Add((object) 1132038, new _unit_of_items_in_scenes(1132038, new int[]{
            12059
            }));
        // Item 48 first appears here. It recurs under keys 8, 9 and 1034, four keys in all, and is
        // the most widely shared item in this method.
        _items_in_scenes.Add((object) 1031, new _unit_of_items_in_scenes(1031, new int[]{
            48, 50, 63, 69
            }));
        // Items 48, 63, 78 and 80. Both 48 and 63 also appear under 1031, so two entries can share
        // more than one item.
        _items_in_scenes.Add((object) 8, new _unit_of_items_in_scenes(8, new int[]{
            48, 63, 78, 80
            }));
        // Items 33, 35, 48 and 54. Item 54 is shared with key 1027, and 48 with keys 1031, 8 and
        // 1034.
        _items_in_scenes.Add((object) 9, new _unit_of_items_in_scenes(9, new int[]{
            33, 35, 48, 54
            }));
        // This is the last Add: key 1034 with items 48 and 12022. The 11 populated entries hold
        // 4+4+1+3+1+4+1+4+4+4+2 = 32 item numbers. Across both parts the method makes 389 + 11 =
        // 400 Adds, so a collection that was empty beforehand holds 400 entries when the method
        // returns normally.
        _items_in_scenes.Add((object) 1034, new _unit_of_items_in_scenes(1034, new int[]{
            48, 12022
            }));

        }
}
