/*
 * Shows the online bonus rewards and the remaining time from OnlineBonusController, which must be
 * set before Start. Up to four rewards fill fixed icons; five or more are built into a draggable
 * grid from a prefab. Update refreshes the time label every tenth frame. OK claims the rewards
 * once the time has run out and otherwise just closes, as Cancel and the mask do.
 */
using UnityEngine;
using System.Collections.Generic;

public class OnlineBonusWin : MonoBehaviour {
    UILabel _time;

    Transform _rewardList;
    Transform _rewardPanel;
    UIGrid _gridList;
    List<RewardIcon> _items;
    GameObject _itemIcon;

    BoxCollider _collider;

    /// <summary>
    /// Counts frames since the last time-label refresh.
    /// </summary>
    int _frameCounter = 0;

    OnlineBonusController _controller;

    void Awake() {
        Transform _center = transform.Find("Background/Content");

        _time = _center.Find("Time").GetComponent<UILabel>();
        _rewardList = _center.Find("RewardList");
        _rewardPanel = _center.Find("RewardPanel");

        _collider = _center.Find("SliceSprite").GetComponent<BoxCollider>();
        
        _items = new List<RewardIcon>();
        for (int i = 0; i < 4; i++) {
            GameObject icon = _rewardList.Find("ItemIcon" + (i + 1)).gameObject;
            _items.Add(icon.AddComponent<RewardIcon>());
        }
        _gridList = _rewardPanel.Find("GridList").GetComponent<UIGrid>();
        _itemIcon = transform.Find("ItemIcon").gameObject;

        EventDelegate.Add(_center.Find("ButtonOK").GetComponent<UIButton>().onClick, OnOK);
        EventDelegate.Add(_center.Find("ButtonCancel").GetComponent<UIButton>().onClick, OnClose);
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnMask;
    }
	void Start () {
        _frameCounter = 0;
        UpdateInfo();
	}
    void Update() {
        _frameCounter++;
        // The refresh happens every 10 frames, not on a fixed time interval.
        if (_frameCounter >= 10) {
            UpdateTime();
            _frameCounter = 0;
        }
    }

    public void UpdateInfo() {
        List<network.pb_reward_info> rewards = _controller.RewardList;
        int count = rewards.Count;

        // Four or fewer rewards use the fixed row, five or more use the panel, and the collider is
        // enabled only for dragging the panel.
        _rewardList.gameObject.SetActive(count < 5);
        _rewardPanel.gameObject.SetActive(count > 4);

        _collider.enabled = count > 4;

        //超过四个奖励则启动拖拽翻页
        if (count < 5) {
            // Centres the row. Example: count 1 gives x = 0 and count 3 gives x = -90. With count
            // 0, x is 45 and every icon is hidden.
            _rewardList.localPosition = new Vector3(-45 * (count - 1), 35, 0);
            for (int i = 0; i < 4; i++) {
                if (i < count) {
                    _items[i].SetInfo(rewards[i]);
                }
                // Icons past count are hidden, so any old data left in them is not shown.
                _items[i].gameObject.SetActive(count > i);
            }
        } else {
            // Clears old grid children before adding the current rewards.
            _gridList.transform.RemoveChildren();
            for (int i = 0; i < count; i++) {
                GameObject item = NGUITools.AddChild(_gridList.gameObject, _itemIcon);
                RewardIcon reward = item.AddComponent<RewardIcon>();
                // Dragging any reward item scrolls the panel's scroll view.
                item.AddComponent<UIDragScrollView>().scrollView = _rewardPanel.GetComponent<UIScrollView>();
                reward.SetInfo(rewards[i]);
            }
            // Asks the grid to lay out the newly added children.
            _gridList.repositionNow = true;
        }
        UpdateTime();
    }
    public void UpdateTime() {
        int time = _controller.Time;
        // Zero or negative time shows the prompt to press OK and claim.
        if (time > 0) {
            _time.text = string.Format("剩余时间：{0}", time.ToTimeFormatHHMMSS());
        } else {
            _time.text = "请点击确定领取";
        }
    }
    private void OnOK() {
        // OK claims only after the time has run out; before that it behaves like Cancel.
        if (_controller.Time <= 0) {
            SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
            _controller.OnReceiveRewards();
        } else {
            OnClose();
        }
    }
    private void OnMask(GameObject btn) {
        OnClose();
    }
    public void OnClose() {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3");
        WindowManager.GetInstance().CloseWindow("OnlineBonusWin");
    }
    public OnlineBonusController Controller {
        set { _controller = value; }
    }
}
