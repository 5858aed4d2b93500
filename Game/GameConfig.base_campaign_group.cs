/*
 * Fills the static campaign-group table with five fixed records keyed 1 to 5, after optionally
 * reporting the load through GameConfigLogFun. The dictionary is assigned to _base_campaign_group
 * before any entries are added, so anything reading it during this method sees a partly filled
 * table. Calling the method again replaces the table instead of merging into it.
 */
using System.Collections.Generic;

public partial class GameConfig
{
	private static void init_base_campaign_group()
	{ 
		// The logged count is a literal, not derived from the table, so it must be changed by hand
		// when groups are added or removed.
		if(GameConfigLogFun != null) GameConfigLogFun("config init : base_campaign_group\tmount : " + 5); 
		// Keys are boxed ints, so lookups must pass an int: a long or string key such as "1" will
		// not match.
		_base_campaign_group = new Dictionary<object, _unit_of_base_campaign_group>(6);
		// Add throws ArgumentException on a repeated key, so each group id must be unique.
		_base_campaign_group.Add(1, new _unit_of_base_campaign_group( 
			6, 1, "[ffdf7d]战役背景[-]\n[fff4dd]如果你曾路过这片山谷，你定能听到那来自贪婪矿洞的凄厉的嘶痛声。\n     这里当然拥有最多的财富，但它们却从来都不属于这方沃土。[-]\n[40E0D0]深渊难度双倍掉落[-]\n[40E0D0]炼狱难度三倍掉落[-]\n", 
			new int[]{1,2,3,4,64,5}, "24:00", "[ff0000]力量英雄可挑战[-]", "CampaignName01", "CampaignIcon01", 
			1, true, new Dictionary<string, int> {{"energy",12},{"pass_tuitu_id",1}}, new Dictionary<string, int[]> {{"item",new []{100009,100004,100010}}}, "00:00", 3, "贪婪矿洞", new int[1]));
		_base_campaign_group.Add(2, new _unit_of_base_campaign_group( 
			6, 1, "[ffdf7d]战役背景[-]\n[fff4dd]次古时代，刀塔大陆文明鼎盛，一些颇有权势的王族将城镇移至空中，向世人炫耀着自己的高超技能。\n     远在时空之门的泰达族看见了这些升起的城镇，误认为他们掌握了远行技能，于是向刀塔大陆发射了逆流风暴……[-]\n[40E0D0]炼狱难度双倍掉落[-]\n", 
			new int[]{6,7,8,9,10,65}, "24:00", "[00ff00]敏捷英雄可挑战[-]", "CampaignName02", "CampaignIcon02", 
			2, true, new Dictionary<string, int> {{"energy",12},{"pass_tuitu_id",1}}, new Dictionary<string, int[]> {{"item",new []{2006,2009,2001,2017,2005,2012}}}, "00:00", 3, "失落遗迹", new int[] {1,3,5,7}));
		_base_campaign_group.Add(3, new _unit_of_base_campaign_group( 
			6, 1, "[ffdf7d]战役背景[-]\n[fff4dd]英雄们在神殿进行了一次长达13天的会议，那时候，甚至照明火盆里的火苗都不敢肆意的跳摇……\n     会议终于结束了，昔日的神殿便不再被光明所眷顾。为了获得新的力量，他们终于开始铤而走险……[-]\n[40E0D0]炼狱难度双倍掉落[-]\n", 
			new int[]{11,12,13,14,15,66}, "24:00", "[0000ff]智力英雄可挑战[-]", "CampaignName03", "CampaignIcon03", 
			3, true, new Dictionary<string, int> {{"energy",12},{"pass_tuitu_id",1}}, new Dictionary<string, int[]> {{"item",new []{600011,600012}}}, "00:00", 3, "黑色神殿", new int[] {2,4,6,7}));
		// Groups 4 and 5 pass an empty stage array and an empty reward dictionary, and false where
		// groups 1 to 3 pass true.
		_base_campaign_group.Add(4, new _unit_of_base_campaign_group( 
			6, 5, "[ffdf7d]战役背景[-]\n[fff4dd]次古时代，刀塔大陆文明鼎盛，一些颇有权势的王族将城镇移至空中，向世人炫耀着自己的高超技能。\n     远在时空之门的泰达族看见了这些升起的城镇，误认为他们掌握了远行技能，于是向刀塔大陆发射了逆流风暴……[-]\n[40E0D0]炼狱难度双倍掉落[-]\n", 
			new int[]{}, "24:00", "[00ff00]敏捷英雄可挑战[-]", "CampaignName15", "CampaignIcon15", 
			4, false, new Dictionary<string, int> {{"energy",12},{"pass_tuitu_id",1}}, new Dictionary<string, int[]>(), "00:00", 3, "随机模式", new int[1]));
		_base_campaign_group.Add(5, new _unit_of_base_campaign_group( 
			6, 5, "[ffdf7d]战役背景[-]\n[fff4dd]英雄们在神殿进行了一次长达13天的会议，那时候，甚至照明火盆里的火苗都不敢肆意的跳摇……\n     会议终于结束了，昔日的神殿便不再被光明所眷顾。为了获得新的力量，他们终于开始铤而走险……[-]\n[40E0D0]炼狱难度双倍掉落[-]\n", 
			new int[]{}, "24:00", "[0000ff]智力英雄可挑战[-]", "CampaignName16", "CampaignIcon16", 
			5, false, new Dictionary<string, int> {{"energy",12},{"pass_tuitu_id",1}}, new Dictionary<string, int[]>(), "00:00", 3, "组队模式", new int[1]));
	}

}
