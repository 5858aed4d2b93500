/*
 * Nine private static builders each replace one static field of the partial class with a new
 * Dictionary<object, times_unit> and fill it with fixed rows. Every builder runs the same steps in
 * the same order. It first reports the table name and row count through GameConfigLogFun when that
 * delegate is set, then allocates the dictionary, then adds keys 1 through N in order and finally
 * a key of -1. In every row the third constructor argument repeats the row's key, so the -1 row
 * carries -1 there too. Because keys are typed as object, each int key is boxed, and a lookup
 * finds a row only when it is given a boxed int of equal value; a long or short holding the same
 * number is not equal to it.
 */
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Builds the 21-row energy table from keys 1 to 20 plus -1, with 120 as the first argument on
    /// every row. The second argument changes every three keys: 50 for keys 1–3, 100 for 4–6, 200
    /// for 7–9 and 350 for 10–12. From key 13 onward it stays at 600, and the -1 row also has 600.
    /// </summary>
    private static void init_times_energy()
    {
            // The null check lets the table be built with no logger attached. The count in the
            // message is a literal, so it must be edited by hand whenever rows are added or
            // removed: here 20 numbered rows plus -1 make 21.
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_energy	mount : 21");
		// The capacity of 25 only reserves room above the 21 rows and does not limit the size.
		// Assigning a new dictionary means a second call discards the old table instead of
		// re-adding its keys, which Add would reject with ArgumentException.
		_times_energy = new Dictionary<object, times_unit>(25);
        
        // Each Add boxes its int key. A repeated key anywhere in this list would throw
        // ArgumentException partway through, and the field, already assigned above, would be left
        // holding a partly filled table.
        _times_energy.Add(1,new times_unit(120,50,1));
        _times_energy.Add(2,new times_unit(120,50,2));
        _times_energy.Add(3,new times_unit(120,50,3));
        _times_energy.Add(4,new times_unit(120,100,4));
        _times_energy.Add(5,new times_unit(120,100,5));
        _times_energy.Add(6,new times_unit(120,100,6));
        _times_energy.Add(7,new times_unit(120,200,7));
        _times_energy.Add(8,new times_unit(120,200,8));
        _times_energy.Add(9,new times_unit(120,200,9));
        _times_energy.Add(10,new times_unit(120,350,10));
        _times_energy.Add(11,new times_unit(120,350,11));
        _times_energy.Add(12,new times_unit(120,350,12));
        // The second argument stops rising at key 13: keys 13 through 20 all hold 600.
        _times_energy.Add(13,new times_unit(120,600,13));
        _times_energy.Add(14,new times_unit(120,600,14));
        _times_energy.Add(15,new times_unit(120,600,15));
        _times_energy.Add(16,new times_unit(120,600,16));
        _times_energy.Add(17,new times_unit(120,600,17));
        _times_energy.Add(18,new times_unit(120,600,18));
        _times_energy.Add(19,new times_unit(120,600,19));
        _times_energy.Add(20,new times_unit(120,600,20));
        // The -1 row copies row 20's first two arguments (120 and 600) and differs only in its
        // third argument, which matches its key.
        _times_energy.Add(-1,new times_unit(120,600,-1));
    }
    
    /// <summary>
    /// Builds a two-row table with a single numbered row. Unlike the energy and gold tables, the -1
    /// row here does not repeat the last numbered row: its second argument is 500, while key 1 has
    /// 350. Both rows have 1 as the first argument.
    /// </summary>
    private static void init_times_expedition()
    {
            // The logged count of 2 counts the numbered row and the -1 row.
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_expedition	mount : 2");
		// The capacity exactly equals the two rows added below.
		_times_expedition = new Dictionary<object, times_unit>(2);
        
        // Only key 1 has its own row. Any other count has no numbered entry here, so the -1 row is
        // the only other row.
        _times_expedition.Add(1,new times_unit(1,350,1));
        _times_expedition.Add(-1,new times_unit(1,500,-1));
    }
    
    /// <summary>
    /// Builds the largest table: 301 numbered rows plus -1, which gives the 302 in the log message.
    /// The first argument starts at 20000 and rises by 2000 per key to 42000 at key 12, then jumps
    /// by 3000 to 45000 at key 13 and stays there. The second argument runs 10, 10, 10, 20, 20, 40,
    /// 40, 60, 60, 80, 80, 100 for keys 1–12, then 120 from key 13 onward.
    /// </summary>
    private static void init_times_gold()
    {
            // The literal 302 must match the Add calls below: keys 1 through 301 plus the -1 row.
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_gold	mount : 302");
		// The capacity of 362 only reserves room for the 302 rows, so adding rows up to that
		// number causes no resize.
		_times_gold = new Dictionary<object, times_unit>(362);
        
        // Worked example of the first argument: key 5 gives 20000 + 4 × 2000 = 28000, matching the
        // row below, and its second argument is 20.
        _times_gold.Add(1,new times_unit(20000,10,1));
        _times_gold.Add(2,new times_unit(22000,10,2));
        _times_gold.Add(3,new times_unit(24000,10,3));
        // The second argument doubles from 10 to 20 here and then goes up by 20 every two keys: 40
        // at keys 6–7, 60 at 8–9 and 80 at 10–11.
        _times_gold.Add(4,new times_unit(26000,20,4));
        _times_gold.Add(5,new times_unit(28000,20,5));
        _times_gold.Add(6,new times_unit(30000,40,6));
        _times_gold.Add(7,new times_unit(32000,40,7));
        _times_gold.Add(8,new times_unit(34000,60,8));
        _times_gold.Add(9,new times_unit(36000,60,9));
        _times_gold.Add(10,new times_unit(38000,80,10));
        _times_gold.Add(11,new times_unit(40000,80,11));
        // Key 12 is the last row where the first argument follows the 2000 step; 20000 + 11 × 2000
        // = 42000.
        _times_gold.Add(12,new times_unit(42000,100,12));
        // From key 13 the first two arguments stop changing. Every row from here to 301, and the
        // -1 row, holds 45000 and 120 and differs only in the third argument, so rows 13–301 give
        // the same first two values as the -1 row.
        _times_gold.Add(13,new times_unit(45000,120,13));
        _times_gold.Add(14,new times_unit(45000,120,14));
        _times_gold.Add(15,new times_unit(45000,120,15));
        _times_gold.Add(16,new times_unit(45000,120,16));
        _times_gold.Add(17,new times_unit(45000,120,17));
        _times_gold.Add(18,new times_unit(45000,120,18));
        _times_gold.Add(19,new times_unit(45000,120,19));
        _times_gold.Add(20,new times_unit(45000,120,20));
        _times_gold.Add(21,new times_unit(45000,120,21));
        _times_gold.Add(22,new times_unit(45000,120,22));
        _times_gold.Add(23,new times_unit(45000,120,23));
        _times_gold.Add(24,new times_unit(45000,120,24));
        _times_gold.Add(25,new times_unit(45000,120,25));
        _times_gold.Add(26,new times_unit(45000,120,26));
        _times_gold.Add(27,new times_unit(45000,120,27));
        _times_gold.Add(28,new times_unit(45000,120,28));
        _times_gold.Add(29,new times_unit(45000,120,29));
        _times_gold.Add(30,new times_unit(45000,120,30));
        _times_gold.Add(31,new times_unit(45000,120,31));
        _times_gold.Add(32,new times_unit(45000,120,32));
        _times_gold.Add(33,new times_unit(45000,120,33));
        _times_gold.Add(34,new times_unit(45000,120,34));
        _times_gold.Add(35,new times_unit(45000,120,35));
        _times_gold.Add(36,new times_unit(45000,120,36));
        _times_gold.Add(37,new times_unit(45000,120,37));
        _times_gold.Add(38,new times_unit(45000,120,38));
        _times_gold.Add(39,new times_unit(45000,120,39));
        _times_gold.Add(40,new times_unit(45000,120,40));
        _times_gold.Add(41,new times_unit(45000,120,41));
        _times_gold.Add(42,new times_unit(45000,120,42));
        _times_gold.Add(43,new times_unit(45000,120,43));
        _times_gold.Add(44,new times_unit(45000,120,44));
        _times_gold.Add(45,new times_unit(45000,120,45));
        _times_gold.Add(46,new times_unit(45000,120,46));
        _times_gold.Add(47,new times_unit(45000,120,47));
        _times_gold.Add(48,new times_unit(45000,120,48));
        _times_gold.Add(49,new times_unit(45000,120,49));
        _times_gold.Add(50,new times_unit(45000,120,50));
        _times_gold.Add(51,new times_unit(45000,120,51));
        _times_gold.Add(52,new times_unit(45000,120,52));
        _times_gold.Add(53,new times_unit(45000,120,53));
        _times_gold.Add(54,new times_unit(45000,120,54));
        _times_gold.Add(55,new times_unit(45000,120,55));
        _times_gold.Add(56,new times_unit(45000,120,56));
        _times_gold.Add(57,new times_unit(45000,120,57));
        _times_gold.Add(58,new times_unit(45000,120,58));
        _times_gold.Add(59,new times_unit(45000,120,59));
        _times_gold.Add(60,new times_unit(45000,120,60));
        _times_gold.Add(61,new times_unit(45000,120,61));
        _times_gold.Add(62,new times_unit(45000,120,62));
        _times_gold.Add(63,new times_unit(45000,120,63));
        _times_gold.Add(64,new times_unit(45000,120,64));
        _times_gold.Add(65,new times_unit(45000,120,65));
        _times_gold.Add(66,new times_unit(45000,120,66));
        _times_gold.Add(67,new times_unit(45000,120,67));
        _times_gold.Add(68,new times_unit(45000,120,68));
        _times_gold.Add(69,new times_unit(45000,120,69));
        _times_gold.Add(70,new times_unit(45000,120,70));
        _times_gold.Add(71,new times_unit(45000,120,71));
        _times_gold.Add(72,new times_unit(45000,120,72));
        _times_gold.Add(73,new times_unit(45000,120,73));
        _times_gold.Add(74,new times_unit(45000,120,74));
        _times_gold.Add(75,new times_unit(45000,120,75));
        _times_gold.Add(76,new times_unit(45000,120,76));
        _times_gold.Add(77,new times_unit(45000,120,77));
        _times_gold.Add(78,new times_unit(45000,120,78));
        _times_gold.Add(79,new times_unit(45000,120,79));
        _times_gold.Add(80,new times_unit(45000,120,80));
        _times_gold.Add(81,new times_unit(45000,120,81));
        _times_gold.Add(82,new times_unit(45000,120,82));
        _times_gold.Add(83,new times_unit(45000,120,83));
        _times_gold.Add(84,new times_unit(45000,120,84));
        _times_gold.Add(85,new times_unit(45000,120,85));
        _times_gold.Add(86,new times_unit(45000,120,86));
        _times_gold.Add(87,new times_unit(45000,120,87));
        _times_gold.Add(88,new times_unit(45000,120,88));
        _times_gold.Add(89,new times_unit(45000,120,89));
        _times_gold.Add(90,new times_unit(45000,120,90));
        _times_gold.Add(91,new times_unit(45000,120,91));
        _times_gold.Add(92,new times_unit(45000,120,92));
        _times_gold.Add(93,new times_unit(45000,120,93));
        _times_gold.Add(94,new times_unit(45000,120,94));
        _times_gold.Add(95,new times_unit(45000,120,95));
        _times_gold.Add(96,new times_unit(45000,120,96));
        _times_gold.Add(97,new times_unit(45000,120,97));
        _times_gold.Add(98,new times_unit(45000,120,98));
        _times_gold.Add(99,new times_unit(45000,120,99));
        // The plateau goes on unchanged; key 100 is 45000 and 120 like every key from 13.
        _times_gold.Add(100,new times_unit(45000,120,100));
        _times_gold.Add(101,new times_unit(45000,120,101));
        _times_gold.Add(102,new times_unit(45000,120,102));
        _times_gold.Add(103,new times_unit(45000,120,103));
        _times_gold.Add(104,new times_unit(45000,120,104));
        _times_gold.Add(105,new times_unit(45000,120,105));
        _times_gold.Add(106,new times_unit(45000,120,106));
        _times_gold.Add(107,new times_unit(45000,120,107));
        _times_gold.Add(108,new times_unit(45000,120,108));
        _times_gold.Add(109,new times_unit(45000,120,109));
        _times_gold.Add(110,new times_unit(45000,120,110));
        _times_gold.Add(111,new times_unit(45000,120,111));
        _times_gold.Add(112,new times_unit(45000,120,112));
        _times_gold.Add(113,new times_unit(45000,120,113));
        _times_gold.Add(114,new times_unit(45000,120,114));
        _times_gold.Add(115,new times_unit(45000,120,115));
        _times_gold.Add(116,new times_unit(45000,120,116));
        _times_gold.Add(117,new times_unit(45000,120,117));
        _times_gold.Add(118,new times_unit(45000,120,118));
        _times_gold.Add(119,new times_unit(45000,120,119));
        _times_gold.Add(120,new times_unit(45000,120,120));
        _times_gold.Add(121,new times_unit(45000,120,121));
        _times_gold.Add(122,new times_unit(45000,120,122));
        _times_gold.Add(123,new times_unit(45000,120,123));
        _times_gold.Add(124,new times_unit(45000,120,124));
        _times_gold.Add(125,new times_unit(45000,120,125));
        _times_gold.Add(126,new times_unit(45000,120,126));
        _times_gold.Add(127,new times_unit(45000,120,127));
        _times_gold.Add(128,new times_unit(45000,120,128));
        _times_gold.Add(129,new times_unit(45000,120,129));
        _times_gold.Add(130,new times_unit(45000,120,130));
        _times_gold.Add(131,new times_unit(45000,120,131));
        _times_gold.Add(132,new times_unit(45000,120,132));
        _times_gold.Add(133,new times_unit(45000,120,133));
        _times_gold.Add(134,new times_unit(45000,120,134));
        _times_gold.Add(135,new times_unit(45000,120,135));
        _times_gold.Add(136,new times_unit(45000,120,136));
        _times_gold.Add(137,new times_unit(45000,120,137));
        _times_gold.Add(138,new times_unit(45000,120,138));
        _times_gold.Add(139,new times_unit(45000,120,139));
        _times_gold.Add(140,new times_unit(45000,120,140));
        _times_gold.Add(141,new times_unit(45000,120,141));
        _times_gold.Add(142,new times_unit(45000,120,142));
        _times_gold.Add(143,new times_unit(45000,120,143));
        _times_gold.Add(144,new times_unit(45000,120,144));
        _times_gold.Add(145,new times_unit(45000,120,145));
        _times_gold.Add(146,new times_unit(45000,120,146));
        _times_gold.Add(147,new times_unit(45000,120,147));
        _times_gold.Add(148,new times_unit(45000,120,148));
        _times_gold.Add(149,new times_unit(45000,120,149));
        _times_gold.Add(150,new times_unit(45000,120,150));
        _times_gold.Add(151,new times_unit(45000,120,151));
        _times_gold.Add(152,new times_unit(45000,120,152));
        _times_gold.Add(153,new times_unit(45000,120,153));
        _times_gold.Add(154,new times_unit(45000,120,154));
        _times_gold.Add(155,new times_unit(45000,120,155));
        _times_gold.Add(156,new times_unit(45000,120,156));
        _times_gold.Add(157,new times_unit(45000,120,157));
        _times_gold.Add(158,new times_unit(45000,120,158));
        _times_gold.Add(159,new times_unit(45000,120,159));
        _times_gold.Add(160,new times_unit(45000,120,160));
        _times_gold.Add(161,new times_unit(45000,120,161));
        _times_gold.Add(162,new times_unit(45000,120,162));
        _times_gold.Add(163,new times_unit(45000,120,163));
        _times_gold.Add(164,new times_unit(45000,120,164));
        _times_gold.Add(165,new times_unit(45000,120,165));
        _times_gold.Add(166,new times_unit(45000,120,166));
        _times_gold.Add(167,new times_unit(45000,120,167));
        _times_gold.Add(168,new times_unit(45000,120,168));
        _times_gold.Add(169,new times_unit(45000,120,169));
        _times_gold.Add(170,new times_unit(45000,120,170));
        _times_gold.Add(171,new times_unit(45000,120,171));
        _times_gold.Add(172,new times_unit(45000,120,172));
        _times_gold.Add(173,new times_unit(45000,120,173));
        _times_gold.Add(174,new times_unit(45000,120,174));
        _times_gold.Add(175,new times_unit(45000,120,175));
        _times_gold.Add(176,new times_unit(45000,120,176));
        _times_gold.Add(177,new times_unit(45000,120,177));
        _times_gold.Add(178,new times_unit(45000,120,178));
        _times_gold.Add(179,new times_unit(45000,120,179));
        _times_gold.Add(180,new times_unit(45000,120,180));
        _times_gold.Add(181,new times_unit(45000,120,181));
        _times_gold.Add(182,new times_unit(45000,120,182));
        _times_gold.Add(183,new times_unit(45000,120,183));
        _times_gold.Add(184,new times_unit(45000,120,184));
        _times_gold.Add(185,new times_unit(45000,120,185));
        _times_gold.Add(186,new times_unit(45000,120,186));
        _times_gold.Add(187,new times_unit(45000,120,187));
        _times_gold.Add(188,new times_unit(45000,120,188));
        _times_gold.Add(189,new times_unit(45000,120,189));
        _times_gold.Add(190,new times_unit(45000,120,190));
        _times_gold.Add(191,new times_unit(45000,120,191));
        _times_gold.Add(192,new times_unit(45000,120,192));
        _times_gold.Add(193,new times_unit(45000,120,193));
        _times_gold.Add(194,new times_unit(45000,120,194));
        _times_gold.Add(195,new times_unit(45000,120,195));
        _times_gold.Add(196,new times_unit(45000,120,196));
        _times_gold.Add(197,new times_unit(45000,120,197));
        _times_gold.Add(198,new times_unit(45000,120,198));
        _times_gold.Add(199,new times_unit(45000,120,199));
        _times_gold.Add(200,new times_unit(45000,120,200));
        _times_gold.Add(201,new times_unit(45000,120,201));
        _times_gold.Add(202,new times_unit(45000,120,202));
        _times_gold.Add(203,new times_unit(45000,120,203));
        _times_gold.Add(204,new times_unit(45000,120,204));
        _times_gold.Add(205,new times_unit(45000,120,205));
        _times_gold.Add(206,new times_unit(45000,120,206));
        _times_gold.Add(207,new times_unit(45000,120,207));
        _times_gold.Add(208,new times_unit(45000,120,208));
        _times_gold.Add(209,new times_unit(45000,120,209));
        _times_gold.Add(210,new times_unit(45000,120,210));
        _times_gold.Add(211,new times_unit(45000,120,211));
        _times_gold.Add(212,new times_unit(45000,120,212));
        _times_gold.Add(213,new times_unit(45000,120,213));
        _times_gold.Add(214,new times_unit(45000,120,214));
        _times_gold.Add(215,new times_unit(45000,120,215));
        _times_gold.Add(216,new times_unit(45000,120,216));
        _times_gold.Add(217,new times_unit(45000,120,217));
        _times_gold.Add(218,new times_unit(45000,120,218));
        _times_gold.Add(219,new times_unit(45000,120,219));
        _times_gold.Add(220,new times_unit(45000,120,220));
        _times_gold.Add(221,new times_unit(45000,120,221));
        _times_gold.Add(222,new times_unit(45000,120,222));
        _times_gold.Add(223,new times_unit(45000,120,223));
        _times_gold.Add(224,new times_unit(45000,120,224));
        _times_gold.Add(225,new times_unit(45000,120,225));
        _times_gold.Add(226,new times_unit(45000,120,226));
        _times_gold.Add(227,new times_unit(45000,120,227));
        _times_gold.Add(228,new times_unit(45000,120,228));
        _times_gold.Add(229,new times_unit(45000,120,229));
        _times_gold.Add(230,new times_unit(45000,120,230));
        _times_gold.Add(231,new times_unit(45000,120,231));
        _times_gold.Add(232,new times_unit(45000,120,232));
        _times_gold.Add(233,new times_unit(45000,120,233));
        _times_gold.Add(234,new times_unit(45000,120,234));
        _times_gold.Add(235,new times_unit(45000,120,235));
        _times_gold.Add(236,new times_unit(45000,120,236));
        _times_gold.Add(237,new times_unit(45000,120,237));
        _times_gold.Add(238,new times_unit(45000,120,238));
        _times_gold.Add(239,new times_unit(45000,120,239));
        _times_gold.Add(240,new times_unit(45000,120,240));
        _times_gold.Add(241,new times_unit(45000,120,241));
        _times_gold.Add(242,new times_unit(45000,120,242));
        _times_gold.Add(243,new times_unit(45000,120,243));
        _times_gold.Add(244,new times_unit(45000,120,244));
        _times_gold.Add(245,new times_unit(45000,120,245));
        _times_gold.Add(246,new times_unit(45000,120,246));
        _times_gold.Add(247,new times_unit(45000,120,247));
        _times_gold.Add(248,new times_unit(45000,120,248));
        _times_gold.Add(249,new times_unit(45000,120,249));
        _times_gold.Add(250,new times_unit(45000,120,250));
        _times_gold.Add(251,new times_unit(45000,120,251));
        _times_gold.Add(252,new times_unit(45000,120,252));
        _times_gold.Add(253,new times_unit(45000,120,253));
        _times_gold.Add(254,new times_unit(45000,120,254));
        _times_gold.Add(255,new times_unit(45000,120,255));
        _times_gold.Add(256,new times_unit(45000,120,256));
        _times_gold.Add(257,new times_unit(45000,120,257));
        _times_gold.Add(258,new times_unit(45000,120,258));
        _times_gold.Add(259,new times_unit(45000,120,259));
        _times_gold.Add(260,new times_unit(45000,120,260));
        _times_gold.Add(261,new times_unit(45000,120,261));
        _times_gold.Add(262,new times_unit(45000,120,262));
        _times_gold.Add(263,new times_unit(45000,120,263));
        _times_gold.Add(264,new times_unit(45000,120,264));
        _times_gold.Add(265,new times_unit(45000,120,265));
        _times_gold.Add(266,new times_unit(45000,120,266));
        _times_gold.Add(267,new times_unit(45000,120,267));
        _times_gold.Add(268,new times_unit(45000,120,268));
        _times_gold.Add(269,new times_unit(45000,120,269));
        _times_gold.Add(270,new times_unit(45000,120,270));
        _times_gold.Add(271,new times_unit(45000,120,271));
        _times_gold.Add(272,new times_unit(45000,120,272));
        _times_gold.Add(273,new times_unit(45000,120,273));
        _times_gold.Add(274,new times_unit(45000,120,274));
        _times_gold.Add(275,new times_unit(45000,120,275));
        _times_gold.Add(276,new times_unit(45000,120,276));
        _times_gold.Add(277,new times_unit(45000,120,277));
        _times_gold.Add(278,new times_unit(45000,120,278));
        _times_gold.Add(279,new times_unit(45000,120,279));
        _times_gold.Add(280,new times_unit(45000,120,280));
        _times_gold.Add(281,new times_unit(45000,120,281));
        _times_gold.Add(282,new times_unit(45000,120,282));
        _times_gold.Add(283,new times_unit(45000,120,283));
        _times_gold.Add(284,new times_unit(45000,120,284));
        _times_gold.Add(285,new times_unit(45000,120,285));
        _times_gold.Add(286,new times_unit(45000,120,286));
        _times_gold.Add(287,new times_unit(45000,120,287));
        _times_gold.Add(288,new times_unit(45000,120,288));
        _times_gold.Add(289,new times_unit(45000,120,289));
        _times_gold.Add(290,new times_unit(45000,120,290));
        _times_gold.Add(291,new times_unit(45000,120,291));
        _times_gold.Add(292,new times_unit(45000,120,292));
        _times_gold.Add(293,new times_unit(45000,120,293));
        _times_gold.Add(294,new times_unit(45000,120,294));
        _times_gold.Add(295,new times_unit(45000,120,295));
        _times_gold.Add(296,new times_unit(45000,120,296));
        _times_gold.Add(297,new times_unit(45000,120,297));
        _times_gold.Add(298,new times_unit(45000,120,298));
        _times_gold.Add(299,new times_unit(45000,120,299));
        // Row 300 still repeats the plateau values; only the third argument changes.
        _times_gold.Add(300,new times_unit(45000,120,300));
        _times_gold.Add(301,new times_unit(45000,120,301));
        // The -1 row matches row 301's 45000 and 120.
        _times_gold.Add(-1,new times_unit(45000,120,-1));
    }
    
    /// <summary>
    /// Builds the 21-row offline pvp table, with 3 as the first argument on every row. The second
    /// argument goes 50, 100, 150 for keys 1–3. After that it rises by 50 every three keys: 150
    /// through key 5, 200 for 6–8, 250 for 9–11 and 300 for 12–14. From key 15 through 20 it is
    /// 350, and the -1 row also has 350.
    /// </summary>
    private static void init_times_offline_pvp()
    {
            // The log count of 21 counts keys 1–20 plus -1, the same shape as the energy table.
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_offline_pvp	mount : 21");
		// The capacity of 25 is headroom over 21 rows; it has no effect on lookups.
		_times_offline_pvp = new Dictionary<object, times_unit>(25);
        
        _times_offline_pvp.Add(1,new times_unit(3,50,1));
        _times_offline_pvp.Add(2,new times_unit(3,100,2));
        _times_offline_pvp.Add(3,new times_unit(3,150,3));
        // Keys 3, 4 and 5 share 150, because the first three keys step by 50 each and then the
        // three-key bands begin.
        _times_offline_pvp.Add(4,new times_unit(3,150,4));
        _times_offline_pvp.Add(5,new times_unit(3,150,5));
        _times_offline_pvp.Add(6,new times_unit(3,200,6));
        _times_offline_pvp.Add(7,new times_unit(3,200,7));
        _times_offline_pvp.Add(8,new times_unit(3,200,8));
        // Example: key 10 falls in the 9–11 band, so its second argument is 250, the same as keys
        // 9 and 11.
        _times_offline_pvp.Add(9,new times_unit(3,250,9));
        _times_offline_pvp.Add(10,new times_unit(3,250,10));
        _times_offline_pvp.Add(11,new times_unit(3,250,11));
        _times_offline_pvp.Add(12,new times_unit(3,300,12));
        _times_offline_pvp.Add(13,new times_unit(3,300,13));
        _times_offline_pvp.Add(14,new times_unit(3,300,14));
        // From key 15 the second argument levels off at 350 and stays there through key 20.
        _times_offline_pvp.Add(15,new times_unit(3,350,15));
        _times_offline_pvp.Add(16,new times_unit(3,350,16));
        _times_offline_pvp.Add(17,new times_unit(3,350,17));
        _times_offline_pvp.Add(18,new times_unit(3,350,18));
        _times_offline_pvp.Add(19,new times_unit(3,350,19));
        _times_offline_pvp.Add(20,new times_unit(3,350,20));
        // The -1 row repeats row 20's values 3 and 350.
        _times_offline_pvp.Add(-1,new times_unit(3,350,-1));
    }
    
    /// <summary>
    /// Builds a two-row table whose numbered row and -1 row have equal first and second arguments
    /// (1 and 50). Only the third argument, which follows the key, tells them apart.
    /// </summary>
    private static void init_times_offline_rob_protect()
    {
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_offline_rob_protect	mount : 2");
		// The capacity of 2 exactly matches the two rows added below.
		_times_offline_rob_protect = new Dictionary<object, times_unit>(2);
        
        _times_offline_rob_protect.Add(1,new times_unit(1,50,1));
        _times_offline_rob_protect.Add(-1,new times_unit(1,50,-1));
    }
    
    /// <summary>
    /// Builds the first of four shop tables. This method and the next three fill exactly the same
    /// rows into separate dictionaries, so editing the rows of one leaves the other three
    /// unchanged. The first argument is always 1. The second doubles from 50 to 400 over keys 1–4,
    /// then rises by 200 per key to 1600 at key 10.
    /// </summary>
    private static void init_times_shop_gongxun()
    {
            // The count of 11 is ten numbered rows plus -1.
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_shop_gongxun	mount : 11");
		// The capacity of 13 leaves slight room above the 11 rows.
		_times_shop_gongxun = new Dictionary<object, times_unit>(13);
        
        _times_shop_gongxun.Add(1,new times_unit(1,50,1));
        _times_shop_gongxun.Add(2,new times_unit(1,100,2));
        _times_shop_gongxun.Add(3,new times_unit(1,200,3));
        // Doubling ends here at 400; from key 5 the step is a flat 200, so key 7 gives 400 + 3 ×
        // 200 = 1000.
        _times_shop_gongxun.Add(4,new times_unit(1,400,4));
        _times_shop_gongxun.Add(5,new times_unit(1,600,5));
        _times_shop_gongxun.Add(6,new times_unit(1,800,6));
        _times_shop_gongxun.Add(7,new times_unit(1,1000,7));
        _times_shop_gongxun.Add(8,new times_unit(1,1200,8));
        _times_shop_gongxun.Add(9,new times_unit(1,1400,9));
        _times_shop_gongxun.Add(10,new times_unit(1,1600,10));
        // Unlike the energy, gold and pvp tables, the -1 row does not repeat the last numbered
        // row. It continues the 200 step once more past key 10: 1600 + 200 = 1800.
        _times_shop_gongxun.Add(-1,new times_unit(1,1800,-1));
    }
    
    /// <summary>
    /// Fills the guild shop table with the same eleven rows as the gongxun table: first argument 1,
    /// second argument 50, 100, 200, 400, then +200 per key up to 1600, and 1800 on the -1 row.
    /// </summary>
    private static void init_times_shop_guild()
    {
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_shop_guild	mount : 11");
		// A separate dictionary instance, so this table's rows are independent of the other shop
		// tables' dictionaries.
		_times_shop_guild = new Dictionary<object, times_unit>(13);
        
        _times_shop_guild.Add(1,new times_unit(1,50,1));
        _times_shop_guild.Add(2,new times_unit(1,100,2));
        _times_shop_guild.Add(3,new times_unit(1,200,3));
        _times_shop_guild.Add(4,new times_unit(1,400,4));
        _times_shop_guild.Add(5,new times_unit(1,600,5));
        _times_shop_guild.Add(6,new times_unit(1,800,6));
        _times_shop_guild.Add(7,new times_unit(1,1000,7));
        _times_shop_guild.Add(8,new times_unit(1,1200,8));
        _times_shop_guild.Add(9,new times_unit(1,1400,9));
        _times_shop_guild.Add(10,new times_unit(1,1600,10));
        // As in the other shop tables, the -1 row is 1800, one 200 step past key 10.
        _times_shop_guild.Add(-1,new times_unit(1,1800,-1));
    }
    
    /// <summary>
    /// Fills the shengwang shop table with the same rows as the gongxun and guild tables. Key 6,
    /// for example, gives 400 + 200 = 800.
    /// </summary>
    private static void init_times_shop_shengwang()
    {
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_shop_shengwang	mount : 11");
		// Each shop table gets its own dictionary sized 13 for 11 rows.
		_times_shop_shengwang = new Dictionary<object, times_unit>(13);
        
        _times_shop_shengwang.Add(1,new times_unit(1,50,1));
        _times_shop_shengwang.Add(2,new times_unit(1,100,2));
        _times_shop_shengwang.Add(3,new times_unit(1,200,3));
        _times_shop_shengwang.Add(4,new times_unit(1,400,4));
        _times_shop_shengwang.Add(5,new times_unit(1,600,5));
        _times_shop_shengwang.Add(6,new times_unit(1,800,6));
        _times_shop_shengwang.Add(7,new times_unit(1,1000,7));
        _times_shop_shengwang.Add(8,new times_unit(1,1200,8));
        _times_shop_shengwang.Add(9,new times_unit(1,1400,9));
        _times_shop_shengwang.Add(10,new times_unit(1,1600,10));
        // The -1 row's 1800 continues the 200 step past key 10.
        _times_shop_shengwang.Add(-1,new times_unit(1,1800,-1));
    }
    
    /// <summary>
    /// Fills the shenmi shop table, the last of the four identical shop tables, with first argument
    /// 1 and the same second-argument curve from 50 up to 1600, plus 1800 on the -1 row.
    /// </summary>
    private static void init_times_shop_shenmi()
    {
            if (GameConfigLogFun != null)
                GameConfigLogFun("config init : times_shop_shenmi	mount : 11");
		// Reassigning the field here replaces any earlier shenmi table wholesale.
		_times_shop_shenmi = new Dictionary<object, times_unit>(13);
        
        _times_shop_shenmi.Add(1,new times_unit(1,50,1));
        _times_shop_shenmi.Add(2,new times_unit(1,100,2));
        _times_shop_shenmi.Add(3,new times_unit(1,200,3));
        _times_shop_shenmi.Add(4,new times_unit(1,400,4));
        _times_shop_shenmi.Add(5,new times_unit(1,600,5));
        _times_shop_shenmi.Add(6,new times_unit(1,800,6));
        _times_shop_shenmi.Add(7,new times_unit(1,1000,7));
        _times_shop_shenmi.Add(8,new times_unit(1,1200,8));
        _times_shop_shenmi.Add(9,new times_unit(1,1400,9));
        _times_shop_shenmi.Add(10,new times_unit(1,1600,10));
        // The -1 row is added last here as in every builder. Its position in the Add order does
        // not matter for a Dictionary, but its key must stay unique.
        _times_shop_shenmi.Add(-1,new times_unit(1,1800,-1));
    }
}
