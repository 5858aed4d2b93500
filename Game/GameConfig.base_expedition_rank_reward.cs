/*
 * Fills the static _base_expedition_rank_reward dictionary, which maps a rank number to a
 * _unit_of_base_expedition_rank_reward holding three RewardEntry values. The single method
 * replaces the whole dictionary each time it runs, so calling it again resets the table instead of
 * adding to it. Each RewardEntry carries the tag "random_simple", an array of RewardItem values
 * and a float array with one value per item. The rank tiers are not computed from a formula: every
 * row is written out in full, so changing a tier means editing each rank in that band.
 */
using System.Collections.Generic;

public partial class GameConfig {
	

	 /// <summary>
	 /// Private and static, so only code inside the partial GameConfig class can call it. It takes
	 /// no input, and its only effects are the optional log call and the new dictionary stored in
	 /// _base_expedition_rank_reward.
	 /// </summary>
	 private static void init_base_expedition_rank_reward() { 
		// The log delegate is checked for null, so setup still runs when no logger is set. The
		// count 20 in the message is a fixed literal, not read from the dictionary, so it is
		// accurate only while exactly twenty Add calls follow.
		if(GameConfigLogFun != null) GameConfigLogFun("config init : base_expedition_rank_reward\tmount : 20");
		// The capacity of 24 is larger than the twenty entries added below, so the dictionary does
		// not grow during setup. Keys are typed object, so each int rank is boxed, and a lookup
		// must also pass an int: a boxed long or a string such as "1" is not equal to a boxed int
		// and would miss. Creating a new dictionary here is what lets a second call succeed, since
		// Dictionary.Add throws on a duplicate key.
		_base_expedition_rank_reward = new System.Collections.Generic.Dictionary<object, _unit_of_base_expedition_rank_reward>(24);
		// Rank 1 is the top tier: each of the three entries gives 100000 gold plus 20 of one item
		// and 8 of another. The entries differ only in item numbers, pairing 300003 with 200003,
		// 300002 with 200002 and 300001 with 200001 in that order, and every later rank keeps the
		// same pairing and order. The rank appears twice, as the dictionary key and as the first
		// constructor argument, and both must be changed together. The second RewardItem argument
		// is 0 for gold and an item number for items.
		_base_expedition_rank_reward.Add(1, new _unit_of_base_expedition_rank_reward(1,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 100000),new RewardItem("item", 300003, 20),new RewardItem("item", 200003, 8)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 100000),new RewardItem("item", 300002, 20),new RewardItem("item", 200002, 8)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 100000),new RewardItem("item", 300001, 20),new RewardItem("item", 200001, 8)}, new float[]{
         1f,1f,1f}))); 
		// Ranks 2 and 3 share a tier of 80000 gold with counts of 12 and 5, so moving from rank 2
		// to rank 3 does not change the reward.
		_base_expedition_rank_reward.Add(2, new _unit_of_base_expedition_rank_reward(2,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 80000),new RewardItem("item", 300003, 12),new RewardItem("item", 200003, 5)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 80000),new RewardItem("item", 300002, 12),new RewardItem("item", 200002, 5)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 80000),new RewardItem("item", 300001, 12),new RewardItem("item", 200001, 5)}, new float[]{
         1f,1f,1f}))); 
		// This row is the same as rank 2, and the tier boundary falls between this rank and rank
		// 4.
		_base_expedition_rank_reward.Add(3, new _unit_of_base_expedition_rank_reward(3,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 80000),new RewardItem("item", 300003, 12),new RewardItem("item", 200003, 5)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 80000),new RewardItem("item", 300002, 12),new RewardItem("item", 200002, 5)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 80000),new RewardItem("item", 300001, 12),new RewardItem("item", 200001, 5)}, new float[]{
         1f,1f,1f}))); 
		// Ranks 4 through 10 form the 60000 gold tier with counts of 8 and 4. An edit to this tier
		// has to be repeated the same way in all seven rows.
		_base_expedition_rank_reward.Add(4, new _unit_of_base_expedition_rank_reward(4,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		// Every float array in the table is 1f,1f,1f and has the same length as its three-item
		// RewardItem array. A new item added to an entry would need a matching value added to that
		// entry's float array.
		_base_expedition_rank_reward.Add(5, new _unit_of_base_expedition_rank_reward(5,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(6, new _unit_of_base_expedition_rank_reward(6,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(7, new _unit_of_base_expedition_rank_reward(7,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(8, new _unit_of_base_expedition_rank_reward(8,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(9, new _unit_of_base_expedition_rank_reward(9,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		// Rank 10 closes the 60000 tier, and the next rank drops to 40000 gold.
		_base_expedition_rank_reward.Add(10, new _unit_of_base_expedition_rank_reward(10,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300003, 8),new RewardItem("item", 200003, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300002, 8),new RewardItem("item", 200002, 4)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 60000),new RewardItem("item", 300001, 8),new RewardItem("item", 200001, 4)}, new float[]{
         1f,1f,1f}))); 
		// Rank 11 starts the lowest tier, 40000 gold with counts of 5 and 3, and this tier
		// continues unchanged through rank 20. Compared with rank 1, gold falls to 40 percent
		// (40000 of 100000) and the item counts fall from 20 and 8 to 5 and 3.
		_base_expedition_rank_reward.Add(11, new _unit_of_base_expedition_rank_reward(11,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(12, new _unit_of_base_expedition_rank_reward(12,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(13, new _unit_of_base_expedition_rank_reward(13,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(14, new _unit_of_base_expedition_rank_reward(14,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(15, new _unit_of_base_expedition_rank_reward(15,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(16, new _unit_of_base_expedition_rank_reward(16,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(17, new _unit_of_base_expedition_rank_reward(17,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(18, new _unit_of_base_expedition_rank_reward(18,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		_base_expedition_rank_reward.Add(19, new _unit_of_base_expedition_rank_reward(19,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
		// Rank 20 is the highest key added, and rank 1 is the lowest. A lookup through the
		// Dictionary indexer for rank 0, or for rank 21 and above, throws KeyNotFoundException
		// because no such key exists, while TryGetValue returns false for those ranks.
		_base_expedition_rank_reward.Add(20, new _unit_of_base_expedition_rank_reward(20,new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300003, 5),new RewardItem("item", 200003, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300002, 5),new RewardItem("item", 200002, 3)}, new float[]{
         1f,1f,1f}),new RewardEntry("random_simple", new RewardItem[]{ new RewardItem("gold", 0, 40000),new RewardItem("item", 300001, 5),new RewardItem("item", 200001, 3)}, new float[]{
         1f,1f,1f}))); 
	}
}
