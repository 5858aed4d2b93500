/*
 * One row in the growth plan list, showing the level a reward unlocks at, its diamond amount, and
 * its item icon and count. Clicks are passed to the onClick delegates. While they run, the static
 * current points at the clicked row, so handlers can read its Index.
 */
using System.Collections.Generic;
using UnityEngine;

public class GrowUpItem : MonoBehaviour
{
    // static
    public static GrowUpItem current;

    private UISprite _icon;
    private UILabel _textDiamond;
    private UILabel _textStone;
    private UILabel _textTarget;

    private int _index;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void Awake()
    {
        UIEventListener.Get(gameObject).onClick = OnItemClick;

        _icon = transform.Find("HeroIcon/Icon").GetComponent<UISprite>();
        _textDiamond = transform.Find("DiamondBar/Text").GetComponent<UILabel>();
        _textStone = transform.Find("StoneBar/Text").GetComponent<UILabel>();
        _textTarget = transform.Find("TextTarget").GetComponent<UILabel>();
    }

    public void SetInfo(int index, network.pb_growth_plan_list reward)
    {
        _index = index;

        // Flag 2 shows the reward as claimed, and any other flag shows the level needed.
        if(reward.flag==2)
        {
            _textTarget.text = "已领取";
        }
        else
        {
            _textTarget.text = string.Format("第{0}级\n可领取", reward.player_level);
        }

        foreach (network.pb_reward_info info in reward.reward_list)
        {
            // Type 4 rewards fill the diamond label, and every other type sets the icon and stone
            // label, so if several appear the last one wins.
            if (info.type == 4)
            {
                _textDiamond.text = "×" + info.num;
            }
            else
            {
                IconUtils.SetIcon(_icon, GameUtils.GetItemByID((int)info.content).icon);
                _textStone.text = "×" + info.num;
            }
        }
    }

    void OnItemClick(GameObject go)
    {
        current = this;
        EventDelegate.Execute(onClick);
        // Cleared right after, so current is only valid inside a handler.
        current = null;
    }

    #region 属性
    public int Index
    {
        get
        {
            return _index;
        }
    }
    #endregion
  
}
