/*
 * Builds four in-memory lookup tables on the static side of GameConfig, one per static init
 * method. Each method reports a table name and a hand-typed entry count through the optional
 * GameConfigLogFun callback, assigns a fresh Dictionary keyed by object, and fills it with literal
 * rows through Add. Keys are either path strings or boxed ints, and most rows pass their key again
 * into the row constructor, so key and id are edited together. The methods share no state beyond
 * the static fields they assign and can run in any order. Calling one again discards its previous
 * table and builds a new one rather than appending.
 */
using System.Collections.Generic;


public partial class GameConfig
{
	/// <summary>
	/// Fills _assets_first_battle_resources with two rows keyed by strings; each row pairs that
	/// same string with a four-element int array. Every array is a literal created inside this
	/// call, so rows never share an array instance, and a later call builds new ones.
	/// </summary>
	static void init_assets_first_battle_resources(){
		// The count in the message is the literal 2, not the dictionary's Count, so it matches the
		// table only while exactly two Add calls follow. When GameConfigLogFun is null nothing is
		// logged, and initialisation still goes on, because the null check guards only the log
		// call.
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : assets_first_battle_resources\tmount : "+ 2);
		// Assigning a new dictionary before any Add is what lets this method run more than once: a
		// second call replaces the old table instead of throwing on keys that are already present.
		// Capacity 2 equals the row count, so filling never triggers a resize.
		_assets_first_battle_resources=new Dictionary<object, _unit_of_assets_first_battle_resources>(2);
		// String keys in an object-keyed dictionary use the default string equality, which is
		// ordinal and case-sensitive, so a lookup with "h68" or " H68" misses this row. Add throws
		// ArgumentException on a duplicate key, so every key in one method must be distinct; the
		// key is repeated as the constructor's first argument and both must change together.
		_assets_first_battle_resources.Add("H68",new _unit_of_assets_first_battle_resources(
		/*assets_first_battle_resources_hint[0]   "id" */   "H68",
		/*assets_first_battle_resources_hint[1]   "arr_obj" */   new int[]{206, 106, 201, 401}));
		
		// Same positional layout as the row above, id first and the int array second, as the hint
		// comments mark. Both rows use four-element arrays; the values are kept as given and carry
		// no meaning here beyond their position.
		_assets_first_battle_resources.Add("H4",new _unit_of_assets_first_battle_resources(
		/*assets_first_battle_resources_hint[0]   "id" */   "H4",
		/*assets_first_battle_resources_hint[1]   "arr_obj" */   new int[]{236, 109, 237, 501}));
		
	}

