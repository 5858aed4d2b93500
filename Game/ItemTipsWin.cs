/*
 * Shows a titled list of reward icons taken from the controller's Items list or Rewards array. Up
 * to four entries fill fixed slots that are shifted to stay centred. More entries are cloned into
 * a scrollable grid. Clicking the mask reports false through TipsCallBack, and the window is
 * removed once the mask's tween finishes.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemTipsWin : MonoBehaviour {

    private ItemTipsController _controller;
    public ItemTipsController Controller { set { _controller = value; } }

    private Transform _rewardList;
    private Transform _rewardPanel;
    private UIGrid _gridList;
    private List<RewardIcon> _items;
    private UILabel _textTips;
    private GameObject _itemIcon;
    private BoxCollider _collider;
    private int _getHeroId;

    void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _rewardList = content.Find("RewardList");
        _rewardPanel = content.Find("RewardPanel");
        // The drag collider is enabled only in scroll mode, so drags reach the scroll view only
        // when more than four entries are shown.
        _collider = content.Find("SliceSprite").GetComponent<BoxCollider>();
     
        _items = new List<RewardIcon>();
        for (int i = 0; i < 4; ++i)
        {
            GameObject itemGo = _rewardList.Find("ItemIcon" + (i + 1)).gameObject;
            _items.Add(itemGo.AddComponent<RewardIcon>());
        }

        _gridList = _rewardPanel.Find("GridList").GetComponent<UIGrid>();
        _textTips = content.Find("TextTips").GetComponent<UILabel>();

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = onButtonClick;
        EventDelegate.Add(transform.Find("Mask").GetComponent<UIPlayTween>().onFinished, onTweenFinished);
        _itemIcon = transform.Find("ItemIcon").gameObject;
    }

    void Start()
    {
        _textTips.text = _controller.Title;
       
		_rewardList.gameObject.SetActive(GetCount() < 5);
        _rewardPanel.gameObject.SetActive(GetCount() > 4);
        _collider.enabled = GetCount() > 4;

        if (GetCount() < 5)
        {
            // Shifts the row left by 45 per extra icon to keep it centred; e.g. three entries give
            // x = -90.
            _rewardList.localPosition = new Vector3(-45 * (GetCount() - 1), 0, 0);
            for (int i = 0; i < 4; ++i)
            {
                if (i < GetCount())
                {
                    if (_controller.Items.Count > 0)
                    {
                        _items[i].SetInfo(_controller.Items[i]);
                    }
                    if (_controller.Rewards.Length > 0)
                    {
                        // When both sources have entries, Rewards is applied after Items and
                        // overwrites the same slot.
                        _items[i].SetInfo(_controller.Rewards[i]);
                    }
                }
                // Slots beyond the entry count are hidden, so zero entries leave all four off.
                _items[i].gameObject.SetActive(GetCount() > i);
           
            }
        }
        else
        {
            for (int i = 0; i < GetCount(); ++i)
            {
               GameObject go = _gridList.gameObject.AddChild(_itemIcon);
                RewardIcon rewardIcon = go.AddComponent<RewardIcon>();
                rewardIcon.gameObject.AddComponent<UIDragScrollView>().scrollView = _rewardPanel.GetComponent<UIScrollView>();
                if (_controller.Items.Count > 0)
                {
                    rewardIcon.SetInfo(_controller.Items[i]);
                }
                if (_controller.Rewards.Length > 0)
                {
                    rewardIcon.SetInfo(_controller.Rewards[i]);
                }
                    // Asks the grid to lay out its children again on its next update, after each
                    // clone is added.
                    _gridList.repositionNow = true;
			
                }
        }
    }
	/// <summary>
	/// Entry count is the larger of the two sources, which are filled independently.
	/// </summary>
	int GetCount(){
		return Mathf.Max(_controller.Items.Count,_controller.Rewards.Length);
	
		}
    void onButtonClick(GameObject button)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        if (_controller.TipsCallBack != null)
        {
            _controller.TipsCallBack(false);
            _controller.TipsCallBack = null;
        }
        
    }

    void onTweenFinished()
    {
        WindowManager.GetInstance().RemoveWindow("ItemTipsWin");
    }
}
