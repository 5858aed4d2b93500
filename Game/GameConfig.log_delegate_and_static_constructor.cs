/*
 * Builds the game's fixed configuration once, inside a static constructor, before any static
 * member of the class is used. The constructor fills a set of public string arrays with resource
 * paths, one array per mode or stage, and two integer arrays of skill ids. It then creates the
 * `skills` and `heroes_equipments` objects, sets two saved-index fields to -1, and calls
 * `init_monsters`, `init_items` and `init_heroes` in that order. The many private dictionaries
 * declared below are not assigned directly by the constructor. All arrays are public, static and
 * mutable, so every reader shares the same instances.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Describes a callback that takes one string of log text and returns nothing; any static or
    /// instance method with the signature void(string) can be bound to it.
    /// </summary>
    public delegate void GameConfigLog(string log);

    /// <summary>
    /// Pool of skill ids filled in the static constructor: 89 ids in ascending order with no
    /// repeats, so picking index Random(0, Length) gives each id the same chance.
    /// </summary>
    /// <summary>
    /// A second id pool of 92 ids, also ascending without repeats. It is not a superset of the
    /// first pool: 108, 109 and 110 appear only in the other pool, and 101 and 107 appear only
    /// here.
    /// </summary>
    /// <summary>
    /// Each `assets_*` array holds relative paths made of a folder prefix and a file extension.
    /// Prefabs, .mp3 sounds, a .TTF font and .unity scenes sit side by side in the same arrays.
    /// Entries keep exactly the order in which the constructor writes them.
    /// </summary>
    /// <summary>
    /// Holds one path, "Windows/MainScene2D.prefab", which is also entry 3 of `assets_preload`, so
    /// the same resource appears in both a preload list and this list.
    /// </summary>
    /// <summary>
    /// Shares most of its effect, window and atlas paths with `assets_battle` and
    /// `assets_first_selection`, but has its own slots too, such as "Sound/Role/boss.mp3" and
    /// "Effect/4012.prefab" at the end.
    /// </summary>
    /// <summary>
    /// Holds 21 paths. Almost all of them, such as the font, the icon atlases, "Level/Empty.unity"
    /// and "CSGo/WaitWin.prefab", also appear in `assets_preload`.
    /// </summary>
    /// <summary>
    /// Ten window and effect paths. The array keeps the listed order, from "TextTips" at index 0 to
    /// "FightingInfoWin" at index 9.
    /// </summary>
    /// <summary>
    /// Created by the static constructor before the three init calls run, so it is non-null from
    /// the moment any static member becomes reachable.
    /// </summary>
    /// <summary>
    /// The static constructor sets this to -1, which no array index can equal. Without that line it
    /// would default to 0, a valid index.
    /// </summary>
    /// <summary>
    /// Created right after `skills` and likewise before the init calls, so both objects exist
    /// whenever `init_monsters`, `init_items` or `init_heroes` run.
    /// </summary>
    /// <summary>
    /// Set to -1 by the static constructor, mirroring `_temporary_save_skill_index`. The default
    /// for a static int would otherwise be 0.
    /// </summary>
    /// <summary>
    /// These private dictionaries have no initializers and are not assigned directly by the static
    /// constructor. Until some code assigns one, reading it yields null and calling a member on it
    /// throws NullReferenceException.
    /// </summary>
    /// <summary>
    /// Game parameters split by value type: integer values live here and float values in the next
    /// dictionary. A name in one dictionary is a separate key from the same name in the other.
    /// </summary>
    /// <summary>
    /// Tables keyed by `object` compare keys with `Equals` and `GetHashCode` of the boxed value.
    /// Boxed int 5, boxed long 5L and the string "5" are three different keys, so a lookup must use
    /// the same key type as the insert, or `TryGetValue` returns false.
    /// </summary>
    /// <summary>
    /// All `_times_*` tables share the value type `times_unit`. Each one is a separate dictionary,
    /// so filling one leaves the others untouched.
    /// </summary>

    /// <summary>
    /// Runs at most once per application domain, before the first access to any static member. The
    /// runtime lets only one thread execute it. If anything inside throws, the type stays
    /// uninitialized, and every later access to `GameConfig` throws TypeInitializationException.
    /// </summary>
    static GameConfig()
    {
        // Each array is sized first and then filled slot by slot. Here size 30 matches the last
        // index 0x1d (29). Shrinking a size without removing an entry throws
        // IndexOutOfRangeException here. Removing an entry without shrinking the size leaves that
        // slot null.
        string[] textArray1 = new string[30];
        textArray1[0] = "Effect/5001.prefab";
        textArray1[1] = "Effect/5002.prefab";
        textArray1[2] = "Effect/5003.prefab";
        textArray1[3] = "Effect/5020.prefab";
        textArray1[4] = "Effect/5015.prefab";
        textArray1[5] = "Effect/5010.prefab";
        textArray1[6] = "Effect/5012.prefab";
        textArray1[7] = "Effect/5027.prefab";
        textArray1[8] = "Effect/5028.prefab";
        textArray1[9] = "Windows/BattlePauseWin.prefab";
        textArray1[10] = "Windows/FlutterWord.prefab";
        textArray1[11] = "Effect/MonsterDamage.prefab";
        textArray1[12] = "Effect/HeroDamage.prefab";
        textArray1[13] = "Effect/CriticalDamage.prefab";
        textArray1[14] = "Effect/Heal.prefab";
        textArray1[15] = "Effect/3004.prefab";
        textArray1[16] = "Effect/5034.prefab";
        // Hex and decimal indices are mixed; 0x11 is 17, so the sequence runs 16, 17, 18, 19, 20
        // without a gap.
        textArray1[0x11] = "Effect/5011.prefab";
        textArray1[0x12] = "Effect/5032.prefab";
        textArray1[0x13] = "Effect/4032.prefab";
        textArray1[20] = "Windows/Battle/BattleAtlas.prefab";
        textArray1[0x15] = "Effect/20200.prefab";
        textArray1[0x16] = "Windows/Unit/PassiveSkill.prefab";
        textArray1[0x17] = "Windows/Tips/TextTips.prefab";
        textArray1[0x18] = "Effect/5052.prefab";
        textArray1[0x19] = "Effect/5052-1.prefab";
        textArray1[0x1a] = "Windows/Unit/FlyText.prefab";
        // A sound file sits in the middle of the battle prefab list; any loader walking this array
        // receives an .mp3 path among prefabs.
        textArray1[0x1b] = "Sound/Role/run.mp3";
        textArray1[0x1c] = "Windows/Unit/PvpFire.prefab";
        textArray1[0x1d] = "Windows/Unit/KillMessage.prefab";
        assets_battle = textArray1;
        // Seven slots, indices 0 to 6. The same six non-timebar paths return later in
        // `assets_tuitu` in a different order.
        string[] textArray2 = new string[7];
        textArray2[0] = "Windows/Infinite/InfiniteTimeBar.prefab";
        textArray2[1] = "Windows/BattleWin.prefab";
        textArray2[2] = "Effect/5022.prefab";
        textArray2[3] = "Effect/5021.prefab";
        textArray2[4] = "Effect/5039.prefab";
        textArray2[5] = "Role/A106/A106M.prefab";
        textArray2[6] = "Role/A107/A107M.prefab";
        assets_campaign = textArray2;
        // Fifteen slots: two windows followed by thirteen kill-announcement sound paths at indices
        // 2 to 14.
        string[] textArray3 = new string[15];
        textArray3[0] = "Windows/Infinite/InfiniteTimeBar.prefab";
        textArray3[1] = "Windows/BattleWin.prefab";
        textArray3[2] = "Sound/kill/first-blood.mp3";
        textArray3[3] = "Sound/kill/killing-spree.mp3";
        textArray3[4] = "Sound/kill/dominating.mp3";
        textArray3[5] = "Sound/kill/mega-kill.mp3";
        textArray3[6] = "Sound/kill/unstoppable.mp3";
        textArray3[7] = "Sound/kill/wicked-sick.mp3";
        textArray3[8] = "Sound/kill/monster-kill.mp3";
        textArray3[9] = "Sound/kill/god-like.mp3";
        textArray3[10] = "Sound/kill/holy-shit.mp3";
        textArray3[11] = "Sound/kill/double-kill.mp3";
        textArray3[12] = "Sound/kill/triple-kill.mp3";
        textArray3[13] = "Sound/kill/ultra-kill.mp3";
        textArray3[14] = "Sound/kill/rampage.mp3";
        assets_challenge = textArray3;
        // A collection initializer sizes the array from its single element, so no separate length
        // has to match.
        assets_dispose = new string[] { "Windows/MainScene2D.prefab" };
        string[] textArray4 = new string[4];
        textArray4[0] = "Effect/5001.prefab";
        textArray4[1] = "Windows/Crusade/ExpeditionBattleWin.prefab";
        textArray4[2] = "Windows/Unit/ActiveSkillMini.prefab";
        textArray4[3] = "Windows/FriendWin.prefab";
        assets_expedition = textArray4;
        // 0x2a is 42 slots; the last write uses index 0x29 (41), so every slot is filled.
        string[] textArray5 = new string[0x2a];
        textArray5[0] = "Effect/ProgressSource.prefab";
        textArray5[1] = "Effect/5001.prefab";
        textArray5[2] = "Effect/5002.prefab";
        textArray5[3] = "Effect/5003.prefab";
        textArray5[4] = "Effect/5020.prefab";
        textArray5[5] = "Effect/5015.prefab";
        textArray5[6] = "Effect/5010.prefab";
        textArray5[7] = "Effect/5012.prefab";
        textArray5[8] = "Effect/5027.prefab";
        textArray5[9] = "Effect/5028.prefab";
        textArray5[10] = "Windows/BattleWin.prefab";
        textArray5[11] = "Windows/BattlePauseWin.prefab";
        textArray5[12] = "Windows/FlutterWord.prefab";
        textArray5[13] = "Sound/Role/boss.mp3";
        textArray5[14] = "Effect/MonsterDamage.prefab";
        textArray5[15] = "Effect/HeroDamage.prefab";
        textArray5[0x10] = "Effect/CriticalDamage.prefab";
        textArray5[0x11] = "Effect/3004.prefab";
        textArray5[0x12] = "Effect/Numbers.prefab";
        textArray5[0x13] = "Effect/5034.prefab";
        textArray5[20] = "Effect/5033.prefab";
        textArray5[0x15] = "Effect/5011.prefab";
        textArray5[0x16] = "Role/A106/A106M.prefab";
        textArray5[0x17] = "Role/A107/A107M.prefab";
        textArray5[0x18] = "Effect/4032.prefab";
        textArray5[0x19] = "Windows/Icon/Hero/HeroIconAtlas.prefab";
        textArray5[0x1a] = "Windows/Icon/Mobs/MobsIconAtlas.prefab";
        textArray5[0x1b] = "Windows/Icon/Skill1/Skill1Atlas.prefab";
        textArray5[0x1c] = "Windows/Icon/Skill2/Skill2Atlas.prefab";
        textArray5[0x1d] = "Windows/Battle/BattleAtlas.prefab";
        textArray5[30] = "Windows/Tips/TextTips.prefab";
        textArray5[0x1f] = "Effect/20200.prefab";
        textArray5[0x20] = "Windows/Unit/PassiveSkill.prefab";
        textArray5[0x21] = "Effect/5026.prefab";
        textArray5[0x22] = "Effect/ParticleProgress.prefab";
        textArray5[0x23] = "Windows/BattleChangeWin.prefab";
        textArray5[0x24] = "Effect/5022.prefab";
        textArray5[0x25] = "Windows/Icon/Equip/EquipAtlas.prefab";
        textArray5[0x26] = "Effect/Heal.prefab";
        // A .unity scene path stored among prefabs. The same path appears in
        // `assets_first_selection`, `assets_fixed` and `assets_preload`.
        textArray5[0x27] = "Level/Empty.unity";
        textArray5[40] = "Windows/Unit/FlyText.prefab";
        textArray5[0x29] = "Effect/4012.prefab";
        assets_first_battle = textArray5;
        // 0x29 is 41 slots, with the last write at index 40.
        string[] textArray6 = new string[0x29];
        textArray6[0] = "Windows/BattleChangeWin.prefab";
        textArray6[1] = "Effect/5022.prefab";
        textArray6[2] = "Windows/Tips/TextTips.prefab";
        textArray6[3] = "Effect/ParticleProgress.prefab";
        textArray6[4] = "Effect/5001.prefab";
        textArray6[5] = "Effect/5002.prefab";
        textArray6[6] = "Effect/5003.prefab";
        textArray6[7] = "Effect/5020.prefab";
        textArray6[8] = "Effect/5015.prefab";
        textArray6[9] = "Effect/5010.prefab";
        textArray6[10] = "Effect/5012.prefab";
        textArray6[11] = "Effect/5027.prefab";
        textArray6[12] = "Effect/5028.prefab";
        textArray6[13] = "Effect/ProgressSource.prefab";
        textArray6[14] = "Windows/BattleWin.prefab";
        textArray6[15] = "Windows/BattlePauseWin.prefab";
        textArray6[0x10] = "Windows/FlutterWord.prefab";
        textArray6[0x11] = "Sound/Role/mohuansl.mp3";
        textArray6[0x12] = "Effect/MonsterDamage.prefab";
        textArray6[0x13] = "Effect/HeroDamage.prefab";
        textArray6[20] = "Effect/CriticalDamage.prefab";
        textArray6[0x15] = "Effect/3004.prefab";
        textArray6[0x16] = "Effect/Numbers.prefab";
        textArray6[0x17] = "Effect/5034.prefab";
        textArray6[0x18] = "Effect/5033.prefab";
        textArray6[0x19] = "Effect/5035.prefab";
        textArray6[0x1a] = "Effect/4012.prefab";
        textArray6[0x1b] = "Effect/5011.prefab";
        textArray6[0x1c] = "Role/A106/A106M.prefab";
        textArray6[0x1d] = "Role/A107/A107M.prefab";
        textArray6[30] = "Effect/4013.prefab";
        textArray6[0x1f] = "Windows/Icon/Hero/HeroIconAtlas.prefab";
        textArray6[0x20] = "Windows/Icon/Mobs/MobsIconAtlas.prefab";
        textArray6[0x21] = "Windows/Icon/Skill1/Skill1Atlas.prefab";
        textArray6[0x22] = "Windows/Icon/Skill2/Skill2Atlas.prefab";
        textArray6[0x23] = "Windows/Battle/BattleAtlas.prefab";
        // "Sound/Role/W68-1.mp3" and "Sound/Role/W4-1.mp3" written here at 0x24 and 0x25 appear
        // again at 0x27 and 40 in reverse order. A loop over this array therefore meets each of
        // the two paths twice.
        textArray6[0x24] = "Sound/Role/W68-1.mp3";
        textArray6[0x25] = "Sound/Role/W4-1.mp3";
        textArray6[0x26] = "Level/Empty.unity";
        textArray6[0x27] = "Sound/Role/W4-1.mp3";
        textArray6[40] = "Sound/Role/W68-1.mp3";
        assets_first_selection = textArray6;
        // 0x15 is 21 slots, indices 0 to 20 (the last written as decimal 20).
        string[] textArray7 = new string[0x15];
        textArray7[0] = "Effect/ProgressSource.prefab";
        textArray7[1] = "Windows/Fonts/FZY4JW.TTF";
        textArray7[2] = "Effect/5026.prefab";
        textArray7[3] = "Effect/Numbers.prefab";
        textArray7[4] = "Effect/ParticleProgress.prefab";
        textArray7[5] = "Windows/Icon/Consume/ConsumeAtlas.prefab";
        textArray7[6] = "Windows/Icon/Equip/EquipAtlas.prefab";
        textArray7[7] = "Windows/Icon/Hero/HeroIconAtlas.prefab";
        textArray7[8] = "Windows/Icon/Mobs/MobsIconAtlas.prefab";
        textArray7[9] = "Windows/Icon/Other/OtherAtlas.prefab";
        textArray7[10] = "Windows/Icon/Reel/ReelAtlas.prefab";
        textArray7[11] = "Windows/Icon/Skill1/Skill1Atlas.prefab";
        textArray7[12] = "Windows/Icon/Skill2/Skill2Atlas.prefab";
        textArray7[13] = "Windows/Icon/Talent/TalentAtlas.prefab";
        textArray7[14] = "Level/Empty.unity";
        textArray7[15] = "Windows/BattleChangeWin.prefab";
        textArray7[0x10] = "Windows/Hero/HeroAtlas.prefab";
        textArray7[0x11] = "CSGo/WaitWin.prefab";
        textArray7[0x12] = "Windows/Base/BaseAtlas.prefab";
        textArray7[0x13] = "Windows/Icon/NewEquip/NewEquipAtlas.prefab";
        textArray7[20] = "Windows/Guide/GuideAtlas.prefab";
        assets_fixed = textArray7;
        string[] textArray8 = new string[10];
        textArray8[0] = "Windows/Tips/TextTips.prefab";
        textArray8[1] = "Effect/ParticleProgress.prefab";
        textArray8[2] = "Windows/ShopWin.prefab";
        textArray8[3] = "Windows/Effect/HeroRecruit.prefab";
        textArray8[4] = "Windows/Effect/TenRecruit.prefab";
        textArray8[5] = "Windows/Effect/TreasureBox.prefab";
        textArray8[6] = "Windows/Shop/TenAndOneRecuit.prefab";
        textArray8[7] = "Windows/HeroWin.prefab";
        textArray8[8] = "Windows/Battle/NormalBattleWin.prefab";
        textArray8[9] = "Windows/FightingInfoWin.prefab";
        assets_in_order = textArray8;
        // 0x17 is 23 slots; the last write at 0x16 (22) fills it. It is the only list holding
        // "Level/Level1.unity" and one of two holding "Windows/MainWin.prefab"-era entries
        // alongside MainScene2D.
        string[] textArray9 = new string[0x17];
        textArray9[0] = "Effect/ProgressSource.prefab";
        textArray9[1] = "Windows/MainWin.prefab";
        textArray9[2] = "Windows/BattleChangeWin.prefab";
        textArray9[3] = "Windows/MainScene2D.prefab";
        textArray9[4] = "Windows/Fonts/FZY4JW.TTF";
        textArray9[5] = "Effect/5026.prefab";
        textArray9[6] = "Effect/Numbers.prefab";
        textArray9[7] = "Effect/5029.prefab";
        textArray9[8] = "Effect/ParticleProgress.prefab";
        textArray9[9] = "Windows/Icon/Consume/ConsumeAtlas.prefab";
        textArray9[10] = "Windows/Icon/Equip/EquipAtlas.prefab";
        textArray9[11] = "Windows/Icon/NewEquip/NewEquipAtlas.prefab";
        textArray9[12] = "Windows/Icon/Hero/HeroIconAtlas.prefab";
        textArray9[13] = "Windows/Hero/HeroAtlas.prefab";
        textArray9[14] = "Windows/Icon/Mobs/MobsIconAtlas.prefab";
        textArray9[15] = "Windows/Icon/Other/OtherAtlas.prefab";
        textArray9[0x10] = "Windows/Icon/Reel/ReelAtlas.prefab";
        textArray9[0x11] = "Windows/Icon/Skill1/Skill1Atlas.prefab";
        textArray9[0x12] = "Windows/Icon/Skill2/Skill2Atlas.prefab";
        textArray9[0x13] = "Windows/Icon/Talent/TalentAtlas.prefab";
        textArray9[20] = "Level/Level1.unity";
        textArray9[0x15] = "Level/Empty.unity";
        textArray9[0x16] = "CSGo/WaitWin.prefab";
        assets_preload = textArray9;
        // Six slots. Windows, an effect, a sound and the "Level/Jingjichang-A.unity" scene share
        // one array.
        string[] textArray10 = new string[6];
        textArray10[0] = "Windows/BattleCountWin.prefab";
        textArray10[1] = "Windows/AsynchPvp/AsynchPvpBattleWin.prefab";
        textArray10[2] = "Effect/5050.prefab";
        textArray10[3] = "Windows/AsynchPvp/RankPvpReward.prefab";
        textArray10[4] = "Sound/Role/shenyuan.mp3";
        textArray10[5] = "Level/Jingjichang-A.unity";
        assets_pvp = textArray10;
        // Same paths as `assets_campaign` except "InfiniteTimeBar". BattleWin moves from index 1
        // there to index 3 here, so code that reads by position must not assume the two arrays
        // line up.
        string[] textArray11 = new string[6];
        textArray11[0] = "Effect/5022.prefab";
        textArray11[1] = "Effect/5021.prefab";
        textArray11[2] = "Effect/5039.prefab";
        textArray11[3] = "Windows/BattleWin.prefab";
        textArray11[4] = "Role/A106/A106M.prefab";
        textArray11[5] = "Role/A107/A107M.prefab";
        assets_tuitu = textArray11;
        // Array initializer with 89 ids. Ids run in blocks by hundreds (1xx to 6xx), then five
        // four-digit ids, 5101 to 5701.
        offline_pvp_random_skill = new int[] {
            102, 106, 108, 109, 110, 111, 112, 114, 115, 116, 117, 118, 121, 124, 126, 129,
            130, 131, 132, 133, 135, 136, 138, 141, 142, 143, 144, 145, 147, 148, 149, 152,
            153, 154, 155, 203, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 217,
            218, 219, 220, 221, 223, 224, 225, 227, 231, 232, 233, 234, 236, 239, 241, 242,
            243, 301, 302, 303, 304, 306, 308, 309, 310, 401, 402, 404, 405, 406, 501, 503,
            504, 505, 602, 603, 5101, 5301, 5501, 5601, 5701 };
        // 92 ids ending with 6001 and 6701, which the other pool lacks. The pools overlap heavily,
        // so the same id can come from either list.
        offline_pvp_random_skill_for_the_top = new int[] {
            101, 102, 106, 107, 111, 112, 113, 114, 115, 116, 117, 118, 121, 124, 126, 129,
            130, 132, 133, 135, 138, 141, 143, 145, 147, 148, 149, 153, 155, 156, 158, 159,
            160, 161, 162, 163, 164, 168, 203, 205, 207, 209, 210, 212, 214, 217, 219, 220,
            221, 222, 223, 224, 225, 230, 231, 232, 239, 241, 242, 243, 246, 247, 250, 251,
            252, 253, 254, 255, 258, 301, 310, 314, 401, 403, 404, 405, 406, 409, 410, 501,
            505, 506, 507, 508, 602, 5101, 5301, 5501, 5601, 5701, 6001, 6701 };
        // Assigned before the init calls so that both shared objects and both -1 indices are in
        // place by the time those methods run.
        skills = new skill();
        _temporary_save_skill_index = -1;
        heroes_equipments = new equipments_wear();
        _temporary_save_wear_index = -1;
        // The three tables are set up in this fixed order: monsters, then items, then heroes. An
        // exception in one skips the ones after it and fails the whole static constructor.
        init_monsters();
        init_items();
        init_heroes();
    }
}