	/// <summary>
	/// Fills _assets_interface with one row per asset path; each row holds the path as its id and a
	/// bool in the must slot. Keys are the full relative path including the extension, so
	/// ".prefab", ".TTF" and ".unity" assets live in one table, and a lookup must supply the path
	/// exactly as written here.
	/// </summary>
	static void init_assets_interface(){
		// The logged 105 equals the number of Add calls in this method; it is typed by hand, so
		// adding or removing a row without changing it makes the log disagree with the table's
		// real size.
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : assets_interface\tmount : "+ 105);
		// Capacity 126 is larger than the 105 rows added, so the dictionary is only presized with
		// spare slots; capacity has no effect on which keys exist, on lookup results or on the row
		// count.
		_assets_interface=new Dictionary<object, _unit_of_assets_interface>(126);
		// Example of exact matching: "Windows/ItemsBagWin.prefab" finds this row with must true,
		// while "windows/itemsbagwin.prefab" or "ItemsBagWin.prefab" without the folder finds
		// nothing, because the whole string is compared ordinally. The path is passed twice, as
		// key and as id, and the two must stay identical.
		_assets_interface.Add("Windows/ItemsBagWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ItemsBagWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ItemBag/ConsumeWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ItemBag/ConsumeWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ItemBag/ItemInfor.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ItemBag/ItemInfor.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ItemBag/SellItems.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ItemBag/SellItems.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ShopWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ShopWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Effect/RecruitStar.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/RecruitStar.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Effect/HeroRecruit.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Effect/HeroRecruit.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Effect/TenRecruit.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Effect/TenRecruit.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Effect/TreasureBox.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Effect/TreasureBox.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// Keys are matched character for character, so a caller must use this path exactly as
		// spelled here, including every folder segment and the file name, or the lookup misses.
		_assets_interface.Add("Windows/Shop/TenAndOneRecuit.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Shop/TenAndOneRecuit.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp/AdjustLineup.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp/AdjustLineup.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Unit/HeroChosen.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Unit/HeroChosen.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp/RankWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp/RankWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp/RuleWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp/RuleWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp/HonorShopWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp/HonorShopWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp/AsynchResult.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp/AsynchResult.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/AsynchPvp/AsynchPvpAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/AsynchPvp/AsynchPvpAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// Rows under "Windows/Infinite/" are ordinary separate keys; nothing groups them by
		// folder, so code wanting every row of one folder has to test each key's prefix itself.
		_assets_interface.Add("Windows/Infinite/InfiniteMainWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteMainWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteRankWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteRankWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteDifficultySelect.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteDifficultySelect.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteFailure.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteFailure.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfinitePropertyAdd.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfinitePropertyAdd.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteSuccess.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteSuccess.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteWarPrep.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteWarPrep.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteWinning.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteWinning.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteResult.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteResult.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Infinite/InfiniteSaveWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteSaveWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/HeroWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/HeroWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/HeroInfoWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/HeroInfoWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/StrengthenWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/StrengthenWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ResultAndPropertyWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ResultAndPropertyWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/EquipWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/EquipWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ReincarnationResultWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ReincarnationResultWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ReincarnationScene.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ReincarnationScene.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// Numeric file names such as this one are only text inside the path; the key is the string
		// "Effect/4005.prefab", so an int or a bare "4005" never matches it.
		_assets_interface.Add("Effect/4005.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/4005.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// First row in this table with must false. True and false rows are interleaved rather than
		// grouped, and a Dictionary does not promise enumeration order, so code that selects rows
		// by this flag must test each row's flag instead of relying on position.
		_assets_interface.Add("Effect/ProgressSource.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/ProgressSource.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/FriendWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/FriendWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// The main window row carries must false while many smaller windows nearby carry true, so
		// the flag is set per path and cannot be inferred from the folder or from how central a
		// window looks.
		_assets_interface.Add("Windows/MainWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/MainWin.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Battle/NormalBattleWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Battle/NormalBattleWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Battle/EliteBattleWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Battle/EliteBattleWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/FightingInfoWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/FightingInfoWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/BattleChangeWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/BattleChangeWin.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Tips/EventTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/EventTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/BuyTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/BuyTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/FlyLabel.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/FlyLabel.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/ItemTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/ItemTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/InfoTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/InfoTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/SelectTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/SelectTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/TextTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/TextTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/TextTipsImportant.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/TextTipsImportant.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/SelectTipsImportant.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/SelectTipsImportant.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/BattleResult.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/BattleResult.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/BattleResultWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/BattleResultWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/MainScene2D.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/MainScene2D.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/MailWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/MailWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// A font file sits in the same table as the prefabs and uses the same row type; only the
		// extension in the key tells it apart. Its must flag is false.
		_assets_interface.Add("Windows/Fonts/FZY4JW.TTF",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Fonts/FZY4JW.TTF",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/LoginWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/LoginWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Guide/StoryWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Guide/StoryWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Guide/GuideWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Guide/GuideWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/SystemCtrlWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/SystemCtrlWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/ChatWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/ChatWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/PlayerInfoWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/PlayerInfoWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Effect/5026.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/5026.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Effect/Numbers.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/Numbers.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Effect/5029.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/5029.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/GameInfoWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/GameInfoWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/SignInWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/SignInWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Unit/Sign.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Unit/Sign.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Effect/ParticleProgress.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/ParticleProgress.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Effect/4017.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/4017.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/LevelUpWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/LevelUpWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/FightingWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/FightingWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Mail/MailInfo.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Mail/MailInfo.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/MMShopWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/MMShopWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Effect/4011.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/4011.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Effect/4014.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Effect/4014.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/RaidsWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/RaidsWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// The Icon atlas rows from here on are mostly false, but the Task, Body1, Body2 and Boss
		// atlases further down are true, which again shows the flag is chosen per path and not per
		// folder.
		_assets_interface.Add("Windows/Icon/Consume/ConsumeAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Consume/ConsumeAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Equip/EquipAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Equip/EquipAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/NewEquip/NewEquipAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/NewEquip/NewEquipAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Hero/HeroIconAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Hero/HeroIconAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Hero/HeroAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Hero/HeroAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Mobs/MobsIconAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Mobs/MobsIconAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Other/OtherAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Other/OtherAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Reel/ReelAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Reel/ReelAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Skill1/Skill1Atlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Skill1/Skill1Atlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Skill2/Skill2Atlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Skill2/Skill2Atlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		// This atlas row is true, unlike the atlases just above it; changing a single row's flag
		// affects only that key.
		_assets_interface.Add("Windows/Icon/Task/TaskAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Task/TaskAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Icon/Talent/TalentAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Talent/TalentAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Icon/Body1/Body1Atlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Body1/Body1Atlas.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Icon/Body2/Body2Atlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Body2/Body2Atlas.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Icon/Boss/BossAtlas.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Icon/Boss/BossAtlas.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/SystemAnnounce.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/SystemAnnounce.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Tips/LineupTips.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Tips/LineupTips.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Unit/LevelUpUnit.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Unit/LevelUpUnit.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Vip/RechargeWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Vip/RechargeWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/TalentWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/TalentWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// Two ".unity" rows follow, both false. Like every other row they are keyed only by path,
		// so a scene and a prefab that share a path stem but differ in extension would be two
		// separate keys.
		_assets_interface.Add("Level/Level1.unity",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Level/Level1.unity",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Level/Empty.unity",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Level/Empty.unity",
		/*assets_interface_hint[1]  "must":*/           false));
		
		_assets_interface.Add("Windows/Infinite/InfiniteShopWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Infinite/InfiniteShopWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/FirstRechargeScene.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/FirstRechargeScene.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/FirstRechargeWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/FirstRechargeWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		_assets_interface.Add("Windows/Treasure/AttackContrastWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "Windows/Treasure/AttackContrastWin.prefab",
		/*assets_interface_hint[1]  "must":*/           true));
		
		// Last row of the table; its path lies outside both the "Windows/" and "Effect/" roots, so
		// keys are not limited to one root folder. Its must flag is false.
		_assets_interface.Add("CSGo/WaitWin.prefab",new _unit_of_assets_interface(
		/*assets_interface_hint[0]  "id":*/           "CSGo/WaitWin.prefab",
		/*assets_interface_hint[1]  "must":*/           false));
		
	}

	/// <summary>
	/// Fills _assets_switch with two rows keyed by the ints 0 and 1; each row takes an int array
	/// and a second int. In both rows the second argument equals the key, 0 and 1, and the arrays
	/// grow by one element per row: {0, 1} for key 0 and {0, 1, 2} for key 1.
	/// </summary>
	static void init_assets_switch(){
		// The literal 2 matches the two Add calls below and is not read from the dictionary, so it
		// has to be edited by hand along with the rows.
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : assets_switch\tmount : "+ 2);
		_assets_switch=new Dictionary<object, _unit_of_assets_switch>(2);
		// Int keys are boxed into object, and boxed Int32 equality is false against other numeric
		// types, so a lookup with 0 finds this row while 0L or (short)0 misses it even though the
		// number is the same. Add throws if a key repeats.
		_assets_switch.Add(0,new _unit_of_assets_switch(
		/*"arr": */new int[]{0, 1},0
		));
		// This row's array has three elements against two in row 0, so the arrays in this table do
		// not share a fixed length; read each row's own array length rather than assuming one.
		_assets_switch.Add(1,new _unit_of_assets_switch(
		/*"arr": */new int[]{0, 1, 2},1
		));
	}

	/// <summary>
	/// Fills _base_activity_daily with five rows keyed by the ints 101, 102, 103, 104 and 107. The
	/// keys are not contiguous: 105 and 106 are absent, so rows must be found by key rather than by
	/// offset. For example, 101 plus 4 gives 105, which is not in the table, while the fifth row is
	/// keyed 107.
	/// </summary>
	static void init_base_activity_daily(){
		// The literal 5 matches the five Add calls below and has to be kept in step by hand.
		if(GameConfigLogFun!=null)GameConfigLogFun("config init : base_activity_daily\tmount : "+ 5);
		// Capacity 6 is one more than the five rows added, so it only presizes the dictionary and
		// does not create a sixth entry.
		_base_activity_daily=new Dictionary<object, _unit_of_base_activity_daily>(6);
		// The argument order here differs from the other tables: the id is the third argument,
		// after reset_time and day, as the hint comments mark. reset_time and hint_time are both
		// strings, so swapping those two would still compile and pass unnoticed. Each row builds
		// its own RewardEntry with "random_simple" and two zero-length arrays, a RewardItem[] and
		// a float[], so this row lists no reward items and shares no instance with other rows.
		_base_activity_daily.Add(101,new _unit_of_base_activity_daily(
		/*base_activity_daily_hint[0]  "reset_time" : */        "0:00",
		/*base_activity_daily_hint[1]  "day"        : */        5,
		/*base_activity_daily_hint[2]  "id"         : */        101,
		/*base_activity_daily_hint[3]  "reward"     : */        new RewardEntry("random_simple", new RewardItem[0],new float[0]),
		/*base_activity_daily_hint[4]  "hint_time"  : */        "0:00"));
		// Differs from row 101 only in day, 1 instead of 5, and in its id and key. reset_time, the
		// empty reward and hint_time are the same.
		_base_activity_daily.Add(102,new _unit_of_base_activity_daily(
		/*base_activity_daily_hint[0]  "reset_time" : */        "0:00",
		/*base_activity_daily_hint[1]  "day"        : */        1,
		/*base_activity_daily_hint[2]  "id"         : */        102,
		/*base_activity_daily_hint[3]  "reward"     : */        new RewardEntry("random_simple", new RewardItem[0],new float[0]),
		/*base_activity_daily_hint[4]  "hint_time"  : */        "0:00"));
		// The only row whose hint_time differs from "0:00". "21:00" has a two-digit hour where the
		// others have one digit, so text in the time columns is one or two hour digits, a colon
		// and two minute digits. reset_time stays "0:00".
		_base_activity_daily.Add(103,new _unit_of_base_activity_daily(
		/*base_activity_daily_hint[0]  "reset_time" : */        "0:00",
		/*base_activity_daily_hint[1]  "day"        : */        5,
		/*base_activity_daily_hint[2]  "id"         : */        103,
		/*base_activity_daily_hint[3]  "reward"     : */        new RewardEntry("random_simple", new RewardItem[0],new float[0]),
		/*base_activity_daily_hint[4]  "hint_time"  : */        "21:00"));
		// Identical to row 102 in every field except id and key, so both rows carry day 1, the
		// same times and an empty reward.
		_base_activity_daily.Add(104,new _unit_of_base_activity_daily(
		/*base_activity_daily_hint[0]  "reset_time" : */        "0:00",
		/*base_activity_daily_hint[1]  "day"        : */        1,
		/*base_activity_daily_hint[2]  "id"         : */        104,
		/*base_activity_daily_hint[3]  "reward"     : */        new RewardEntry("random_simple", new RewardItem[0],new float[0]),
		/*base_activity_daily_hint[4]  "hint_time"  : */        "0:00"));
		// The key jumps from 104 to 107 here, and day is 3, a value no other row uses; across the
		// five rows day runs 5, 1, 5, 1, 3, so it is not ordered by key.
		_base_activity_daily.Add(107,new _unit_of_base_activity_daily(
		/*base_activity_daily_hint[0]  "reset_time" : */        "0:00",
		/*base_activity_daily_hint[1]  "day"        : */        3,
		/*base_activity_daily_hint[2]  "id"         : */        107,
		/*base_activity_daily_hint[3]  "reward"     : */        new RewardEntry("random_simple", new RewardItem[0],new float[0]),
		/*base_activity_daily_hint[4]  "hint_time"  : */        "0:00"));
	}

}
