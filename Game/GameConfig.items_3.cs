/*
 * Registers one _unit_of_items per seven-digit key in _items. Each one is built from a BuffVO stat
 * dictionary, a slot code, a colour-tagged description, an icon code, the key repeated, a display
 * name, a one-element linked id array and a tier. The method below is a straight list of Add calls
 * with no branches, loops or locals, so the only rule on order is that no key repeats:
 * Dictionary.Add throws ArgumentException on a duplicate and every later entry is then skipped.
 * Indices 059 through 121 each appear twice, as a Lv2 entry in the first half and a Lv3 entry in
 * the second with identical stats, slot, icon, name and tier, while indices 047 through 058 appear
 * only at Lv3 here. Within such a pair only the key's level digit, the description text and the
 * linked id differ.
 */
using System.Collections.Generic;

public partial class GameConfig
{

    /// <summary>
    /// Each call needs an _items that holds none of these keys, since a second run would throw on
    /// its first Add, 2241059. A key reads as 2, then the skill level (2 or 3, matching the Lv text
    /// in the description), then the tier digit (4, 5 or 6, equal to the tier argument), then the
    /// slot code's last digit (111 to 114 become 1 to 4), then a three-digit item index; so 2343085
    /// is level 3, tier 4, slot 113, index 085.
    /// </summary>
    private static void init_items_3(){
                // The linked id comes from the key's index: Lv3 entries use 900000 + 3 × (index −
                // 40) and Lv2 entries use one less. For index 059 that is 900000 + 3 × 19 = 900057
                // at Lv3, so this Lv2 entry takes 900056. The seventh argument repeats the
                // dictionary key in every entry here, so a changed key needs both places edited.
                _items.Add(2241059, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]生命 Lv2[-]\n效果:生命上限 +4%", false, 0, "E100", 2241059, 1, 1, "史诗·掠夺之斧", 100, new int[]{900056}, 4, true, "", true));

                // A lone att or ma of 140 is the largest single figure among tier-4 slot-111
                // entries; two-stat entries of that slot and tier use halves of it and three-stat
                // ones thirds. Linked id is 900000 + 3 × 20 − 1 = 900059.
                _items.Add(2241060, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]攻击 Lv2[-]\n效果:攻击 +2%", false, 0, "E101", 2241060, 1, 1, "史诗·远古遗物", 100, new int[]{900059}, 4, true, "", true));

                // The three stats take 0.33 of the single-stat figures: 0.33 × 140 = 46.2 for att
                // and ma, and 0.33 × 1400 = 462 for hp. Across every slot-111 entry in this method
                // hp is ten times the att or ma figure beside it.
                _items.Add(2241061, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(46.2f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(462f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]法强 Lv2[-]\n效果:法强 +2%", false, 0, "E105", 2241061, 1, 1, "史诗·水晶法杖", 100, new int[]{900062}, 4, true, "", true));

                // Two stats at half weight: hp 700 and ma 70, half of 1400 and 140. Its Lv3
                // partner 2341062 keeps both values and icon E92.
                _items.Add(2241062, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(700f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]攻击 Lv2[-]\n效果:攻击 +2%", false, 0, "E92", 2241062, 1, 1, "史诗·狂战斧", 100, new int[]{900065}, 4, true, "", true));

                // First slot-112 entry, hence key digit 2 after the tier digit. Slot-112 thirds
                // use arm 23.1, hp 346.5 and md 46.2, that is 0.33 of 70, 1050 and 140; the same
                // three figures recur in slot 113.
                _items.Add(2242063, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]吸血 Lv2[-]\n效果:吸血 +3%", false, 0, "E12", 2242063, 1, 1, "史诗·吸血面具", 100, new int[]{900068}, 4, true, "", true));

                // Halves for slot 112: arm 35 of 70 and hp 525 of 1050. The trigger chance and
                // cooldown are plain text lines after the effect; at Lv3 (2342064) they read 30%
                // and 30, against 20% and 35 here.
                _items.Add(2242064, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]治疗 Lv2[-]\n效果:恢复5%生命\n触发几率:20%\n冷却时间:35", false, 0, "E37", 2242064, 1, 1, "史诗·魂戒", 100, new int[]{900071}, 4, true, "", true));

                // hp 525 and md 70, each half of the slot-112 single figures. Dodge text rises
                // from +2% here to +3% at 2342065.
                _items.Add(2242065, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]闪避 Lv2[-]\n效果:闪避率 +2%", false, 0, "E17", 2242065, 1, 1, "史诗·闪避护符", 100, new int[]{900074}, 4, true, "", true));

                // A lone hp of 1050 is the single-stat figure for slot 112 at tier 4. The crit
                // multiplier text goes from +0.15 here to +0.2 at Lv3.
                _items.Add(2242066, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]暴击力 Lv2[-]\n效果:暴击倍数 +0.15", false, 0, "E19", 2242066, 1, 1, "史诗·暗影符", 100, new int[]{900077}, 4, true, "", true));

                // Same lone hp 1050 as 2242066. The effect text spans two lines through a second
                // \n, each bonus 1.5% here and 2% at Lv3 (2342067).
                _items.Add(2242067, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]气力 Lv2[-]\n效果:生命 +1.5%\n攻击 +1.5%", false, 0, "E31", 2242067, 1, 1, "史诗·极限球", 100, new int[]{900080}, 4, true, "", true));

                // A quarter and three-quarter split: hp 262.5 is 0.25 × 1050 and md 105 is 0.75 ×
                // 140. Regeneration per second rises from 0.2% to 0.3% at Lv3.
                _items.Add(2242068, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(105f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]生命恢复 Lv2[-]\n效果:每秒恢复0.2%生命", false, 0, "E39", 2242068, 1, 1, "史诗·坚韧法球", 100, new int[]{900083}, 4, true, "", true));

                // The opposite weighting to the previous entry: arm 52.5 is 0.75 × 70 and hp 262.5
                // is 0.25 × 1050. Attack speed text is +1 here and +1.5 at Lv3.
                _items.Add(2242069, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(52.5f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]攻速 Lv2[-]\n效果:攻速 +1", false, 0, "E102", 2242069, 1, 1, "史诗·振奋石", 100, new int[]{900086}, 4, true, "", true));

                // Stats equal those of 2242065 (hp 525, md 70). Spell power text +3% here, +4% at
                // 2342070; linked id 900000 + 3 × 30 − 1 = 900089.
                _items.Add(2242070, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]法强 Lv2[-]\n效果:法强 +3%", false, 0, "E106", 2242070, 1, 1, "史诗·法力之球", 100, new int[]{900089}, 4, true, "", true));

                // arm 35 and hp 525, the same half split as 2242064. Two effect lines of 1.5%
                // each, both 2% at Lv3.
                _items.Add(2242071, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]元气 Lv2[-]\n效果:生命 +1.5%\n法强 +1.5%", false, 0, "E107", 2242071, 1, 1, "史诗·元气之球", 100, new int[]{900092}, 4, true, "", true));

                // Thirds again. The effect is a flat +1000 rather than a percentage and becomes
                // +1500 at 2342072.
                _items.Add(2242072, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]生命 Lv2[-]\n效果:生命上限 +1000", false, 0, "E108", 2242072, 1, 1, "史诗·生命之球", 100, new int[]{900095}, 4, true, "", true));

                // Lone hp 1050. Reduction and duration stay at 10% and 10 seconds at Lv3; only the
                // trigger chance (20% to 30%) and cooldown (30 to 25) change.
                _items.Add(2242073, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]屏障 LV2[-]\n效果:伤害减免10%,持续10秒\n触发几率:20%\n冷却时间:30", false, 0, "E47", 2242073, 1, 1, "史诗·长笛", 100, new int[]{900098}, 4, true, "", true));

                // Lone hp 1050. The 2.5-second duration is the same at both levels; Lv3 raises the
                // chance to 30% and lowers the cooldown from 30 to 25.
                _items.Add(2242074, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]无敌 Lv2[-]\n效果:免疫一切伤害,持续2.5秒\n触发几率:20%\n冷却时间:30", false, 0, "E55", 2242074, 1, 1, "史诗·风杖", 100, new int[]{900101}, 4, true, "", true));

                // Same quarter split as 2242068. Cooldown 30 here, 25 at 2342075, with the same
                // single-target text.
                _items.Add(2242075, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(105f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]能量冲击 Lv2[-]\n效果:对单个敌人造成法术伤害\n触发几率:20%\n冷却时间:30", false, 0, "E57", 2242075, 1, 1, "史诗·红杖", 100, new int[]{900104}, 4, true, "", true));

                // Same 0.75 and 0.25 split as 2242069. Cooldown 35 here, 30 at Lv3; the summon
                // count of 2 does not change between levels.
                _items.Add(2242076, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(52.5f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]召狼 Lv2[-]\n效果:召唤2只小狼\n触发几率:20%\n冷却时间:35", false, 0, "E58", 2242076, 1, 1, "史诗·小人书", 100, new int[]{900107}, 4, true, "", true));

                // Thirds. Attack speed +100% for 4 seconds at both levels; the cooldown falls from
                // 25 to 20 at Lv3.
                _items.Add(2242077, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]狂热 Lv2[-]\n效果:攻速增加100%,持续4秒\n触发几率:20%\n冷却时间:25", false, 0, "E83", 2242077, 1, 1, "史诗·疯脸", 100, new int[]{900110}, 4, true, "", true));

                // Lone hp 1050; max health +3% here, +4% at 2342078. This is the last slot-112
                // tier-4 Lv2 entry, so the next key switches its slot digit to 3.
                _items.Add(2242078, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]生命 Lv2[-]\n效果:生命上限 +3%", false, 0, "E71", 2242078, 1, 1, "史诗·振魂玫瑰", 100, new int[]{900113}, 4, true, "", true));

                // First slot-113 entry (key digit 3). Its thirds are the same 23.1, 346.5 and 46.2
                // as slot 112, so these figures alone do not show which slot an entry belongs to;
                // the slot code argument does.
                _items.Add(2243079, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]护盾 Lv2[-]\n效果:伤害减免20%,持续5秒\n触发几率:20%\n冷却时间:30", false, 0, "E46", 2243079, 1, 1, "史诗·玄铁盾牌", 100, new int[]{900116}, 4, true, "", true));

                // A lone md of 140, the slot-113 single-stat figure. Armor text +1.5% here, +2% at
                // 2343080.
                _items.Add(2243080, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]护甲 Lv2[-]\n效果:护甲 +1.5%", false, 0, "E10", 2243080, 1, 1, "史诗·板甲", 100, new int[]{900119}, 4, true, "", true));

                // arm 35 plus md 70, halves of 70 and 140. The armor reduction grows from 100 to
                // 150 at Lv3 while the 3-second duration stays.
                _items.Add(2243081, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]孤注一掷 Lv2[-]\n效果:降低100点护甲,持续3秒\n触发几率:20%\n冷却时间:30", false, 0, "E50", 2243081, 1, 1, "史诗·勇气勋章", 100, new int[]{900122}, 4, true, "", true));

                // hp 525 and md 70. Movement speed is a flat +8 here and +12 at 2343082, with no
                // trigger or cooldown lines in the text.
                _items.Add(2243082, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]移速 Lv2[-]\n效果:移速 +8", false, 0, "E51", 2243082, 1, 1, "史诗·古之耐歌", 100, new int[]{900125}, 4, true, "", true));

                // Lone md 140. Cooldown 20 here, 15 at Lv3; the effect line carries no number at
                // either level.
                _items.Add(2243083, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]反伤 Lv2[-]\n效果:反弹伤害\n触发几率:20%\n冷却时间:20", false, 0, "E70", 2243083, 1, 1, "史诗·反伤甲", 100, new int[]{900128}, 4, true, "", true));

                // A lone arm of 70, the single-arm figure for slot 113. Slow 40% for 4 seconds at
                // both levels, cooldown 25 then 20.
                _items.Add(2243084, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]残废 Lv2[-]\n效果:减速40%,持续4秒\n触发几率:20%\n冷却时间:25", false, 0, "E78", 2243084, 1, 1, "史诗·散华", 100, new int[]{900131}, 4, true, "", true));

                // Thirds. Lifesteal text +4.5% here, +5.5% at 2343085; icon E79 is shared by both.
                _items.Add(2243085, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]吸血 Lv2[-]\n效果:吸血 +4.5%", false, 0, "E79", 2243085, 1, 1, "史诗·支配", 100, new int[]{900134}, 4, true, "", true));

                // hp 525 and md 70. Attack speed +1.5 here, +2 at Lv3; icon E111 is shared with
                // 2343086.
                _items.Add(2243086, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]攻速 Lv2[-]\n效果:攻速 +1.5", false, 0, "E111", 2243086, 1, 1, "史诗·点金手", 100, new int[]{900137}, 4, true, "", true));

                // The effect line repeats the skill name and level, so the Lv text appears twice
                // in this string; in the Lv3 entry 2343087 both occurrences read Lv3.
                _items.Add(2243087, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]吸血光环 Lv2[-]\n效果:吸血光环 Lv2", false, 0, "E114", 2243087, 1, 1, "史诗·祭品", 100, new int[]{900140}, 4, true, "", true));

                // arm 35 and md 70. The cooldown of 40 here is the longest in this method; Lv3
                // lowers it to 35 and keeps the 5% heal.
                _items.Add(2243088, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]活力 Lv2[-]\n效果:全体恢复5%生命\n触发几率:20%\n冷却时间:40", false, 0, "E43", 2243088, 1, 1, "史诗·梅肯", 100, new int[]{900143}, 4, true, "", true));

                // Lone md 140. The 100-point reduction is the same at Lv3; only the chance and the
                // cooldown (30 to 25) change.
                _items.Add(2243089, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]纷争 Lv2[-]\n效果:降低100点法防\n触发几率:20%\n冷却时间:30", false, 0, "E61", 2243089, 1, 1, "史诗·纷争", 100, new int[]{900146}, 4, true, "", true));

                // hp 525 and md 70. Slow 30% for 4 seconds, cooldown 25 here and 20 at 2343090.
                _items.Add(2243090, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]致残 Lv2[-]\n效果:减速30%,持续4秒\n触发几率:20%\n冷却时间:25", false, 0, "E62", 2243090, 1, 1, "史诗·阿托斯", 100, new int[]{900149}, 4, true, "", true));

                // Thirds. The 3000-point absorb stays the same at Lv3; the cooldown goes from 30
                // to 25.
                _items.Add(2243091, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]无光盾 Lv2[-]\n效果:吸收3000点伤害\n触发几率:20%\n冷却时间:30", false, 0, "E69", 2243091, 1, 1, "史诗·冲锋盾", 100, new int[]{900152}, 4, true, "", true));

                // Lone arm 70; magic defence +3% here, +4% at Lv3. Last slot-113 tier-4 Lv2 entry.
                _items.Add(2243092, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]法防 Lv2[-]\n效果:法防 +3%", false, 0, "E72", 2243092, 1, 1, "史诗·魔抗头巾", 100, new int[]{900155}, 4, true, "", true));

                // First slot-114 entry (key digit 4). Every slot-114 entry pairs one other stat
                // with speed: 7 at tier 4, 10 at tier 5.
                _items.Add(2244093, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(52.5f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]攻击 Lv2[-]\n效果:攻击 +1.5%", false, 0, "E33", 2244093, 1, 1, "史诗·相位鞋", 100, new int[]{900158}, 4, true, "", true));

                // arm 35 with speed 7; max health +3% here, +4.5% at 2344094.
                _items.Add(2244094, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]生命 Lv2[-]\n效果:生命上限 +3%", false, 0, "E34", 2244094, 1, 1, "史诗·力量假腿", 100, new int[]{900161}, 4, true, "", true));

                // hp 525 with speed 7; attack speed +1.5 here, +2 at Lv3.
                _items.Add(2244095, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]攻速 Lv2[-]\n效果:攻速 +1.5", false, 0, "E35", 2244095, 1, 1, "史诗·敏捷假腿", 100, new int[]{900164}, 4, true, "", true));

                // md 70 with speed 7; spell power +1.5% here, +2.5% at 2344096.
                _items.Add(2244096, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]法强 Lv2[-]\n效果:法强 +1.5%", false, 0, "E36", 2244096, 1, 1, "史诗·智力假腿", 100, new int[]{900167}, 4, true, "", true));

                // Same stats as 2244096; magic defence +2% here, +2.5% at Lv3. Last tier-4 Lv2
                // entry, linked id 900000 + 3 × 57 − 1 = 900170.
                _items.Add(2244097, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]法防 Lv2[-]\n效果:法防 +2%", false, 0, "E44", 2244097, 1, 1, "史诗·秘法鞋", 100, new int[]{900170}, 4, true, "", true));

                // First tier-5 entry: the key's third digit becomes 5, the tier argument becomes 5
                // and the colour tag becomes DAB756, and every entry of a tier in this method uses
                // the same tag. att 100 and hp 1000 are halves of 200 and 2000; linked id 900000 +
                // 3 × 58 − 1 = 900173.
                _items.Add(2251098, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(100f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(1000f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]移速 Lv2[-]\n效果:移速 +4%", false, 0, "E73", 2251098, 1, 1, "史诗·分身斧", 100, new int[]{900173}, 5, true, "", true));

                // att 100 and ma 100. Movement +10% for 4 seconds at both levels; cooldown 25
                // here, 20 at 2351099.
                _items.Add(2251099, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(100f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]奔袭 Lv2[-]\n效果:移速增加10%,持续4秒\n触发几率:20%\n冷却时间:25", false, 0, "E74", 2251099, 1, 1, "史诗·双刀", 100, new int[]{900176}, 5, true, "", true));

                // Lone ma 200, the tier-5 slot-111 single figure. Its effect text is one line with
                // no chance or cooldown, identical at Lv3 apart from the level.
                _items.Add(2251100, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(200f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]腐蚀攻击 Lv2[-]\n效果:腐蚀攻击", false, 0, "E81", 2251100, 1, 1, "史诗·暗灭", 100, new int[]{900179}, 5, true, "", true));

                // Lone att 200; crit multiplier +0.4 here, +0.6 at Lv3.
                _items.Add(2251101, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(200f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]暴击力 Lv2[-]\n效果:暴击倍数 +0.4", false, 0, "E87", 2251101, 1, 1, "史诗·金箍棒", 100, new int[]{900182}, 5, true, "", true));

                // Tier-5 thirds: 66 = 0.33 × 200 for att and ma, and 660 = 0.33 × 2000 for hp.
                // Cooldown 30 here, 25 at Lv3.
                _items.Add(2251102, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(66f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(660f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(66f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]物免 Lv2[-]\n效果:免疫物理伤害,持续5秒\n触发几率:20%\n冷却时间:30", false, 0, "E97", 2251102, 1, 1, "史诗·虚灵", 100, new int[]{900185}, 5, true, "", true));

                // hp 1000 and ma 100; max health +4% here, +6% at 2351103.
                _items.Add(2251103, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1000f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]生命 Lv2[-]\n效果:生命上限 +4%", false, 0, "E59", 2251103, 1, 1, "史诗·蓝杖", 100, new int[]{900188}, 5, true, "", true));

                // Tier-5 slot-112 thirds: arm 33, hp 495 and md 66 are 0.33 of 100, 1500 and 200.
                // Silence lasts 5.5 seconds at both levels.
                _items.Add(2252104, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(33f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(495f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(66f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]灵魂燃烧 Lv2[-]\n效果:使敌人沉默,持续5.5秒\n触发几率:20%\n冷却时间:30", false, 0, "E54", 2252104, 1, 1, "史诗·紫苑", 100, new int[]{900191}, 5, true, "", true));

                // arm 50 and hp 750, halves of 100 and 1500; max health +5% here, +7% at Lv3.
                _items.Add(2252105, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(50f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(750f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]生命 Lv2[-]\n效果:生命上限 +5%", false, 0, "E64", 2252105, 1, 1, "史诗·龙心", 100, new int[]{900194}, 5, true, "", true));

                // hp 750 and md 100; magic damage reduction 4% here, 6% at 2352106.
                _items.Add(2252106, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(750f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]法术减免 Lv2[-]\n效果:法术伤害减免4%", false, 0, "E68", 2252106, 1, 1, "史诗·林肯", 100, new int[]{900197}, 5, true, "", true));

                // Lone hp 1500. The damage-per-second figure is 300 here and 400 at Lv3, with no
                // trigger lines at either level.
                _items.Add(2252107, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1500f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]献祭 Lv2[-]\n效果:每秒对周围敌人造成300伤害", false, 0, "E88", 2252107, 1, 1, "史诗·光耀", 100, new int[]{900200}, 5, true, "", true));

                // Lone hp 1500 again; spell power +4% here, +6% at Lv3.
                _items.Add(2252108, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1500f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]法强 Lv2[-]\n效果:法强 +4%", false, 0, "E67", 2252108, 1, 1, "史诗·血晶石", 100, new int[]{900203}, 5, true, "", true));

                // Tier-5 quarter split: hp 375 = 0.25 × 1500 and md 150 = 0.75 × 200. Cooldown 20
                // here, 15 at Lv3.
                _items.Add(2252109, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(375f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(150f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]霜冻攻击 Lv2[-]\n效果:减速40%,持续7秒\n触发几率:20%\n冷却时间:20", false, 0, "E77", 2252109, 1, 1, "史诗·冰眼", 100, new int[]{900206}, 5, true, "", true));

                // Its icon code N1025 is the only one in this method not starting with E, and the
                // Lv3 entry 2353110 uses the same code. Reduction 25% for 10 seconds, cooldown 25
                // here and 20 at Lv3.
                _items.Add(2253110, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(50f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(750f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[DAB756]屏障 LV2[-]\n效果:伤害减免25%,持续10秒\n触发几率:20%\n冷却时间:25", false, 0, "N1025", 2253110, 1, 1, "史诗·红甲", 100, new int[]{900209}, 5, true, "", true));

                // arm 50 and md 100, halves for tier-5 slot 113; the Lv3 entry 2353111 keeps these
                // stats and icon E63.
                _items.Add(2253111, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(50f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[DAB756]荒芜光环 Lv2[-]\n效果:降低目标5%护甲", false, 0, "E63", 2253111, 1, 1, "史诗·强袭", 100, new int[]{900212}, 5, true, "", true));

                // Lone md 200; the attack speed reduction is 4 here and 6 at Lv3.
                _items.Add(2253112, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(200f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[DAB756]霜冷光环 Lv2[-]\n效果:降低4点攻速", false, 0, "E66", 2253112, 1, 1, "史诗·冰甲", 100, new int[]{900215}, 5, true, "", true));

                // Tier-5 slot 114: att 75 with speed 10. Movement +15% here, +20% at 2354113. Last
                // tier-5 Lv2 entry.
                _items.Add(2254113, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(75f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(10f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[DAB756]移速 Lv2[-]\n效果:移速 +15%", false, 0, "E32", 2254113, 1, 1, "史诗·飞鞋", 100, new int[]{900218}, 5, true, "", true));

                // First tier-6 entry: key digit 6, tier argument 6, colour tag F03C3C. att 140 and
                // hp 1400 are halves of 280 and 2800.
                _items.Add(2261114, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(1400f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]变羊 Lv2[-]\n效果:将目标变成羊,持续4秒\n触发几率:20%\n冷却时间:25", false, 0, "E53", 2261114, 1, 1, "史诗·羊刀", 100, new int[]{900221}, 6, true, "", true));

                // att 140 and ma 140. Cooldown 15 here, and 10 at Lv3, the shortest cooldown in
                // this method.
                _items.Add(2261115, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]闪电链 Lv2[-]\n效果:释放闪电链攻击敌人\n触发几率:20%\n冷却时间:15", false, 0, "E76", 2261115, 1, 1, "史诗·大电锤", 100, new int[]{900224}, 6, true, "", true));

                // Lone ma 280, the tier-6 single-stat figure; attack +30% for 5 seconds, cooldown
                // 25 here then 20.
                _items.Add(2261116, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(280f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]神力 Lv2[-]\n效果:攻击力增加30%,持续5秒\n触发几率:20%\n冷却时间:25", false, 0, "E86", 2261116, 1, 1, "史诗·神剑", 100, new int[]{900227}, 6, true, "", true));

                // Lone att 280; stun 4.5 seconds at both levels, cooldown 25 here then 20.
                _items.Add(2261117, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(280f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]重击 Lv2[-]\n效果:使目标眩晕,持续4.5秒\n触发几率:20%\n冷却时间:25", false, 0, "E93", 2261117, 1, 1, "史诗·深渊之刃", 100, new int[]{900230}, 6, true, "", true));

                // Tier-6 thirds: 92.4 = 0.33 × 280 and 924 = 0.33 × 2800. Spell power +3.5% here,
                // +5% at Lv3.
                _items.Add(2261118, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(92.4f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(924f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(92.4f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]法强 Lv2[-]\n效果:法强 +3.5%", false, 0, "E60", 2261118, 1, 1, "史诗·刷新珠", 100, new int[]{900233}, 6, true, "", true));

                // hp 1400 and ma 140; lifesteal +10% here, +14% at 2361119.
                _items.Add(2261119, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1400f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]吸血 Lv2[-]\n效果:吸血 +10%", false, 0, "E75", 2261119, 1, 1, "史诗·撒旦", 100, new int[]{900236}, 6, true, "", true));

                // att 140 and hp 1400; dodge +6% here, +9% at Lv3.
                _items.Add(2261120, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(1400f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]闪避 Lv2[-]\n效果:闪避率 +6%", false, 0, "E89", 2261120, 1, 1, "史诗·蝴蝶", 100, new int[]{900239}, 6, true, "", true));

                // Last Lv2 entry; index 121 gives linked id 900000 + 3 × 81 − 1 = 900242. Crit
                // chance +4% here, +6% at 2361121.
                _items.Add(2261121, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]致命一击 Lv2[-]\n效果:暴击率 +4%", false, 0, "E90", 2261121, 1, 1, "史诗·大炮", 100, new int[]{900242}, 6, true, "", true));

                // Lv3 entries start here, with 3 as the key's second digit. Index 047 gives linked
                // id 900000 + 3 × 7 = 900021. Indices 047 to 058 have no Lv2 entry in this method.
                _items.Add(2341047, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]攻速 Lv3[-]\n效果:攻速 +4", false, 0, "E98", 2341047, 1, 1, "史诗·魔王刀锋", 100, new int[]{900021}, 4, true, "", true));

                // Lone att 140, linked id 900000 + 3 × 8 = 900024. Every Lv3 entry with trigger
                // lines in this method uses a 30% chance, where every such Lv2 entry uses 20%.
                _items.Add(2341048, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]法强 Lv3[-]\n效果:法强 +4%", false, 0, "E38", 2341048, 1, 1, "史诗·空明禅杖", 100, new int[]{900024}, 4, true, "", true));

                // Same thirds as 2241061; trigger chance 30%, cooldown 30, 3-second duration.
                _items.Add(2341049, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(46.2f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(462f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]魔免 Lv3[-]\n效果:免疫法术伤害，持续3秒\n触发几率:30%\n冷却时间:30", false, 0, "E65", 2341049, 1, 1, "史诗·黑黄", 100, new int[]{900027}, 4, true, "", true));

                // hp 700 and ma 70; the chain lightning cooldown is 25 here, against 10 for the
                // tier-6 Lv3 chain lightning at 2361115.
                _items.Add(2341050, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(700f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]闪电链 Lv3[-]\n效果:释放闪电链攻击敌人\n触发几率:30%\n冷却时间:25", false, 0, "E80", 2341050, 1, 1, "史诗·小电锤", 100, new int[]{900030}, 4, true, "", true));

                // att 70 and hp 700; movement +30% for 3 seconds, cooldown 25.
                _items.Add(2341051, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(700f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]急速 Lv3[-]\n效果:移速增加30%,持续3秒\n触发几率:30%\n冷却时间:25", false, 0, "E82", 2341051, 1, 1, "史诗·夜叉", 100, new int[]{900033}, 4, true, "", true));

                // att 70 and ma 70; slow 30% for 3 seconds, cooldown 25.
                _items.Add(2341052, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]净化 Lv3[-]\n效果:使目标减速30%,持续3秒\n触发几率:30%\n冷却时间:25", false, 0, "E84", 2341052, 1, 1, "史诗·散失", 100, new int[]{900036}, 4, true, "", true));

                // Lone ma 140; disarm for 4 seconds, cooldown 25.
                _items.Add(2341053, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]缴械 Lv3[-]\n效果:使目标缴械,持续4秒\n触发几率:30%\n冷却时间:25", false, 0, "E85", 2341053, 1, 1, "史诗·天堂", 100, new int[]{900039}, 4, true, "", true));

                // Lone att 140; stun 3 seconds here, against 4.5 seconds at the tier-6 entries
                // with the same skill name.
                _items.Add(2341054, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]重击 Lv3[-]\n效果:使目标眩晕,持续3秒\n触发几率:30%\n冷却时间:25", false, 0, "E91", 2341054, 1, 1, "史诗·碎骨锤", 100, new int[]{900042}, 4, true, "", true));

                // Thirds; the two effect lines give crit chance +3% and crit multiplier +0.1.
                _items.Add(2341055, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(46.2f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(462f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]剑舞 Lv3[-]\n效果:暴击率 +3%\n暴击倍数 +0.1", false, 0, "E94", 2341055, 1, 1, "史诗·水晶剑", 100, new int[]{900045}, 4, true, "", true));

                // hp 700 and ma 70; max health +4%, linked id 900000 + 3 × 16 = 900048.
                _items.Add(2341056, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(700f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]生命 Lv3[-]\n效果:生命上限 +4%", false, 0, "E95", 2341056, 1, 1, "史诗·鬼手", 100, new int[]{900048}, 4, true, "", true));

                // att 70 and hp 700; 10 seconds of stealth, cooldown 15, the shortest among tier-4
                // entries here.
                _items.Add(2341057, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(700f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]乘风步 Lv3[-]\n效果:隐身10秒,破隐一击必暴\n触发几率:30%\n冷却时间:15", false, 0, "E96", 2341057, 1, 1, "史诗·隐刀", 100, new int[]{900051}, 4, true, "", true));

                // att 70 and ma 70; dodge +4%. Last index without a Lv2 entry here; the next key,
                // 2341059, pairs with 2241059.
                _items.Add(2341058, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]闪避 Lv3[-]\n效果:闪避率 +4%", false, 0, "E99", 2341058, 1, 1, "史诗·角鹰弓", 100, new int[]{900054}, 4, true, "", true));

                // Lv3 partner of 2241059 with the same stats, slot, icon E100, name and tier;
                // linked id 900057 is one above the Lv2 entry's 900056. Max health +5% against +4%
                // at Lv2.
                _items.Add(2341059, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]生命 Lv3[-]\n效果:生命上限 +5%", false, 0, "E100", 2341059, 1, 1, "史诗·掠夺之斧", 100, new int[]{900057}, 4, true, "", true));

                // Partner of 2241060 with lone att 140; attack +3% against +2%, linked id 900000 +
                // 3 × 20 = 900060.
                _items.Add(2341060, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]攻击 Lv3[-]\n效果:攻击 +3%", false, 0, "E101", 2341060, 1, 1, "史诗·远古遗物", 100, new int[]{900060}, 4, true, "", true));

                // Partner of 2241061 with the same thirds; spell power +3% against +2%, linked id
                // 900063.
                _items.Add(2341061, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(46.2f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(462f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]法强 Lv3[-]\n效果:法强 +3%", false, 0, "E105", 2341061, 1, 1, "史诗·水晶法杖", 100, new int[]{900063}, 4, true, "", true));

                // Partner of 2241062; attack +3% against +2%, linked id 900066.
                _items.Add(2341062, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(700f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[d17ce5]攻击 Lv3[-]\n效果:攻击 +3%", false, 0, "E92", 2341062, 1, 1, "史诗·狂战斧", 100, new int[]{900066}, 4, true, "", true));

                // Partner of 2242063; lifesteal +4% against +3%, linked id 900000 + 3 × 23 =
                // 900069.
                _items.Add(2342063, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]吸血 Lv3[-]\n效果:吸血 +4%", false, 0, "E12", 2342063, 1, 1, "史诗·吸血面具", 100, new int[]{900069}, 4, true, "", true));

                // Partner of 2242064; cooldown 30 against 35 and chance 30% against 20%, while the
                // 5% heal stays.
                _items.Add(2342064, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]治疗 Lv3[-]\n效果:恢复5%生命\n触发几率:30%\n冷却时间:30", false, 0, "E37", 2342064, 1, 1, "史诗·魂戒", 100, new int[]{900072}, 4, true, "", true));

                // Partner of 2242065; dodge +3% against +2%.
                _items.Add(2342065, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]闪避 Lv3[-]\n效果:闪避率 +3%", false, 0, "E17", 2342065, 1, 1, "史诗·闪避护符", 100, new int[]{900075}, 4, true, "", true));

                // Partner of 2242066; crit multiplier +0.2 against +0.15, lone hp 1050 unchanged.
                _items.Add(2342066, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]暴击力 Lv3[-]\n效果:暴击倍数 +0.2", false, 0, "E19", 2342066, 1, 1, "史诗·暗影符", 100, new int[]{900078}, 4, true, "", true));

                _items.Add(2342067, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]气力 Lv3[-]\n效果:生命 +2%\n攻击 +2%", false, 0, "E31", 2342067, 1, 1, "史诗·极限球", 100, new int[]{900081}, 4, true, "", true));

                // Partner of 2242068; 0.3% per second against 0.2%, same quarter split.
                _items.Add(2342068, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(105f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]生命恢复 Lv3[-]\n效果:每秒恢复0.3%生命", false, 0, "E39", 2342068, 1, 1, "史诗·坚韧法球", 100, new int[]{900084}, 4, true, "", true));

                // Partner of 2242069; attack speed +1.5 against +1.
                _items.Add(2342069, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(52.5f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]攻速 Lv3[-]\n效果:攻速 +1.5", false, 0, "E102", 2342069, 1, 1, "史诗·振奋石", 100, new int[]{900087}, 4, true, "", true));

                // Partner of 2242070; spell power +4% against +3%, linked id 900090.
                _items.Add(2342070, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]法强 Lv3[-]\n效果:法强 +4%", false, 0, "E106", 2342070, 1, 1, "史诗·法力之球", 100, new int[]{900090}, 4, true, "", true));

                _items.Add(2342071, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]元气 Lv3[-]\n效果:生命 +2%\n法强 +2%", false, 0, "E107", 2342071, 1, 1, "史诗·元气之球", 100, new int[]{900093}, 4, true, "", true));

                // Partner of 2242072; flat +1500 against +1000, still not a percentage.
                _items.Add(2342072, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]生命 Lv3[-]\n效果:生命上限 +1500", false, 0, "E108", 2342072, 1, 1, "史诗·生命之球", 100, new int[]{900096}, 4, true, "", true));

                // Partner of 2242073; cooldown 25 against 30, with reduction and duration
                // unchanged.
                _items.Add(2342073, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]屏障 LV3[-]\n效果:伤害减免10%,持续10秒\n触发几率:30%\n冷却时间:25", false, 0, "E47", 2342073, 1, 1, "史诗·长笛", 100, new int[]{900099}, 4, true, "", true));

                // Partner of 2242074; cooldown 25 against 30, with the 2.5-second duration
                // unchanged.
                _items.Add(2342074, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]无敌 Lv3[-]\n效果:免疫一切伤害,持续2.5秒\n触发几率:30%\n冷却时间:25", false, 0, "E55", 2342074, 1, 1, "史诗·风杖", 100, new int[]{900102}, 4, true, "", true));

                // Partner of 2242075; cooldown 25 against 30.
                _items.Add(2342075, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(105f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]能量冲击 Lv3[-]\n效果:对单个敌人造成法术伤害\n触发几率:30%\n冷却时间:25", false, 0, "E57", 2342075, 1, 1, "史诗·红杖", 100, new int[]{900105}, 4, true, "", true));

                // Partner of 2242076; cooldown 30 against 35, still 2 summons.
                _items.Add(2342076, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(52.5f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(262.5f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]召狼 Lv3[-]\n效果:召唤2只小狼\n触发几率:30%\n冷却时间:30", false, 0, "E58", 2342076, 1, 1, "史诗·小人书", 100, new int[]{900108}, 4, true, "", true));

                // Partner of 2242077; cooldown 20 against 25.
                _items.Add(2342077, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]狂热 Lv3[-]\n效果:攻速增加100%,持续4秒\n触发几率:30%\n冷却时间:20", false, 0, "E83", 2342077, 1, 1, "史诗·疯脸", 100, new int[]{900111}, 4, true, "", true));

                // Partner of 2242078; max health +4% against +3%. Last slot-112 tier-4 Lv3 entry.
                _items.Add(2342078, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1050f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[d17ce5]生命 Lv3[-]\n效果:生命上限 +4%", false, 0, "E71", 2342078, 1, 1, "史诗·振魂玫瑰", 100, new int[]{900114}, 4, true, "", true));

                // Partner of 2243079; cooldown 25 against 30, reduction 20% for 5 seconds at both
                // levels.
                _items.Add(2343079, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]护盾 Lv3[-]\n效果:伤害减免20%,持续5秒\n触发几率:30%\n冷却时间:25", false, 0, "E46", 2343079, 1, 1, "史诗·玄铁盾牌", 100, new int[]{900117}, 4, true, "", true));

                // Partner of 2243080; armor +2% against +1.5%.
                _items.Add(2343080, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]护甲 Lv3[-]\n效果:护甲 +2%", false, 0, "E10", 2343080, 1, 1, "史诗·板甲", 100, new int[]{900120}, 4, true, "", true));

                // Partner of 2243081; reduction 150 against 100, cooldown 25 against 30.
                _items.Add(2343081, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]孤注一掷 Lv3[-]\n效果:降低150点护甲,持续3秒\n触发几率:30%\n冷却时间:25", false, 0, "E50", 2343081, 1, 1, "史诗·勇气勋章", 100, new int[]{900123}, 4, true, "", true));

                // Partner of 2243082; movement +12 against +8.
                _items.Add(2343082, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]移速 Lv3[-]\n效果:移速 +12", false, 0, "E51", 2343082, 1, 1, "史诗·古之耐歌", 100, new int[]{900126}, 4, true, "", true));

                // Partner of 2243083; cooldown 15 against 20.
                _items.Add(2343083, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]反伤 Lv3[-]\n效果:反弹伤害\n触发几率:30%\n冷却时间:15", false, 0, "E70", 2343083, 1, 1, "史诗·反伤甲", 100, new int[]{900129}, 4, true, "", true));

                // Partner of 2243084; cooldown 20 against 25.
                _items.Add(2343084, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]残废 Lv3[-]\n效果:减速40%,持续4秒\n触发几率:30%\n冷却时间:20", false, 0, "E78", 2343084, 1, 1, "史诗·散华", 100, new int[]{900132}, 4, true, "", true));

                // Partner of 2243085; lifesteal +5.5% against +4.5%.
                _items.Add(2343085, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]吸血 Lv3[-]\n效果:吸血 +5.5%", false, 0, "E79", 2343085, 1, 1, "史诗·支配", 100, new int[]{900135}, 4, true, "", true));

                // Partner of 2243086; attack speed +2 against +1.5.
                _items.Add(2343086, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]攻速 Lv3[-]\n效果:攻速 +2", false, 0, "E111", 2343086, 1, 1, "史诗·点金手", 100, new int[]{900138}, 4, true, "", true));

                // Partner of 2243087; both Lv occurrences in this string read Lv3.
                _items.Add(2343087, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]吸血光环 Lv3[-]\n效果:吸血光环 Lv3", false, 0, "E114", 2343087, 1, 1, "史诗·祭品", 100, new int[]{900141}, 4, true, "", true));

                // Partner of 2243088; cooldown 35 against 40.
                _items.Add(2343088, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]活力 Lv3[-]\n效果:全体恢复5%生命\n触发几率:30%\n冷却时间:35", false, 0, "E43", 2343088, 1, 1, "史诗·梅肯", 100, new int[]{900144}, 4, true, "", true));

                // Partner of 2243089; cooldown 25 against 30, with the 100-point reduction
                // unchanged.
                _items.Add(2343089, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]纷争 Lv3[-]\n效果:降低100点法防\n触发几率:30%\n冷却时间:25", false, 0, "E61", 2343089, 1, 1, "史诗·纷争", 100, new int[]{900147}, 4, true, "", true));

                // Partner of 2243090; cooldown 20 against 25.
                _items.Add(2343090, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]致残 Lv3[-]\n效果:减速30%,持续4秒\n触发几率:30%\n冷却时间:20", false, 0, "E62", 2343090, 1, 1, "史诗·阿托斯", 100, new int[]{900150}, 4, true, "", true));

                // Partner of 2243091; cooldown 25 against 30, with the 3000-point absorb
                // unchanged.
                _items.Add(2343091, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(23.1f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(346.5f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(46.2f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]无光盾 Lv3[-]\n效果:吸收3000点伤害\n触发几率:30%\n冷却时间:25", false, 0, "E69", 2343091, 1, 1, "史诗·冲锋盾", 100, new int[]{900153}, 4, true, "", true));

                // Partner of 2243092; magic defence +4% against +3%.
                _items.Add(2343092, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(70f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[d17ce5]法防 Lv3[-]\n效果:法防 +4%", false, 0, "E72", 2343092, 1, 1, "史诗·魔抗头巾", 100, new int[]{900156}, 4, true, "", true));

                // Partner of 2244093 with speed 7 unchanged; attack +2% against +1.5%.
                _items.Add(2344093, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(52.5f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]攻击 Lv3[-]\n效果:攻击 +2%", false, 0, "E33", 2344093, 1, 1, "史诗·相位鞋", 100, new int[]{900159}, 4, true, "", true));

                // Partner of 2244094; max health +4.5% against +3%.
                _items.Add(2344094, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(35f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]生命 Lv3[-]\n效果:生命上限 +4.5%", false, 0, "E34", 2344094, 1, 1, "史诗·力量假腿", 100, new int[]{900162}, 4, true, "", true));

                // Partner of 2244095; attack speed +2 against +1.5.
                _items.Add(2344095, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(525f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]攻速 Lv3[-]\n效果:攻速 +2", false, 0, "E35", 2344095, 1, 1, "史诗·敏捷假腿", 100, new int[]{900165}, 4, true, "", true));

                // Partner of 2244096; spell power +2.5% against +1.5%.
                _items.Add(2344096, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]法强 Lv3[-]\n效果:法强 +2.5%", false, 0, "E36", 2344096, 1, 1, "史诗·智力假腿", 100, new int[]{900168}, 4, true, "", true));

                // Partner of 2244097; magic defence +2.5% against +2%. Last tier-4 entry, linked
                // id 900171.
                _items.Add(2344097, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(70f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(7f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[d17ce5]法防 Lv3[-]\n效果:法防 +2.5%", false, 0, "E44", 2344097, 1, 1, "史诗·秘法鞋", 100, new int[]{900171}, 4, true, "", true));

                // Partner of 2251098; movement +6% against +4%, linked id 900000 + 3 × 58 =
                // 900174.
                _items.Add(2351098, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(100f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(1000f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]移速 Lv3[-]\n效果:移速 +6%", false, 0, "E73", 2351098, 1, 1, "史诗·分身斧", 100, new int[]{900174}, 5, true, "", true));

                // Partner of 2251099; cooldown 20 against 25.
                _items.Add(2351099, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(100f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]奔袭 Lv3[-]\n效果:移速增加10%,持续4秒\n触发几率:30%\n冷却时间:20", false, 0, "E74", 2351099, 1, 1, "史诗·双刀", 100, new int[]{900177}, 5, true, "", true));

                // Partner of 2251100; the description matches the Lv2 one apart from the level
                // text.
                _items.Add(2351100, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(200f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]腐蚀攻击 Lv3[-]\n效果:腐蚀攻击", false, 0, "E81", 2351100, 1, 1, "史诗·暗灭", 100, new int[]{900180}, 5, true, "", true));

                // Partner of 2251101; crit multiplier +0.6 against +0.4.
                _items.Add(2351101, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(200f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]暴击力 Lv3[-]\n效果:暴击倍数 +0.6", false, 0, "E87", 2351101, 1, 1, "史诗·金箍棒", 100, new int[]{900183}, 5, true, "", true));

                // Partner of 2251102; cooldown 25 against 30.
                _items.Add(2351102, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(66f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(660f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(66f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]物免 Lv3[-]\n效果:免疫物理伤害,持续5秒\n触发几率:30%\n冷却时间:25", false, 0, "E97", 2351102, 1, 1, "史诗·虚灵", 100, new int[]{900186}, 5, true, "", true));

                // Partner of 2251103; max health +6% against +4%.
                _items.Add(2351103, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1000f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[DAB756]生命 Lv3[-]\n效果:生命上限 +6%", false, 0, "E59", 2351103, 1, 1, "史诗·蓝杖", 100, new int[]{900189}, 5, true, "", true));

                // Partner of 2252104; cooldown 25 against 30, with the 5.5-second silence
                // unchanged.
                _items.Add(2352104, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(33f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(495f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(66f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]灵魂燃烧 Lv3[-]\n效果:使敌人沉默,持续5.5秒\n触发几率:30%\n冷却时间:25", false, 0, "E54", 2352104, 1, 1, "史诗·紫苑", 100, new int[]{900192}, 5, true, "", true));

                // Partner of 2252105; max health +7% against +5%.
                _items.Add(2352105, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(50f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(750f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]生命 Lv3[-]\n效果:生命上限 +7%", false, 0, "E64", 2352105, 1, 1, "史诗·龙心", 100, new int[]{900195}, 5, true, "", true));

                // Partner of 2252106; magic damage reduction 6% against 4%.
                _items.Add(2352106, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(750f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]法术减免 Lv3[-]\n效果:法术伤害减免6%", false, 0, "E68", 2352106, 1, 1, "史诗·林肯", 100, new int[]{900198}, 5, true, "", true));

                // Partner of 2252107; 400 damage per second against 300.
                _items.Add(2352107, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1500f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]献祭 Lv3[-]\n效果:每秒对周围敌人造成400伤害", false, 0, "E88", 2352107, 1, 1, "史诗·光耀", 100, new int[]{900201}, 5, true, "", true));

                // Partner of 2252108; spell power +6% against +4%.
                _items.Add(2352108, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1500f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]法强 Lv3[-]\n效果:法强 +6%", false, 0, "E67", 2352108, 1, 1, "史诗·血晶石", 100, new int[]{900204}, 5, true, "", true));

                // Partner of 2252109; cooldown 15 against 20.
                _items.Add(2352109, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(375f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(150f, 0f, 0f, 0f, 0)}
                }, 112, "技能:[DAB756]霜冻攻击 Lv3[-]\n效果:减速40%,持续7秒\n触发几率:30%\n冷却时间:15", false, 0, "E77", 2352109, 1, 1, "史诗·冰眼", 100, new int[]{900207}, 5, true, "", true));

                // Partner of 2253110 with the same N1025 icon; cooldown 20 against 25.
                _items.Add(2353110, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(50f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(750f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[DAB756]屏障 LV3[-]\n效果:伤害减免25%,持续10秒\n触发几率:30%\n冷却时间:20", false, 0, "N1025", 2353110, 1, 1, "史诗·红甲", 100, new int[]{900210}, 5, true, "", true));

                // Same arm 50 and md 100 as 2253111; the effect is attack speed +3.
                _items.Add(2353111, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"arm", new BuffVO(50f, 0f, 0f, 0f, 0)}, 
{"md", new BuffVO(100f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[DAB756]狂热光环 Lv3[-]\n效果:攻速 +3", false, 0, "E63", 2353111, 1, 1, "史诗·强袭", 100, new int[]{900213}, 5, true, "", true));

                // Partner of 2253112; attack speed reduction 6 against 4.
                _items.Add(2353112, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"md", new BuffVO(200f, 0f, 0f, 0f, 0)}
                }, 113, "技能:[DAB756]霜冷光环 Lv3[-]\n效果:降低6点攻速", false, 0, "E66", 2353112, 1, 1, "史诗·冰甲", 100, new int[]{900216}, 5, true, "", true));

                // Partner of 2254113; movement +20% against +15%, speed 10 unchanged.
                _items.Add(2354113, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(75f, 0f, 0f, 0f, 0)}, 
{"speed", new BuffVO(10f, 0f, 0f, 0f, 0)}
                }, 114, "技能:[DAB756]移速 Lv3[-]\n效果:移速 +20%", false, 0, "E32", 2354113, 1, 1, "史诗·飞鞋", 100, new int[]{900219}, 5, true, "", true));

                // Partner of 2261114; cooldown 20 against 25.
                _items.Add(2361114, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(1400f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]变羊 Lv3[-]\n效果:将目标变成羊,持续4秒\n触发几率:30%\n冷却时间:20", false, 0, "E53", 2361114, 1, 1, "史诗·羊刀", 100, new int[]{900222}, 6, true, "", true));

                // Partner of 2261115; cooldown 10 against 15.
                _items.Add(2361115, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]闪电链 Lv3[-]\n效果:释放闪电链攻击敌人\n触发几率:30%\n冷却时间:10", false, 0, "E76", 2361115, 1, 1, "史诗·大电锤", 100, new int[]{900225}, 6, true, "", true));

                // Partner of 2261116; cooldown 20 against 25.
                _items.Add(2361116, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"ma", new BuffVO(280f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]神力 Lv3[-]\n效果:攻击力增加30%,持续5秒\n触发几率:30%\n冷却时间:20", false, 0, "E86", 2361116, 1, 1, "史诗·神剑", 100, new int[]{900228}, 6, true, "", true));

                // Partner of 2261117; cooldown 20 against 25, stun still 4.5 seconds.
                _items.Add(2361117, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(280f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]重击 Lv3[-]\n效果:使目标眩晕,持续4.5秒\n触发几率:30%\n冷却时间:20", false, 0, "E93", 2361117, 1, 1, "史诗·深渊之刃", 100, new int[]{900231}, 6, true, "", true));

                // Partner of 2261118; spell power +5% against +3.5%.
                _items.Add(2361118, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(92.4f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(924f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(92.4f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]法强 Lv3[-]\n效果:法强 +5%", false, 0, "E60", 2361118, 1, 1, "史诗·刷新珠", 100, new int[]{900234}, 6, true, "", true));

                // Partner of 2261119; lifesteal +14% against +10%.
                _items.Add(2361119, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"hp", new BuffVO(1400f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]吸血 Lv3[-]\n效果:吸血 +14%", false, 0, "E75", 2361119, 1, 1, "史诗·撒旦", 100, new int[]{900237}, 6, true, "", true));

                // Partner of 2261120; dodge +9% against +6%.
                _items.Add(2361120, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"hp", new BuffVO(1400f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]闪避 Lv3[-]\n效果:闪避率 +9%", false, 0, "E89", 2361120, 1, 1, "史诗·蝴蝶", 100, new int[]{900240}, 6, true, "", true));

                // Final entry; linked id 900000 + 3 × 81 = 900243 is the largest in this method,
                // and crit chance is +6% against +4%.
                _items.Add(2361121, new _unit_of_items(new System.Collections.Generic.Dictionary<string, BuffVO>{
                    {"att", new BuffVO(140f, 0f, 0f, 0f, 0)}, 
{"ma", new BuffVO(140f, 0f, 0f, 0f, 0)}
                }, 111, "技能:[F03C3C]致命一击 Lv3[-]\n效果:暴击率 +6%", false, 0, "E90", 2361121, 1, 1, "史诗·大炮", 100, new int[]{900243}, 6, true, "", true));

    }
}
