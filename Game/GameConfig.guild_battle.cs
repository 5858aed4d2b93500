/*
 * Builds a static table of twenty guild battle tiers, keyed by the integers 90001 to 90020, each
 * value a _unit_of_guild_battle record. init_guild_battle logs one line through GameConfigLogFun
 * when a logger is set, replaces _guild_battle with a new dictionary, and then adds every row in
 * key order. _unit_of_guild_battle has no logic: its constructor copies each argument into a
 * public field of the same name. Most figures climb by a fixed step from one tier to the next,
 * while the start positions and six reward entries are the same on every row. In every reward
 * item, the gold amount is exactly twenty times the guild_honor amount.
 */
using System.Collections.Generic;
using System.Security;

// unit of guild_battle
public class _unit_of_guild_battle
{
	/// <summary>
	/// Rises by 500 per tier, from 3000 at 90001 to 12500 at 90020, so tier n holds 2500 + 500 × n.
	/// For example, tier 7 holds 2500 + 3500 = 6000.
	/// </summary>
	public int slot_expansion_per_day ;
	/// <summary>
	/// An int that grows unevenly. It climbs in steps of 5,000,000 through tier 5, jumps to
	/// 60,000,000 at tier 6, climbs in steps of 10,000,000 to 100,000,000, then by 20,000,000 steps
	/// from 150,000,000, and by 30,000,000 steps from 300,000,000. The top value of 420,000,000
	/// stays well below int.MaxValue (2,147,483,647).
	/// </summary>
	public int open_time_stamp ;
	/// <summary>
	/// Every row holds 100012 plus the tier number, giving 100013 at 90001 through 100032 at 90020.
	/// </summary>
	public int hp ;
	/// <summary>
	/// Equals the tier number in every row: 1 for 90001, up to 20 for 90020.
	/// </summary>
	public int occupy_max ;
	/// <summary>
	/// Tier-scaled reward. Its guild_honor starts at 300 and rises by 50 per tier, so tier n gives
	/// 250 + 50 × n honor and twenty times that in gold.
	/// </summary>
	public RewardEntry ini_win ;
	/// <summary>
	/// Tier-scaled reward that is always 200 honor (4000 gold) above ini_win of the same row. For
	/// example, tier 1 gives 500 honor and 10000 gold.
	/// </summary>
	public RewardEntry ini_fail ;
	/// <summary>
	/// Tier-scaled reward that is always 400 honor above ini_win of the same row, running from 700
	/// at tier 1 to 1650 at tier 20.
	/// </summary>
	public RewardEntry win_per_day ;
	/// <summary>
	/// The largest tier-scaled reward, always 700 honor above ini_win of the same row. It runs from
	/// 1000 honor and 20000 gold at tier 1 to 1950 honor and 39000 gold at tier 20.
	/// </summary>
	public RewardEntry on_pay ;
	/// <summary>
	/// Every row sets this to its own dictionary key (90001 for 90001, and so on), so renumbering a
	/// row's key means changing this argument with it.
	/// </summary>
	public int win_start_position_id ;
	/// <summary>
	/// A three-element float array holding (-40.6, 6, 28.3) in every row. Each row creates its own
	/// array and the constructor keeps that reference, so writing to one unit's elements leaves
	/// other units unchanged.
	/// </summary>
	public float[] win_start_position ;
	/// <summary>
	/// Fixed at 125 in every row. Unlike win_start_position_id, it does not follow the key.
	/// </summary>
	public int fail_start_position_id ;
	/// <summary>
	/// Holds (-31.8, 6, 28.8) in every row. It shares the middle value of 6 with
	/// win_start_position, and differs from it by 8.8 in the first element and 0.5 in the last.
	/// </summary>
	public float[] fail_start_position ;
	/// <summary>
	/// Same in every row: 250 honor and 5000 gold, whatever the tier.
	/// </summary>
	public RewardEntry killer ;
	/// <summary>
	/// Same in every row: 500 honor and 10000 gold. This matches ini_fail of tier 1 but does not
	/// scale with tier.
	/// </summary>
	public RewardEntry ini_player_input ;
	/// <summary>
	/// Same in every row: 200 honor and 4000 gold.
	/// </summary>
	public RewardEntry per_win_count ;
	/// <summary>
	/// Same in every row: 450 honor and 9000 gold. This is higher than per_win_count's 200 honor in
	/// every tier.
	/// </summary>
	public RewardEntry per_fail_count ;
	/// <summary>
	/// Same in every row: 400 honor and 8000 gold.
	/// </summary>
	public RewardEntry normal_quit ;
	/// <summary>
	/// Same in every row: 300 honor and 6000 gold. This equals ini_win of tier 1 only; from tier 2
	/// on, ini_win is larger.
	/// </summary>
	public RewardEntry ini ;
	public int boss_id, boss_level, boss_att, passes;
	public float[] position, monsters_positions;

	
	/// <summary>
	/// Assigns each argument to its matching field, in parameter order, with no checks and no
	/// copying. Null reward entries and arrays of any length are stored as given. The arguments are
	/// positional, and several neighbours share a type (the first four RewardEntry arguments, or
	/// the int/float[] pairs for positions), so swapping two of them in a row still compiles but
	/// puts the values in the wrong fields.
	/// </summary>
	public _unit_of_guild_battle(int i_slot_expansion_per_day, int i_open_time_stamp, int i_hp, int i_occupy_max, RewardEntry i_ini_win, RewardEntry i_ini_fail, RewardEntry i_win_per_day, RewardEntry i_on_pay, int i_win_start_position_id, float[] i_win_start_position, int i_fail_start_position_id, float[] i_fail_start_position, RewardEntry i_killer, RewardEntry i_ini_player_input, RewardEntry i_per_win_count, RewardEntry i_per_fail_count, RewardEntry i_normal_quit, RewardEntry i_ini)
	{
		this.slot_expansion_per_day = i_slot_expansion_per_day;
		this.open_time_stamp = i_open_time_stamp;
		this.hp = i_hp;
		this.occupy_max = i_occupy_max;
		this.ini_win = i_ini_win;
		this.ini_fail = i_ini_fail;
		this.win_per_day = i_win_per_day;
		this.on_pay = i_on_pay;
		this.win_start_position_id = i_win_start_position_id;
		this.win_start_position = i_win_start_position;
		this.fail_start_position_id = i_fail_start_position_id;
		this.fail_start_position = i_fail_start_position;
		this.killer = i_killer;
		this.ini_player_input = i_ini_player_input;
		this.per_win_count = i_per_win_count;
		this.per_fail_count = i_per_fail_count;
		this.normal_quit = i_normal_quit;
		this.ini = i_ini;
		boss_id = i_hp; boss_level = i_occupy_max; boss_att = i_slot_expansion_per_day; passes = i_fail_start_position_id; position = i_win_start_position; monsters_positions = i_fail_start_position;
	}
} // end of _unit_of_guild_battle

