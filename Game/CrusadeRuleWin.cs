/*
 * Fills a rules popup for one of two modes, chosen by the controller's RuleType. Awake caches the
 * labels, the reward grid and the reward row template. Start writes the fixed headings and calls
 * one of two builders. Each builder sets the rule and reward text, then adds to the grid one
 * heading label per level bracket. Each heading is followed by one cloned row per entry of that
 * bracket's reward table, and the grid is then asked to lay out again. Clicking the mask plays a
 * sound and removes the window by name.
 */
using UnityEngine;
public class CrusadeRuleWin : MonoBehaviour {

	/// <summary>
	/// Set through the Controller property and read only in Start to pick which builder runs.
	/// </summary>
	private CrusadeRuleController _controller;
	private UILabel _textBattleRule;		// 战斗规则标题
	private UILabel _textBattleRuleDesc;	// 战斗规则内容
	private UILabel _textReward;			// 奖励相关标题
	private UILabel _textRewardDesc;		// 奖励相关内容
	private UILabel _textRank;				// 排名奖励标题
	private CrusadeRuleItem _rankItem;		// 排名奖励预制
	/// <summary>
	/// Template cloned by NGUITools.AddChild for every reward row; the original itself is never
	/// filled with data.
	/// </summary>
	private GameObject _rewardItem;			// 奖励预制原型
	private UIGrid _rewardList;
	
	void Awake()
	{
		Transform content = transform.Find("Background/Content/SubPanel");

		// The backdrop mask, not a dedicated button, is what closes this window.
		UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;

		_textBattleRule = content.Find("BattleRuleText").GetComponent<UILabel>();
		_textBattleRuleDesc = content.Find("BattleRuleDesc/Text").GetComponent<UILabel>();
		_textReward = content.Find("RewardText").GetComponent<UILabel>();
		_textRewardDesc = content.Find("RewardDesc/Text").GetComponent<UILabel>();
		_textRank = content.Find("RankText").GetComponent<UILabel>();
		_rewardList = content.Find("RankList").GetComponent<UIGrid>();
		_rewardItem = transform.Find("RewardItem").gameObject;
		// The template stays under this window while its clones are created under the grid, so it
		// is parked at x = 10000, far from the visible content.
		_rewardItem.transform.position = new Vector3(10000, 0, 0);
	}

	// Use this for initialization
	void Start ()
	{
		// 初始化静态的文字信息
		_textBattleRule.text = "战斗规则";
		_textReward.text = "奖励相关";
		_textRank.text = "排名奖励";

		// 根据入口初始化相关文字信息
		switch(_controller.RuleType)
		{
		case CrusadeRuleController.Type.CRUSADE: 
			InitCrusadeRule();
			break;
		case CrusadeRuleController.Type.CHALLENGE:
			InitForceSiegeRule();
			break;
		}


	}

	// 远征
	// 初始化远征相关的信息
	private void InitCrusadeRule()
	{
		_textBattleRuleDesc.text = "1.每次远征最多可携带4名英雄\n2.每次远征500米可选换一批新的英雄\n3.远征距离超过600米后，下次进入远征将从历史的远征距离50%处开始远征\n4.远征等级分为三组：10级~40级玩家进入卫兵远征副本，41级~60级玩家进入侍从远征副本，61级以上玩家进入骑士远征副本";
		_textRewardDesc.text = "[c4aa73]1.远征的三个难度中，远征的每前进1米均可获得大量的金币奖励\n2.每前进500米、1000米还可以获得额外奖励\n3.每日凌晨[fff7db] 0:00 [-]通过邮件发放远征排名奖励";

		// 初始化奖励信息
		Font font = MyResourceManager.GetInstance().GetResource("Windows/Fonts/FZY4JW.TTF") as Font;
		// A single running index is shared by heading labels and reward rows, so names follow
		// creation order across all brackets.
		int count = 1;
		UILabel label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		// Zero-pads to three digits: count 7 gives item007, 42 gives item042, and 100 or more is
		// used as is. Alphabetical order of the names therefore equals creation order for up to
		// 999 children.
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级40级以下：";
		// The same key set is walked for all three brackets and only the reward column differs
		// (reward_content_1, _2, _3), so each bracket lists identical ranks. With 5 keys, the grid
		// ends with 3 headings plus 15 rows, named item001 to item018.
		foreach (object item in GameConfig.base_expedition_rank_reward.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			// The row receives the rank of this entry together with the reward belonging to the
			// current bracket's column.
			a.SetInfo(GameConfig.base_expedition_rank_reward[item].rank, GameConfig.base_expedition_rank_reward[item].reward_content_1);
		}
		label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级41级~60级：";
		foreach (object item in GameConfig.base_expedition_rank_reward.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			a.SetInfo(GameConfig.base_expedition_rank_reward[item].rank, GameConfig.base_expedition_rank_reward[item].reward_content_2);
		}
		label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级61级以上：";
		foreach (object item in GameConfig.base_expedition_rank_reward.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			a.SetInfo(GameConfig.base_expedition_rank_reward[item].rank, GameConfig.base_expedition_rank_reward[item].reward_content_3);
		}

		// Once this flag is set, NGUI's UIGrid lays out its children on its next update, placing
		// the newly added headings and rows.
		_rewardList.repositionNow = true;
	}

