/*
 * Fills one row of the expedition ranking list. Awake caches the rank, distance, name and three
 * reward slots, and makes the row draggable inside the list's scroll view. SetInfo, called by the
 * ranking window for each entry, writes one player's data and the reward for that position.
 * Clicking the row opens that player's lineup using the stored uuid.
 */
using UnityEngine;
using System.Collections.Generic;

class CrusadeRankItem : MonoBehaviour {
    private GameObject _buttonView;
    private UISprite _indexIcon;
    private UILabel _textIndex;
    private UILabel _textDistance;
    private UILabel _textName;
    private List<UISprite> _rewardIcon;
    private List<UILabel> _rewardCount;
    private string _uuid;
    
    void  Awake() {
        _buttonView = transform.Find("ButtonView").gameObject;
        // The scroll view is looked up two levels up, so the row must sit under a grid that is a
        // direct child of the UIScrollView; dragging the row then scrolls the list.
        _buttonView.AddComponent<UIDragScrollView>().scrollView = transform.parent.parent.GetComponent<UIScrollView>();
        UIEventListener.Get(_buttonView).onClick = OnButtonClick;
        _indexIcon = transform.Find("IndexIcon").GetComponent<UISprite>();
        _textIndex = transform.Find("TextIndex").GetComponent<UILabel >();
        _textDistance = transform.Find("TextDistance").GetComponent<UILabel>();
        _textName = transform.Find("TextName").GetComponent<UILabel>();
        _rewardIcon = new List<UISprite>();
        _rewardCount = new List<UILabel>();
        for (int i = 1; i <= 3; ++i) {
            UISprite icon = transform.Find("RewardList/Icon" + i).GetComponent<UISprite>();
            _rewardIcon.Add(icon);
            UILabel count = transform.Find("RewardList/Text" + i).GetComponent<UILabel>();
            _rewardCount.Add(count);
        }
    }

    public void SetInfo(RankData data, int type, int index) {
        this.gameObject.SetActive(true);
        _uuid = data.PlayerUuid;
        // Ranks 1 to 3 use a medal sprite named No1 to No3; lower ranks show the number as text
        // instead.
        _indexIcon.gameObject.SetActive(data.Rank <= 3);
        _textIndex.gameObject.SetActive(data.Rank > 3);
        if (data.Rank <= 3) {
            _indexIcon.spriteName = "No" + data.Rank;
        } else {
            _textIndex.text = "No." + data.Rank;
        }
        _textDistance.text = string.Format("远征：{0}米", data.Honor);
        _textName.text = StringUtils.InterceptString(data.PlayerName, 13);
   
        // 奖励处理
        _unit_of_base_expedition_rank_reward rewardData;
        RewardEntry entry = new RewardEntry();
        // Type 1 to 3 picks reward_content_1 to reward_content_3 from the reward row at index, the
        // 1-based position supplied by the caller; for example, rank type 2 at position 4 reads
        // reward_content_2 of row 4.
        switch (type) {
            case 1: 
                rewardData = GameConfig.base_expedition_rank_reward[index];
                entry = rewardData.reward_content_1;
                break;
            case 2:
                rewardData = GameConfig.base_expedition_rank_reward[index];
                entry = rewardData.reward_content_2;
                break;
            case 3:
                rewardData = GameConfig.base_expedition_rank_reward[index];
                entry = rewardData.reward_content_3;
                break;
        }

        for (int i = 0; i < 3; ++i) {
            // Slots beyond the number of reward items are hidden, so an entry with two items fills
            // two slots and hides the third.
            if (i >= entry.reward_items.Length) {
                _rewardIcon[i].gameObject.SetActive(false);
                _rewardCount[i].gameObject.SetActive(false);
            } else {
                string icon = string.Empty;
                // Items and heroes take their icon from config by id, other reward types map to
                // fixed sprite names, and an unknown type leaves the icon name empty.
                switch (entry.reward_items[i].item_type) {
                    case "item":
                        icon = GameUtils.GetItemByID(entry.reward_items[i].item_id).icon;
                        break;
                    case "hero":
                        icon = GameUtils.GetHeroByID(entry.reward_items[i].item_id).icon;
                        break;
                    case "gold":
                        icon = "Gold";
                        break;
                    case "diamond":
                        icon = "Diamond";
                        break;
                    case "exp":
                        icon = "Exp";
                        break;
                    case "honor":
                        icon = "Honor";
                        break;
                    case "playerExp":
                        icon = "PlayerExp";
                        break;
                    case "energy":
                        icon = "Energy";
                        break;
                    case "vigour":
                        icon = "Vigour";
                        break;
                }
                IconUtils.SetIcon(_rewardIcon[i], icon);
                _rewardCount[i].text = string.Format("×{0}", entry.reward_items[i].item_count);
            }
        } 
    }

    private void OnButtonClick(GameObject button) {
        TipsUtils.ShowLineupTips(_uuid, 1);
    }
}
