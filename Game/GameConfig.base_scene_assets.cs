/*
 * Builds a static lookup table of per-scene battle settings, keyed by a boxed int scene number, in
 * one pass of literal rows. Each row packs the following into one _unit_of_base_scene_assets: a
 * scene name, a three-float array, two floats, an int, a second three-float array, a sound path, a
 * title string and four trailing floats. The only outside contact is the optional GameConfigLogFun
 * hook, called once before any row is added. Every call throws away the previous table and fills a
 * fresh one, so callers must look entries up only after this method has run.
 */
using System.Collections.Generic;

public partial class GameConfig {
	/// <summary>
	/// Sends a line ending in the row count (111) to GameConfigLogFun if one is set, then replaces
	/// _base_scene_assets with a new Dictionary sized 133. That matches the 111 rows that follow,
	/// so the table never resizes while loading. Because the field gets a new instance each time,
	/// repeated calls never hit duplicate keys across calls. Any reference taken from an earlier
	/// call keeps pointing at the old table. Keys are typed object, so lookups must pass an int: a
	/// boxed long or short with the same value does not equal a boxed int and will miss.
	/// </summary>
	private static void init_base_scene_assets() {if (GameConfigLogFun != null) GameConfigLogFun("config init : base_scene_assets\tmount : "+111); _base_scene_assets = new Dictionary<object, _unit_of_base_scene_assets>(133);
        // In every row the fifth argument repeats the dictionary key, and the second array is
        // always { 0f, 1f, 0f }. Copying a row therefore means changing the key in both places.
        // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated key stops the
        // load partway through. Scenes 12 to 15 cycle the first array through (19,10,0),
        // (0,10,19), (-19,10,0), (0,10,-19). Most later groups of four follow the same order.
        _base_scene_assets.Add( 12, new _unit_of_base_scene_assets("KuangDdong-A",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 12, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 24f, 4.48f, 1.75f, -35.1f));
        _base_scene_assets.Add( 13, new _unit_of_base_scene_assets("KuangDdong-A",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 13, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 3.36f, -13.9f, 18.9f, -12.8f));
        _base_scene_assets.Add( 14, new _unit_of_base_scene_assets("KuangDdong-A",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 14, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", -15.5f, -34.1f, 0.3f, -33.25f));
        _base_scene_assets.Add( 15, new _unit_of_base_scene_assets("KuangDdong-A",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 15, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 3.87f, -14f, -20f, -54f));
        // The -B rows reuse the -A camera arrays, floats and sound path; only the scene name and
        // the last four floats change. In every row the first value of each trailing pair is
        // larger than the second. Here 26.74 > 0 and 11.3 > -37.3. Keep that order when editing a
        // row.
        _base_scene_assets.Add( 16, new _unit_of_base_scene_assets("KuangDdong-B",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 16, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 26.74f, 0f, 11.3f, -37.3f));
        _base_scene_assets.Add( 17, new _unit_of_base_scene_assets("KuangDdong-B",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 17, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 4.5f, -18.8f, 27.8f, -18.3f));
        _base_scene_assets.Add( 18, new _unit_of_base_scene_assets("KuangDdong-B",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 18, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", -14.6f, -33f, 10.6f, -34f));
        _base_scene_assets.Add( 19, new _unit_of_base_scene_assets("KuangDdong-B",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 19, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 4.8f, -17.7f, -7.35f, -55.4f));
        // -C has five rows instead of four, so the four-direction cycle does not line up with key
        // numbers from here on. The fifth row, 24, sits after the cycle's fourth entry, 23.
        _base_scene_assets.Add( 20, new _unit_of_base_scene_assets("KuangDdong-C",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 20, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 15.3f, 0f, 0f, -33.5f));
        _base_scene_assets.Add( 21, new _unit_of_base_scene_assets("KuangDdong-C",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 21, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", -3.1f, -19f, 18f, -17f));
        _base_scene_assets.Add( 22, new _unit_of_base_scene_assets("KuangDdong-C",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 22, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", -20f, -42.5f, 1.8f, -36f));
        _base_scene_assets.Add( 23, new _unit_of_base_scene_assets("KuangDdong-C",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 23, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", -1.6f, -21.2f, -18.8f, -58f));
        // Row 24 repeats row 23's array (0,10,-19) and every other value except the key and the
        // last four floats. A change to one row's camera or sound does not carry over to the
        // other.
        _base_scene_assets.Add( 24, new _unit_of_base_scene_assets("KuangDdong-C",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 24, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 8.27f, -33.5f, -6.6f, -42f));
        // The Shenyuan rows keep the same float values and direction cycle as the KuangDdong rows
        // but use a different sound path. Their trailing pairs are mostly positive. For example,
        // 41f and 0.5f still keep the first value of the pair above the second.
        _base_scene_assets.Add( 25, new _unit_of_base_scene_assets("Shenyuan-A",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 25, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 20f, 5.36f, 41f, 0.5f));
        _base_scene_assets.Add( 26, new _unit_of_base_scene_assets("Shenyuan-A",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 26, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 1.14f, -14.7f, 60.3f, 21.8f));
        _base_scene_assets.Add( 27, new _unit_of_base_scene_assets("Shenyuan-A",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 27, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", -16.6f, -31.6f, 37.9f, 1.5f));
        _base_scene_assets.Add( 28, new _unit_of_base_scene_assets("Shenyuan-A",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 28, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 2.5f, -14.7f, 20.15f, -18.5f));
        _base_scene_assets.Add( 29, new _unit_of_base_scene_assets("Shenyuan-B",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 29, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 22.8f, 4.8f, 28.4f, -15f));
        _base_scene_assets.Add( 30, new _unit_of_base_scene_assets("Shenyuan-B",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 30, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 7.2f, -15f, 47.8f, 7.95f));
        _base_scene_assets.Add( 31, new _unit_of_base_scene_assets("Shenyuan-B",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 31, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", -11.5f, -29.2f, 30.35f, -14.79f));
        _base_scene_assets.Add( 32, new _unit_of_base_scene_assets("Shenyuan-B",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 32, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 7.74f, -14.7f, 9.8f, -33.8f));
        _base_scene_assets.Add( 33, new _unit_of_base_scene_assets("Shenyuan-C",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 33, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 14.6f, -1.7f, 46.1f, -3.3f));
        _base_scene_assets.Add( 34, new _unit_of_base_scene_assets("Shenyuan-C",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 34, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", -1.95f, -21.2f, 65f, 17f));
        _base_scene_assets.Add( 35, new _unit_of_base_scene_assets("Shenyuan-C",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 35, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", -19.3f, -36.9f, 46f, -2.7f));
        _base_scene_assets.Add( 36, new _unit_of_base_scene_assets("Shenyuan-C",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 36, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", -1.3f, -20f, 24.8f, -19f));
        // Row 37 repeats row 34's array (0,10,19) under the same scene name but with its own
        // trailing values. The Shenyuan-C group again has five rows.
        _base_scene_assets.Add( 37, new _unit_of_base_scene_assets("Shenyuan-C",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 37, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 7.82f, -32f, 45.8f, 14.5f));
        // Scenes 38 to 49 are later repeated value for value under keys 77 to 88. An edit to a
        // Lava-Hell row here has to be made to its twin as well, or the two keys will diverge.
        _base_scene_assets.Add( 38, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 38, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 11f, -5.6f, 45.44f, 13.2f));
        _base_scene_assets.Add( 39, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 39, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -10.2f, -23.6f, 66.8f, 30.4f));
        _base_scene_assets.Add( 40, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 40, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -28.3f, -42.11f, 47.6f, 10.48f));
        _base_scene_assets.Add( 41, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 41, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -8.5f, -22.2f, 27.7f, -9.5f));
        _base_scene_assets.Add( 42, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 42, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 12.8f, -1.83f, 66f, 30.7f));
        _base_scene_assets.Add( 43, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 43, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -6.25f, -23.6f, 85f, 50f));
        _base_scene_assets.Add( 44, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 44, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -25.8f, -40.7f, 62f, 31f));
        _base_scene_assets.Add( 45, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 45, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -5.5f, -21f, 44.6f, 10.68f));
        _base_scene_assets.Add( 46, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 46, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 12.53f, -2f, 52.27f, 17.3f));
        _base_scene_assets.Add( 47, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 47, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -7.7f, -21.5f, 74f, 37.7f));
        _base_scene_assets.Add( 48, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 48, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -25f, -40.7f, 51.7f, 18.9f));
        _base_scene_assets.Add( 49, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 49, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -7f, -20f, 33.3f, -2.84f));
        // Row 50 is identical to row 49 apart from the key, including its trailing values -7f,
        // -20f, 33.3f, -2.84f. Unlike rows 38 to 49, it has no copy in the 77 to 88 block.
        _base_scene_assets.Add( 50, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 50, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -7f, -20f, 33.3f, -2.84f));
        // Keys from 9995 to 10001 are added among the low numbers and out of numeric order.
        // Dictionary lookup does not depend on insertion order. This row uses 29.5f in place of
        // the usual 26f and a diagonal array (-10,11,-9). Its trailing values are symmetric: 100
        // over -100 for both pairs.
        _base_scene_assets.Add( 9999, new _unit_of_base_scene_assets("Prairie-Scene1",new float[]{ -10f, 11f, -9f }, 0.01f, 29.5f, 9999, new float[]{ 0f, 1f, 0f }, "Sound/Role/boss.mp3", "", 100f, -100f, 100f, -100f));
        // Rows 9998 and 9995 share a scene name, the 33f value and a sound path. Only the first
        // array (22,15,0) versus (0,15,22) and the trailing values separate them. In 9998 the
        // second pair is 8f over -8f, which is symmetric about zero, while the first pair, 33.1f
        // over 7.3f, is not.
        _base_scene_assets.Add( 9998, new _unit_of_base_scene_assets("jingjichang",new float[]{ 22f, 15f, 0f }, 0.01f, 33f, 9998, new float[]{ 0f, 1f, 0f }, "Sound/Role/PVP.mp3", "", 33.1f, 7.3f, 8f, -8f));
        // Row 9996 is the only row whose first float is 1f rather than 0.01f or 0.3f; that is a
        // hundred times the common 0.01f. Its second float, 23f, matches only row 111. Its
        // trailing pairs are 25.7f over 18f and 18f over -18f.
        _base_scene_assets.Add( 9996, new _unit_of_base_scene_assets("Jingjichang-A",new float[]{ 19f, 10f, 0f }, 1f, 23f, 9996, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 25.7f, 18f, 18f, -18f));
        _base_scene_assets.Add( 9995, new _unit_of_base_scene_assets("jingjichang",new float[]{ 0f, 15f, 22f }, 0.01f, 33f, 9995, new float[]{ 0f, 1f, 0f }, "Sound/Role/PVP.mp3", "", 17.85f, -18.6f, 31.6f, 14.5f));
        // Row 9997 mirrors 9999's array signs, (10,11,9) against (-10,11,-9), and keeps the same
        // 29.5f and ±100 trailing values. It uses a different scene name and sound path.
        _base_scene_assets.Add( 9997, new _unit_of_base_scene_assets("Prairie-Scene3",new float[]{ 10f, 11f, 9f }, 0.01f, 29.5f, 9997, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        // Rows 10000 and 10001 are identical apart from the key. They are the only rows with 0.3f
        // as the first float. Their first pair is 9.51f over 9.5f, a gap of 0.01. Their second
        // pair spans 10000f down to -100000f, ten times larger on the low side.
        _base_scene_assets.Add( 10000, new _unit_of_base_scene_assets("expedition",new float[]{ 8.53f, 15f, -19f }, 0.3f, 30f, 10000, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 9.51f, 9.5f, 10000f, -100000f));
        _base_scene_assets.Add( 10001, new _unit_of_base_scene_assets("expedition",new float[]{ 8.53f, 15f, -19f }, 0.3f, 30f, 10001, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 9.51f, 9.5f, 10000f, -100000f));
        // All twelve Trestle rows carry the same ±100 trailing values and differ only in the scene
        // name and the first array. Each Trestle scene name gets four rows, one per direction in
        // the usual cycle.
        _base_scene_assets.Add( 51, new _unit_of_base_scene_assets("Trestle-Scene1",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 51, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 52, new _unit_of_base_scene_assets("Trestle-Scene1",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 52, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 53, new _unit_of_base_scene_assets("Trestle-Scene1",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 53, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 54, new _unit_of_base_scene_assets("Trestle-Scene1",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 54, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 55, new _unit_of_base_scene_assets("Trestle-Scene2",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 55, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 56, new _unit_of_base_scene_assets("Trestle-Scene2",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 56, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 57, new _unit_of_base_scene_assets("Trestle-Scene2",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 57, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 58, new _unit_of_base_scene_assets("Trestle-Scene2",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 58, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 59, new _unit_of_base_scene_assets("Trestle-Scene3",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 59, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 60, new _unit_of_base_scene_assets("Trestle-Scene3",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 60, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 61, new _unit_of_base_scene_assets("Trestle-Scene3",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 61, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 62, new _unit_of_base_scene_assets("Trestle-Scene3",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 62, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        // Row 63 adds a fifth Trestle-Scene3 entry with the first direction (19,10,0), the same
        // values as row 59 apart from the key.
        _base_scene_assets.Add( 63, new _unit_of_base_scene_assets("Trestle-Scene3",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 63, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "", 100f, -100f, 100f, -100f));
        // The 64 to 76 block uses diagonal arrays with ±10 and ±9 and an 11 in the middle, plus
        // 29.5f. Here the order is (-10,11,9), (10,11,-9), (10,11,9), (-10,11,-9), which differs
        // from the order the 9999 and 9997 rows use. Every row in the block has ±100 trailing
        // values.
        _base_scene_assets.Add( 64, new _unit_of_base_scene_assets("Prairie-Scene1",new float[]{ -10f, 11f, 9f }, 0.01f, 29.5f, 64, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 65, new _unit_of_base_scene_assets("Prairie-Scene1",new float[]{ 10f, 11f, -9f }, 0.01f, 29.5f, 65, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 66, new _unit_of_base_scene_assets("Prairie-Scene1",new float[]{ 10f, 11f, 9f }, 0.01f, 29.5f, 66, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 67, new _unit_of_base_scene_assets("Prairie-Scene1",new float[]{ -10f, 11f, -9f }, 0.01f, 29.5f, 67, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 68, new _unit_of_base_scene_assets("Prairie-Scene2",new float[]{ -10f, 11f, 9f }, 0.01f, 29.5f, 68, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 69, new _unit_of_base_scene_assets("Prairie-Scene2",new float[]{ 10f, 11f, -9f }, 0.01f, 29.5f, 69, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 70, new _unit_of_base_scene_assets("Prairie-Scene2",new float[]{ 10f, 11f, 9f }, 0.01f, 29.5f, 70, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 71, new _unit_of_base_scene_assets("Prairie-Scene2",new float[]{ -10f, 11f, -9f }, 0.01f, 29.5f, 71, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 72, new _unit_of_base_scene_assets("Prairie-Scene3",new float[]{ -10f, 11f, 9f }, 0.01f, 29.5f, 72, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 73, new _unit_of_base_scene_assets("Prairie-Scene3",new float[]{ 10f, 11f, -9f }, 0.01f, 29.5f, 73, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 74, new _unit_of_base_scene_assets("Prairie-Scene3",new float[]{ 10f, 11f, 9f }, 0.01f, 29.5f, 74, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 75, new _unit_of_base_scene_assets("Prairie-Scene3",new float[]{ -10f, 11f, -9f }, 0.01f, 29.5f, 75, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        // Row 76 is a fifth Prairie-Scene3 entry that repeats row 74's array (10,11,9).
        _base_scene_assets.Add( 76, new _unit_of_base_scene_assets("Prairie-Scene3",new float[]{ 10f, 11f, 9f }, 0.01f, 29.5f, 76, new float[]{ 0f, 1f, 0f }, "Sound/Role/mohuansl.mp3", "", 100f, -100f, 100f, -100f));
        // Rows 77 to 88 duplicate rows 38 to 49 exactly, except for the key. For example, 77
        // matches 38 in its name, array, floats, sound path and trailing values 11f, -5.6f,
        // 45.44f, 13.2f.
        _base_scene_assets.Add( 77, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 77, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 11f, -5.6f, 45.44f, 13.2f));
        _base_scene_assets.Add( 78, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 78, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -10.2f, -23.6f, 66.8f, 30.4f));
        _base_scene_assets.Add( 79, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 79, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -28.3f, -42.11f, 47.6f, 10.48f));
        _base_scene_assets.Add( 80, new _unit_of_base_scene_assets("Lava-Hell-Scene1",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 80, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -8.5f, -22.2f, 27.7f, -9.5f));
        _base_scene_assets.Add( 81, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 81, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 12.8f, -1.83f, 66f, 30.7f));
        _base_scene_assets.Add( 82, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 82, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -6.25f, -23.6f, 85f, 50f));
        _base_scene_assets.Add( 83, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 83, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -25.8f, -40.7f, 62f, 31f));
        _base_scene_assets.Add( 84, new _unit_of_base_scene_assets("Lava-Hell-Scene2",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 84, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -5.5f, -21f, 44.6f, 10.68f));
        _base_scene_assets.Add( 85, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 85, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 12.53f, -2f, 52.27f, 17.3f));
        _base_scene_assets.Add( 86, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 86, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -7.7f, -21.5f, 74f, 37.7f));
        _base_scene_assets.Add( 87, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 87, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -25f, -40.7f, 51.7f, 18.9f));
        _base_scene_assets.Add( 88, new _unit_of_base_scene_assets("Lava-Hell-Scene3",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 88, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", -7f, -20f, 33.3f, -2.84f));
        // The SkyIsland rows follow the four-direction cycle with ±100 trailing values and their
        // own sound path. There is one group of four per scene name.
        _base_scene_assets.Add( 89, new _unit_of_base_scene_assets("SkyIsland-Scene1",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 89, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 90, new _unit_of_base_scene_assets("SkyIsland-Scene1",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 90, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 91, new _unit_of_base_scene_assets("SkyIsland-Scene1",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 91, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 92, new _unit_of_base_scene_assets("SkyIsland-Scene1",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 92, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 93, new _unit_of_base_scene_assets("SkyIsland-Scene2",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 93, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 94, new _unit_of_base_scene_assets("SkyIsland-Scene2",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 94, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 95, new _unit_of_base_scene_assets("SkyIsland-Scene2",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 95, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 96, new _unit_of_base_scene_assets("SkyIsland-Scene2",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 96, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 97, new _unit_of_base_scene_assets("SkyIsland-Scene4",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 97, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 98, new _unit_of_base_scene_assets("SkyIsland-Scene4",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 98, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 99, new _unit_of_base_scene_assets("SkyIsland-Scene4",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 99, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        _base_scene_assets.Add( 100, new _unit_of_base_scene_assets("SkyIsland-Scene4",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 100, new float[]{ 0f, 1f, 0f }, "Sound/Role/tiankongzhic.mp3", "", 100f, -100f, 100f, -100f));
        // Row 111 is the only row whose eighth argument, the title string, is non-empty. Every
        // other row passes "". Its array (0,11,20) and 23f appear nowhere else together. Its
        // trailing values are ±10000.
        _base_scene_assets.Add( 111, new _unit_of_base_scene_assets("Shenyuan-D",new float[]{ 0f, 11f, 20f }, 0.01f, 23f, 111, new float[]{ 0f, 1f, 0f }, "Sound/Role/shenyuan.mp3", "战歌峡谷", 10000f, -10000f, 10000f, -10000f));
        // The Mined rows use ±10000 trailing values, a hundred times the ±100 used by the Trestle,
        // Prairie and SkyIsland rows.
        _base_scene_assets.Add( 112, new _unit_of_base_scene_assets("Mined-Scene1",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 112, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 113, new _unit_of_base_scene_assets("Mined-Scene1",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 113, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 114, new _unit_of_base_scene_assets("Mined-Scene1",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 114, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        // Row 115 is the only Mined row with finite-looking trailing values: 23f over -24f and
        // -9.7f over -54f. The other eleven keep ±10000.
        _base_scene_assets.Add( 115, new _unit_of_base_scene_assets("Mined-Scene1",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 115, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 23f, -24f, -9.7f, -54f));
        _base_scene_assets.Add( 116, new _unit_of_base_scene_assets("Mined-Scene2",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 116, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 117, new _unit_of_base_scene_assets("Mined-Scene2",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 117, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 118, new _unit_of_base_scene_assets("Mined-Scene2",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 118, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 119, new _unit_of_base_scene_assets("Mined-Scene2",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 119, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 120, new _unit_of_base_scene_assets("Mined-Scene3",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 120, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 121, new _unit_of_base_scene_assets("Mined-Scene3",new float[]{ 0f, 10f, 19f }, 0.01f, 26f, 121, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 122, new _unit_of_base_scene_assets("Mined-Scene3",new float[]{ -19f, 10f, 0f }, 0.01f, 26f, 122, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        _base_scene_assets.Add( 123, new _unit_of_base_scene_assets("Mined-Scene3",new float[]{ 0f, 10f, -19f }, 0.01f, 26f, 123, new float[]{ 0f, 1f, 0f }, "Sound/Role/kuangdong.mp3", "", 10000f, -10000f, 10000f, -10000f));
        // Rows 124 and 125 share the trailing values 3.85f, -19.5f, 42f, -6.85f. Row 125 alone
        // uses the array (12,8,0) and 25f. Row 125 is the last one added, so the table holds
        // exactly the 111 rows the log line reports.
        _base_scene_assets.Add( 124, new _unit_of_base_scene_assets("Lava-Hell-Scene4",new float[]{ 19f, 10f, 0f }, 0.01f, 26f, 124, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 3.85f, -19.5f, 42f, -6.85f));
        _base_scene_assets.Add( 125, new _unit_of_base_scene_assets("Lava-Hell-Scene5",new float[]{ 12f, 8f, 0f }, 0.01f, 25f, 125, new float[]{ 0f, 1f, 0f }, "Sound/Role/ronghuozhixin.mp3", "", 3.85f, -19.5f, 42f, -6.85f));}};
