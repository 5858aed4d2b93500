/*
 * Builds a read-only list of weekly rewards for four groups (legend, gold, silver, bronze) and
 * closes when the mask is clicked. Awake caches the grid and the row template, and Start fills the
 * grid in one pass. Each group gets a bare header label followed by one row per entry of its
 * GameConfig reward table. One counter, shared by headers and rows, names every child, so names
 * follow creation order across all four groups.
 */
using UnityEngine;

/// <summary>
/// 公平竞技场规则说明
/// </summary>
public class FairRuleWin : MonoBehaviour
{
    /// <summary>
    /// Row template: a hidden child that is cloned once per reward entry.
    /// </summary>
    private GameObject _rewardItem;
    private UIGrid _rewardList;
    
    // Use this for initialization
    void Awake()
    {
        // Grid that receives the header labels and reward rows built in Start.
        _rewardList = transform.Find("Background/Content/SubPanel/RankList").GetComponent<UIGrid>();
        _rewardItem = transform.Find("RewardItem").gameObject;
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    void Start()
    {
        // The font is loaded once and set only on the header labels; AddChild is called without a
        // template there, so those labels have no other source of a font.
        Font font = MyResourceManager.GetInstance().GetResource("Windows/Fonts/FZY4JW.TTF") as Font;
        // Runs across all four groups and is never reset, so names stay unique for the whole list.
        int index = 1;
        // 传说组
        UILabel label = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
        // Pads the counter to three digits, so names sort as text in creation order: 7 gives
        // "item007", 42 gives "item042", 123 gives "item123".
        label.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
        index++;
        // The bare label has no template to inherit a size from, so its width is set here.
        label.width = 236;
        label.trueTypeFont = font;
        label.text = "传说组：";
        // Every table entry must hold at least one weekly reward item, because only
        // reward_items[0] is read; a count of 50 shows as "x50".
        foreach (int key in GameConfig.base_fair_pvp_reward_legend.Keys)
        {
            GameObject item = NGUITools.AddChild(_rewardList.gameObject, _rewardItem);
            item.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
            index++;

            item.transform.Find("TextRank").GetComponent<UILabel>().text = GameConfig.base_fair_pvp_reward_legend[key].name;
            item.transform.Find("Text1").GetComponent<UILabel>().text = "x" + GameConfig.base_fair_pvp_reward_legend[key].weekly_rewards.reward_items[0].item_count.ToString();
        }

        // 黄金组
        label = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
        label.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
        index++;
        label.width = 236;
        label.trueTypeFont = font;
        label.text = "黄金组：";
        foreach (int key in GameConfig.base_fair_pvp_reward_1.Keys)
        {
            GameObject item = NGUITools.AddChild(_rewardList.gameObject, _rewardItem);
            item.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
            index++;

            item.transform.Find("TextRank").GetComponent<UILabel>().text = GameConfig.base_fair_pvp_reward_1[key].name;
            item.transform.Find("Text1").GetComponent<UILabel>().text = "x" + GameConfig.base_fair_pvp_reward_1[key].weekly_rewards.reward_items[0].item_count.ToString();
        }

        // 白银组
        label = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
        label.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
        index++;
        label.width = 236;
        label.trueTypeFont = font;
        label.text = "白银组：";
        foreach (int key in GameConfig.base_fair_pvp_reward_2.Keys)
        {
            GameObject item = NGUITools.AddChild(_rewardList.gameObject, _rewardItem);
            item.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
            index++;

            item.transform.Find("TextRank").GetComponent<UILabel>().text = GameConfig.base_fair_pvp_reward_2[key].name;
            item.transform.Find("Text1").GetComponent<UILabel>().text = "x" + GameConfig.base_fair_pvp_reward_2[key].weekly_rewards.reward_items[0].item_count.ToString();
        }

        // 青铜组
        label = NGUITools.AddChild(_rewardList.gameObject).AddComponent<UILabel>();
        label.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
        index++;
        label.width = 236;
        label.trueTypeFont = font;
        label.text = "青铜组：";
        foreach (int key in GameConfig.base_fair_pvp_reward_3.Keys)
        {
            GameObject item = NGUITools.AddChild(_rewardList.gameObject, _rewardItem);
            item.name = "item" + (index > 99 ? index.ToString() : (index > 9 ? "0" + index : "00" + index));
            index++;

            item.transform.Find("TextRank").GetComponent<UILabel>().text = GameConfig.base_fair_pvp_reward_3[key].name;
            item.transform.Find("Text1").GetComponent<UILabel>().text = "x" + GameConfig.base_fair_pvp_reward_3[key].weekly_rewards.reward_items[0].item_count.ToString();
        }

        // Asks the grid to lay out all the children added above on its next update.
        _rewardList.repositionNow = true;
    }

    private void OnClose(GameObject btn)
    {
        // Closes the window through the window manager, using the same name the window is
        // registered under.
        WindowManager.GetInstance().RemoveWindow("FairRuleWin");
    }
}