	// 初始化战歌相关的信息
	private void InitForceSiegeRule()
	{
		_textBattleRuleDesc.text = "1.在战斗中退出副本或者战斗死亡都将直接扣除当前的战斗次数\n2.战歌分为三个难度：根据普通、噩梦、炼狱三个难度分别挑战两名、三名、四名英雄\n3.每通过三个关卡可以获得一次随机属性的选择机会\n4.当日的第一次战歌结束后剩余的星数将在第二次战歌开始时转化为可自由选择的属性（昨日在榜的玩家无法获得初始属性加成）\n5.小提示：战歌的英雄可都是拥有5个技能哟，所以不要轻易尝试炼狱哈！";
		_textRewardDesc.text = "[c4aa73]1.每次战斗结束可获得强化英雄的野怪、战歌功勋以及金币的奖励\n2.每五关可额外获得与当前五关总评价星数相关的战歌功勋及金币奖励\n3.战歌每日[fff7db] 0:00 [-]更新排行榜，并发放排行榜奖励";

		// 初始化奖励信息
		Font font = MyResourceManager.GetInstance().GetResource("Windows/Fonts/FZY4JW.TTF") as Font;
		// Unlike the crusade builder, each of the four brackets reads its own reward table, so the
		// number of rows per bracket can differ.
		int count = 1;
		UILabel label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级30级以下：";
		// Rows use the table's single reward_content column; a table with no keys leaves its
		// heading with no rows beneath it.
		foreach (object item in GameConfig.base_challenge_rank_reward_1.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			a.SetInfo(GameConfig.base_challenge_rank_reward_1[item].rank, GameConfig.base_challenge_rank_reward_1[item].reward_content);
		}
		label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级31级~45级：";
		foreach (object item in GameConfig.base_challenge_rank_reward_2.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			a.SetInfo(GameConfig.base_challenge_rank_reward_2[item].rank, GameConfig.base_challenge_rank_reward_2[item].reward_content);
		}
		label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级46级~60级：";
		foreach (object item in GameConfig.base_challenge_rank_reward_3.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			a.SetInfo(GameConfig.base_challenge_rank_reward_3[item].rank, GameConfig.base_challenge_rank_reward_3[item].reward_content);
		}
		label1 = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
		label1.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
		count++;
		label1.width = 236;
		label1.trueTypeFont = font;
		label1.text = "军团等级61级以上：";
		foreach (object item in GameConfig.base_challenge_rank_reward_4.Keys)
		{
			CrusadeRuleItem a = NGUITools.AddChild(_rewardList.gameObject, _rewardItem).AddComponent<CrusadeRuleItem>();
			a.name = "item" + (count > 99 ? count.ToString() : (count > 9 ? "0" + count : "00" + count));
			count++;
			a.SetInfo(GameConfig.base_challenge_rank_reward_4[item].rank, GameConfig.base_challenge_rank_reward_4[item].reward_content);
		}
		
		_rewardList.repositionNow = true;
	}

	/// <summary>
	/// Bound to the mask in Awake; the close sound is started before the window is removed by its
	/// registered name.
	/// </summary>
	private void OnClose(GameObject button)
	{
		SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
		WindowManager.GetInstance().RemoveWindow("CrusadeRuleWin");
	}

	/// <summary>
	/// Must be assigned between Awake and Start, because Start dereferences it without a null
	/// check.
	/// </summary>
	public CrusadeRuleController Controller 
	{
		get{return _controller;}
		set{_controller = value;}
	}
}