public partial class GameConfig
{
	/// <summary>
	/// Reassigns _guild_battle to a new dictionary on every call, so a second call throws away the
	/// previous table instead of failing on duplicate keys. It must run before anything reads
	/// _guild_battle, since this is where the table gets its entries.
	/// </summary>
	static void init_guild_battle()
	{
		// The null check lets initialisation run without a logger attached. The count of 20 in the
		// message is a literal, not computed from the rows, so adding or removing a row means
		// editing it to keep the log accurate.
		if(GameConfigLogFun != null) GameConfigLogFun("config init : guild_battle" + "\tmount : " + 20);
		// The keys are typed as object, so each int key is boxed. A boxed Int32 equals only
		// another boxed Int32 of the same value, so a lookup with a long 90001L or the string
		// "90001" finds nothing; callers must pass an int. The initial capacity of 24 covers the
		// twenty rows, so the dictionary never resizes while filling.
		_guild_battle = new Dictionary<object, _unit_of_guild_battle>(24);
		
		
		// Tier 1 (key 90001) gives 3000, 10000000, 100013 and occupy_max 1. Its tier-scaled
		// rewards are 300/6000, 500/10000, 700/14000 and 1000/20000 honor/gold. Each RewardEntry
		// passes "random_simple", two RewardItems whose middle argument is 0, and a float array
		// {1f, 1f} of the same length as the item array. Dictionary.Add throws ArgumentException
		// if a key is already present, so each key in this list must be unique.
		_guild_battle.Add((90001),new _unit_of_guild_battle(3000, 10000000, 100013, 1, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,700),new RewardItem("gold",0,14000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1000),new RewardItem("gold",0,20000)},new float[2]{1f,1f}), 90001, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 2 shows the step: 3000 becomes 3500, the stamp rises by 5,000,000 to 15000000,
		// occupy_max becomes 2, and each tier-scaled reward gains 50 honor and 1000 gold (350/7000
		// up to 1050/21000).
		_guild_battle.Add((90002),new _unit_of_guild_battle(3500, 15000000, 100014, 2, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,350),new RewardItem("gold",0,7000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,550),new RewardItem("gold",0,11000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,750),new RewardItem("gold",0,15000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1050),new RewardItem("gold",0,21000)},new float[2]{1f,1f}), 90002, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 3 gives 4000, 20000000, 100015 and occupy_max 3. Its rewards are 400, 600, 800 and
		// 1100 honor, with gold at twenty times each.
		_guild_battle.Add((90003),new _unit_of_guild_battle(4000, 20000000, 100015, 3, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,600),new RewardItem("gold",0,12000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,800),new RewardItem("gold",0,16000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1100),new RewardItem("gold",0,22000)},new float[2]{1f,1f}), 90003, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 4 gives 4500, 25000000, 100016 and occupy_max 4. Its tier-scaled honor is 450, 650,
		// 850 and 1150.
		_guild_battle.Add((90004),new _unit_of_guild_battle(4500, 25000000, 100016, 4, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,650),new RewardItem("gold",0,13000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,850),new RewardItem("gold",0,17000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1150),new RewardItem("gold",0,23000)},new float[2]{1f,1f}), 90004, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 5 gives 5000, 30000000, 100017 and occupy_max 5. It is the last tier in the
		// 5,000,000-step run of open_time_stamp.
		_guild_battle.Add((90005),new _unit_of_guild_battle(5000, 30000000, 100017, 5, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,700),new RewardItem("gold",0,14000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,900),new RewardItem("gold",0,18000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1200),new RewardItem("gold",0,24000)},new float[2]{1f,1f}), 90005, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 6 breaks the stamp's earlier pattern: it doubles from 30000000 to 60000000, while
		// slot_expansion_per_day (5500) and the rewards (550 to 1250 honor) keep their usual +500
		// and +50 steps.
		_guild_battle.Add((90006),new _unit_of_guild_battle(5500, 60000000, 100018, 6, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,550),new RewardItem("gold",0,11000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,750),new RewardItem("gold",0,15000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,950),new RewardItem("gold",0,19000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1250),new RewardItem("gold",0,25000)},new float[2]{1f,1f}), 90006, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 7 gives 6000, 70000000, 100019 and occupy_max 7. Its honor is 600, 800, 1000 and
		// 1300, and its gold is 12000, 16000, 20000 and 26000.
		_guild_battle.Add((90007),new _unit_of_guild_battle(6000, 70000000, 100019, 7, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,600),new RewardItem("gold",0,12000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,800),new RewardItem("gold",0,16000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1000),new RewardItem("gold",0,20000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1300),new RewardItem("gold",0,26000)},new float[2]{1f,1f}), 90007, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 8 gives 6500, 80000000, 100020 and occupy_max 8. Its tier-scaled honor is 650, 850,
		// 1050 and 1350.
		_guild_battle.Add((90008),new _unit_of_guild_battle(6500, 80000000, 100020, 8, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,650),new RewardItem("gold",0,13000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,850),new RewardItem("gold",0,17000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1050),new RewardItem("gold",0,21000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1350),new RewardItem("gold",0,27000)},new float[2]{1f,1f}), 90008, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 9 gives 7000, 90000000, 100021 and occupy_max 9. Its tier-scaled honor is 700, 900,
		// 1100 and 1400.
		_guild_battle.Add((90009),new _unit_of_guild_battle(7000, 90000000, 100021, 9, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,700),new RewardItem("gold",0,14000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,900),new RewardItem("gold",0,18000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1100),new RewardItem("gold",0,22000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1400),new RewardItem("gold",0,28000)},new float[2]{1f,1f}), 90009, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 10 gives 7500 and ends the 10,000,000-step run at 100000000. Its occupy_max is 10
		// and its tier-scaled honor is 750, 950, 1150 and 1450.
		_guild_battle.Add((90010),new _unit_of_guild_battle(7500, 100000000, 100022, 10, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,750),new RewardItem("gold",0,15000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,950),new RewardItem("gold",0,19000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1150),new RewardItem("gold",0,23000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1450),new RewardItem("gold",0,29000)},new float[2]{1f,1f}), 90010, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 11 jumps the stamp by 50,000,000 to 150000000, after which it rises in 20,000,000
		// steps. The other values keep their usual steps: 8000, occupy_max 11, and 800 to 1500
		// honor.
		_guild_battle.Add((90011),new _unit_of_guild_battle(8000, 150000000, 100023, 11, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,800),new RewardItem("gold",0,16000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1000),new RewardItem("gold",0,20000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1200),new RewardItem("gold",0,24000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1500),new RewardItem("gold",0,30000)},new float[2]{1f,1f}), 90011, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 12 gives 8500, 170000000, 100024 and occupy_max 12. Its tier-scaled honor is 850,
		// 1050, 1250 and 1550.
		_guild_battle.Add((90012),new _unit_of_guild_battle(8500, 170000000, 100024, 12, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,850),new RewardItem("gold",0,17000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1050),new RewardItem("gold",0,21000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1250),new RewardItem("gold",0,25000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1550),new RewardItem("gold",0,31000)},new float[2]{1f,1f}), 90012, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 13 gives 9000, 190000000, 100025 and occupy_max 13. Its tier-scaled honor is 900,
		// 1100, 1300 and 1600.
		_guild_battle.Add((90013),new _unit_of_guild_battle(9000, 190000000, 100025, 13, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,900),new RewardItem("gold",0,18000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1100),new RewardItem("gold",0,22000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1300),new RewardItem("gold",0,26000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1600),new RewardItem("gold",0,32000)},new float[2]{1f,1f}), 90013, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 14 gives 9500, 210000000, 100026 and occupy_max 14. Its tier-scaled honor is 950,
		// 1150, 1350 and 1650.
		_guild_battle.Add((90014),new _unit_of_guild_battle(9500, 210000000, 100026, 14, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,950),new RewardItem("gold",0,19000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1150),new RewardItem("gold",0,23000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1350),new RewardItem("gold",0,27000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1650),new RewardItem("gold",0,33000)},new float[2]{1f,1f}), 90014, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 15 gives 10000, 230000000, 100027 and occupy_max 15. Here ini_win reaches 1000
		// honor and 20000 gold, the same as tier 1's on_pay.
		_guild_battle.Add((90015),new _unit_of_guild_battle(10000, 230000000, 100027, 15, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1000),new RewardItem("gold",0,20000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1200),new RewardItem("gold",0,24000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1400),new RewardItem("gold",0,28000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1700),new RewardItem("gold",0,34000)},new float[2]{1f,1f}), 90015, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 16 jumps the stamp by 70,000,000 to 300000000, after which it rises in 30,000,000
		// steps. Otherwise the row follows the usual steps: 10500, occupy_max 16, and 1050 to 1750
		// honor.
		_guild_battle.Add((90016),new _unit_of_guild_battle(10500, 300000000, 100028, 16, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1050),new RewardItem("gold",0,21000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1250),new RewardItem("gold",0,25000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1450),new RewardItem("gold",0,29000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1750),new RewardItem("gold",0,35000)},new float[2]{1f,1f}), 90016, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 17 gives 11000, 330000000, 100029 and occupy_max 17. Its tier-scaled honor is 1100,
		// 1300, 1500 and 1800.
		_guild_battle.Add((90017),new _unit_of_guild_battle(11000, 330000000, 100029, 17, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1100),new RewardItem("gold",0,22000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1300),new RewardItem("gold",0,26000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1500),new RewardItem("gold",0,30000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1800),new RewardItem("gold",0,36000)},new float[2]{1f,1f}), 90017, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 18 gives 11500, 360000000, 100030 and occupy_max 18. Its tier-scaled honor is 1150,
		// 1350, 1550 and 1850.
		_guild_battle.Add((90018),new _unit_of_guild_battle(11500, 360000000, 100030, 18, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1150),new RewardItem("gold",0,23000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1350),new RewardItem("gold",0,27000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1550),new RewardItem("gold",0,31000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1850),new RewardItem("gold",0,37000)},new float[2]{1f,1f}), 90018, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 19 gives 12000, 390000000, 100031 and occupy_max 19. Its tier-scaled honor is 1200,
		// 1400, 1600 and 1900.
		_guild_battle.Add((90019),new _unit_of_guild_battle(12000, 390000000, 100031, 19, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1200),new RewardItem("gold",0,24000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1400),new RewardItem("gold",0,28000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1600),new RewardItem("gold",0,32000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1900),new RewardItem("gold",0,38000)},new float[2]{1f,1f}), 90019, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
		// Tier 20 (key 90020) is the last row and holds the largest value of every tier-scaled
		// field: 12500, 420000000, 100032, occupy_max 20, and on_pay of 1950 honor and 39000 gold.
		// Its six fixed reward entries still match tier 1.
		_guild_battle.Add((90020),new _unit_of_guild_battle(12500, 420000000, 100032, 20, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1250),new RewardItem("gold",0,25000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1450),new RewardItem("gold",0,29000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1650),new RewardItem("gold",0,33000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,1950),new RewardItem("gold",0,39000)},new float[2]{1f,1f}), 90020, new float[3]{-40.6f,6f,28.3f}, 125, new float[3]{-31.8f,6f,28.8f}, new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,250),new RewardItem("gold",0,5000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,500),new RewardItem("gold",0,10000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,200),new RewardItem("gold",0,4000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,450),new RewardItem("gold",0,9000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,400),new RewardItem("gold",0,8000)},new float[2]{1f,1f}), new RewardEntry("random_simple",new RewardItem[2]{new RewardItem("guild_honor",0,300),new RewardItem("gold",0,6000)},new float[2]{1f,1f})));
	}
}
