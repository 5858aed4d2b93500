/*
 * Prepares the six-recruit result display. SetInfo pairs each raw reward with the first entry of
 * the same index in finalRewards and stores that entry in Rewards. It records non-six-star hero
 * slots in HeroDict. Init attaches SixRecruitWin, links it back and passes the rewards, redo cost
 * and dictionary to ShowEffect, so SetInfo must run before the window is created.
 */
using System.Collections.Generic;
using network;
using UnityEngine;

public class SixRecruitController : ControllerBase
{
    private SixRecruitWin _win;

    private List<pb_reward_info> _rewards;
    private int _redoCost;
    private Dictionary<int, int[]> _heroDict; //新将位置 -> [heroId, heroCount] rare：稀有度

    public SixRecruitController()
    {

        _windowPath = new string[]//必须指出
        {
            "Windows/Effect/SixRecruit.prefab",
            "Effect/4017.prefab",
        };
    }

    protected override void Init()
    {
        base.Init();
        _win = _mono_object.AddComponent<SixRecruitWin>();
        _win.Controller = this;
        _win.ShowEffect(_rewards, _redoCost, _heroDict);
    }

    public void SetInfo(List<pb_reward_info> rewards, List<pb_reward_info_1_d> finalRewards, int redoCost)
    {
        _rewards = new List<pb_reward_info>();
        _heroDict = new Dictionary<int, int[]>();
        // Precondition: finalRewards needs at least rewards.Count entries, each with a non-empty
        // list. Only element 0 of each list is used.
        for (int i = 0; i < rewards.Count; i++)
        {
            pb_reward_info reward = finalRewards[i].pb_reward_info_s[0]; //testcode：奖励1表达式。
            _rewards.Add(reward);
            if (rewards[i].type == (uint)pb_reward_type.REWARD_TYPE_HERO)
            {
                int heroId = (int)rewards[i].content;
                // A six-star hero gets no dictionary entry, but its final reward was already added
                // to _rewards above.
                if (GameConfig.heroes[heroId].cls == (int)pb_hero_star_level.STAR_LEVEL_SIX)
                {
                    continue;
                }

                // The count stays -1 unless the final reward for this slot has the gold type.
                // Example: slot 2 with hero 105 and a gold final reward of 300 gives {105, 300}; a
                // non-gold final reward gives {105, -1}.
                int count = -1;
                if (reward.type == (uint)pb_reward_type.REWARD_TYPE_GOLD)
                {
                    count = (int)reward.num;
                }
                _heroDict.Add(i, new []{heroId, count});
            }
        }
        _redoCost = redoCost;
    }

    public List<pb_reward_info> Rewards
    {
        get { return _rewards; }
    }

    public int RedoCost
    {
        get { return _redoCost; }
    }

    public Dictionary<int, int[]> HeroDict
    {
        get { return _heroDict; }
    }
}
