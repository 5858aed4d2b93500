/*
 * Fills one row of the rank-reward list: reward icons, a description label, and the rank shown as
 * both a sprite and text. InfiniteRewardView clones the row and calls SetInfo with a 1-based rank.
 */
using UnityEngine;
using System.Collections.Generic;

public class InfiniteRewardItem : MonoBehaviour
{
    private UILabel _lbDesc;
    private UILabel _lbRank;
    private UISprite _spriteRankIcon;
    private Transform _myTransform;
    private List<GameObject> _itemIcon = new List<GameObject> ();

    void Awake()
    {
        _myTransform = transform;
        // Only one icon slot is collected, so SetInfo shows at most the first reward.
        _itemIcon.Add(_myTransform.Find("ItemIcon").gameObject);
        _lbDesc = _myTransform.Find("TextDesc").GetComponent <UILabel> ();
        _lbRank = _myTransform.Find("TextIndex").GetComponent <UILabel> ();
        _spriteRankIcon = _myTransform.Find("IndexIcon").GetComponent <UISprite> ();
    }
    // Use this for initialization
    void Start()
    {
    }
    
    public void SetInfo(int index, RewardEntry info)
    {
        for (int i = 0; i < _itemIcon.Count; i++) {
            if (info.reward_items.Length > i) {
                // Each call adds another RewardIcon component to the slot; a gold reward shows a
                // fixed label, and any other reward shows the item's desc from GameConfig.items.
                _itemIcon [i].AddComponent <RewardIcon> ().SetInfo (info.reward_items [i]);
                if (info.reward_items [i].item_type.Equals ("gold")) {
                    _lbDesc.text = "金币";
                } else {
                    _lbDesc.text = GameConfig.items [info.reward_items [i].item_id].desc;
                }
            } else {
                _itemIcon [i].SetActive (false);
            }
        }
        _spriteRankIcon.spriteName = "No" + index;
        // Ranks 1 to 3 rely on the sprite alone; rank 5 shows "No.5".
        _lbRank.text = index < 4 ? string.Empty : "No." + index;
    }
}
