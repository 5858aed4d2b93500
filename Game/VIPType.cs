using UnityEngine;

/// <summary>
/// Numbers are matched against VIP privilege ids, so keep each explicit value as it is. Declaration
/// order is not value order: PvpBattleCd = 4 appears after TBC = 13. No member uses 5, 12, 23 or
/// 24.
/// </summary>
public enum VIPType {
	LevelBattleNormal = 1,
	LevelBattleElite = 2,
	InfiniteBattle = 3,
	PvpBattleTimes = 6,
	Rename = 7,
	Energy = 8,
	Gold = 9,
	Vigour = 10,
	Batch = 11,
	TBC = 13,
	SnatchShield = 14,
	/// <summary>
	/// Listed out of order; its value is 4, between InfiniteBattle and PvpBattleTimes.
	/// </summary>
	PvpBattleCd = 4,
	BuyKey = 15,
	BuySkills = 16,
	MMShop = 17,
	MysteryShop = 18,
	FieldShop = 19,
	HonorShopWin = 20,
	InfiniteShopWin = 21,
	ScoreShop = 22,
	FairShop = 25,
	HighLadderShop = 26,
	GuildShop = 27,
	LevelBattleNightmare = 28,
	/// <summary>
	/// Passed to GameUtils.CheckCondition as its type, where 4 is DIAMOND.
	/// </summary>
	InfiniteSaveWin = 4,
}
//EOF
