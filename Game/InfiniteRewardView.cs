/*
 * Shows the reward table for each of four rank brackets, read from the static GameConfig tables
 * with no server request. Awake wires the four tabs and the mask. Start and each tab click call
 * ShowRankData, which clears the grid, collects rank-to-reward pairs for the chosen bracket and
 * clones one InfiniteRewardItem row per rank in ascending order.
 */
using UnityEngine;
using System.Collections.Generic;

public class InfiniteRewardView : MonoBehaviour
{
    private UIGrid _grid;
    private GameObject _gridList;
    private GameObject _rewardItem;
    private Transform _myTransform;
    private int _current_flag = 1;
    
    void Awake()
    {
        _myTransform = transform;
        Transform subPanel = _myTransform.Find ("Background/Content/SubPanel");
        for (int i = 0; i < 4; i++) {
            GameObject go = subPanel.Find ("ButtonBar/Button" + (i + 1)).gameObject;
            // Forwards drags on a tab to the scroll view that holds the ButtonBar, so the strip
            // scrolls from a button too.
            go.AddComponent<UIDragScrollView> ().scrollView = go.transform.parent.parent.GetComponent<UIScrollView> ();
            UIEventListener.Get (go).onClick = OnTabClick;
        }
        
        _gridList = subPanel.Find ("RankList").gameObject;
        _grid = _gridList.GetComponent<UIGrid> ();
        _rewardItem = transform.Find ("RewardItem").gameObject;
        // Clones made in ShowRankData are reached through GetComponent<InfiniteRewardItem>, so the
        // template must carry it.
        if (_rewardItem.GetComponent <InfiniteRewardItem> () == null) {
            _rewardItem.AddComponent <InfiniteRewardItem> ();
        }
        UIEventListener.Get (_myTransform.Find ("Mask").gameObject).onClick = OnClose;
    }
    // Use this for initialization
    void Start()
    {
        _current_flag = 1;
        ShowRankData(_current_flag);
    }

    //显示排行榜数据
    void ShowRankData(int flag)
    {
        _grid.transform.RemoveChildren ();
        Dictionary<int, RewardEntry > rewardDic = new Dictionary<int, RewardEntry> ();
        // Each bracket has its own config type, so the four cases differ only in the table they
        // read; any flag outside 1 to 4 leaves the dictionary empty and the grid blank.
        // Dictionary.Add throws if a table holds the same rank twice.
        switch (flag) {
        case 1:
            foreach (_unit_of_base_challenge_rank_reward_1 entry in GameConfig.base_challenge_rank_reward_1.Values) {
                rewardDic.Add(entry.rank, entry.reward_content);
            }
            break;
        case 2:
            foreach (_unit_of_base_challenge_rank_reward_2 entry in GameConfig.base_challenge_rank_reward_2.Values) {
                rewardDic.Add(entry.rank, entry.reward_content);
            }
            break;
        case 3:
            foreach (_unit_of_base_challenge_rank_reward_3 entry in GameConfig.base_challenge_rank_reward_3.Values) {
                rewardDic.Add(entry.rank, entry.reward_content);
            }
            break;
        case 4:
            foreach (_unit_of_base_challenge_rank_reward_4 entry in GameConfig.base_challenge_rank_reward_4.Values) {
                rewardDic.Add(entry.rank, entry.reward_content);
            }
            break;
        }
        
        // Ranks are visited from 1 up to the entry count: a table with ranks 1, 2 and 3 gives
        // three rows, and any rank above the count is never reached.
        for (int i = 1; i <= rewardDic.Count; i++) {
            if (rewardDic.ContainsKey(i)) {
                GameObject item = NGUITools.AddChild (_gridList, _rewardItem);
                item.GetComponent<InfiniteRewardItem> ().SetInfo (i, rewardDic [i]);
            }
        }
		
        _grid.repositionNow = true;
    }

    void OnTabClick(GameObject btn)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        // The last character of "ButtonN" gives N, which is also stored so the bracket stays
        // current.
        _current_flag = int.Parse(btn.name.Substring(btn.name.Length - 1, 1));
        ShowRankData(_current_flag);
    }

    public void OnClose(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteRewardView");
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
    }
}
