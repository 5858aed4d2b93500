/*
 * Prepares the ten-recruit result display. SetInfo pairs each raw reward with the first entry of
 * the same index in finalRewards and stores that entry in Rewards. It also maps non-six-star hero
 * slots to their id and count in HeroDict. Init attaches TenRecruitWin, links it back and passes
 * the rewards, item id and dictionary to ShowEffect, so SetInfo must be called before the window
 * is created.
 */
using System.Collections.Generic;
using network;
using UnityEngine;

public class TenRecruitController : ControllerBase
{
    private TenRecruitWin _win;
    
    private List<pb_reward_info> _rewards;
    private int _itemId;
    private Dictionary<int, int[]> _heroDict; //新将位置 -> [heroId, heroCount] rare：稀有度
    public TenRecruitController()
    {
        
        _windowPath = new string[]//必须指出
        {
            "Windows/Effect/TenRecruit.prefab",
            "Effect/4017.prefab",
        };
    }

    public override int Layer
    {
        get
        {
            return 4;
        }
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<TenRecruitWin>();
        _win.Controller = this;
        _win.ShowEffect(_rewards, _itemId, _heroDict);
    }

    public void SetInfo(List<pb_reward_info> rewards, List<pb_reward_info_1_d> finalRewards, int itemId)
    {
        _rewards = new List<pb_reward_info>();
        _heroDict = new Dictionary<int, int[]>();
        // Precondition: finalRewards must have at least rewards.Count entries, each with a
        // non-empty list, or the indexing throws.
        for (int i = 0; i < rewards.Count; i++)
        {
            // More than one final entry is only logged; element 0 is still the one used and the
            // rest are ignored.
            if (finalRewards[i].pb_reward_info_s.Count>1)
            {
                Debug.LogError("转换多个！怎么做？");
            }
            pb_reward_info reward = finalRewards[i].pb_reward_info_s[0]; //testcode：奖励1表达式。
            _rewards.Add(reward);
            if (rewards[i].type == (uint)pb_reward_type.REWARD_TYPE_HERO)
            {
                int heroId = (int) rewards[i].content;
                // Six-star heroes are left out of the dictionary even though their final reward
                // stays in _rewards.
                if (GameConfig.heroes[heroId].cls == (int) pb_hero_star_level.STAR_LEVEL_SIX)
                {
                    continue;
                }
                // The count is -1 unless the final reward has the gold type. Example: slot 4 with
                // hero 210 and a final gold reward of 50 gives {210, 50}; a non-gold final reward
                // gives {210, -1}.
                int count = -1;
                if(reward.type == (uint)pb_reward_type.REWARD_TYPE_GOLD)
                {
                    count = (int)reward.num;
                }
                _heroDict.Add(i, new int[]{heroId, count});
            }
        }
        _itemId = itemId;
    }

    public List<pb_reward_info> Rewards
    {
        get { return _rewards; }
    }

    public int ItemId
    {
        get { return _itemId; }
    }

    public Dictionary<int, int[]> HeroDict
    {
        get { return _heroDict; }
    }
}
