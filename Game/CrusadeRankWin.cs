/*
 * Runs the expedition ranking window. Awake wires the three level tabs, the day toggle and the
 * close mask. Start picks the tab matching the player's level, which asks the controller for rank
 * data. The controller, assigned through Controller before Start, answers by calling
 * UpdateRankGrid and SetMyRank. The chosen tab sets both the level flag sent in the request and
 * the rank type each row uses to choose its reward column.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

// 远征排行榜界面
public class CrusadeRankWin : MonoBehaviour {
    private CrusadeRankController _controller;
    private UIGrid _rankList;
    private List<CrusadeRankItem> _itemList;
    private GameObject _rankItem;
    private List<GameObject> _buttonList;
    private UILabel _myRank;
    private int _rankType;
    private uint _levelFlag = (uint)ExpeditionLevelFlag.LEVEL_GUARD;
    private int _dayType = 1;                           // 每日类型 1.产出排行榜 2.总排行榜
    private UISprite _dayText;

    void Awake() {
        Transform subPanel = transform.Find("Background/Content/SubPanel");
        _rankList = subPanel.Find("RankList").GetComponent<UIGrid>();
        _rankItem = transform.Find("RankItem").gameObject;
        _buttonList = new List<GameObject>();
        for (int i = 1; i <= 3; ++i) {
            GameObject button = subPanel.Find("ButtonBar/Button" + i).gameObject;
            UIEventListener.Get(button).onClick = OnClickType;
            _buttonList.Add(button);
        }
        _myRank = subPanel.Find("RankBar/Text").GetComponent<UILabel>();
        _myRank.text = string.Empty;
        _itemList = new List<CrusadeRankItem>();

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
        UIEventListener.Get(transform.Find("ButtonToggle/Icon").gameObject).onClick = OnDayToggleClick;
        _dayText = transform.Find("ButtonToggle/Text").GetComponent<UISprite>();
    }
    
    void Start() {
        // A level above 60 opens the third tab, above 40 the second, and anything lower the first;
        // level 50 lands on the second.
        if (GameData.PLAYER_DATA.Level > 60) {
            _rankType = 3;
            OnClickType(_buttonList[2]);
        } else if (GameData.PLAYER_DATA.Level > 40) {
            _rankType = 2;
            OnClickType(_buttonList[1]);
        } else {
            _rankType = 1;
            OnClickType(_buttonList[0]);
        }
        _dayText.spriteName = "DayType" + _dayType;
    }
    
    public void UpdateRankGrid(Dictionary<int, RankData> datas) {
        // Every call rebuilds the rows from scratch, one per entry.
        ExtensionMethod.RemoveChildren(_rankList.transform);
        _itemList.Clear();
        if (_itemList.Count < datas.Count) {
            for (int i = _itemList.Count; i < datas.Count; ++i) {
                CrusadeRankItem item = NGUITools.AddChild(_rankList.gameObject, _rankItem).AddComponent<CrusadeRankItem>();
                _itemList.Add(item);
            }
            _rankList.repositionNow = true;
        }
        // Entries are read by key 1 to Count, so the dictionary must hold consecutive ranks
        // starting at 1; row i - 1 shows key i and passes i as its reward row.
        for (int i = 1; i <= datas.Count; ++i) {
            _itemList[i - 1].SetInfo(datas[i], _rankType, i);
        }
    }

    public void SetMyRank(int rank, int score) {
        string value = string.Format("[ffeba7]你的排名：第 [fff7db]{0}[-] 名", rank);
        // A rank past the number of rows shown gets the not-on-list suffix; with 50 rows, rank 51
        // gets it.
        if (rank > _itemList.Count) {
            value += "（未进榜）";
        }
        value += string.Format("  远征距离：[fff7db]{0}米[-][-]", score);
        _myRank.text = value;
    }

    private void OnClickType(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3", false);
        switch (button.name) {
            case "Button1":  
                _rankType = 1;
                _levelFlag = (uint)ExpeditionLevelFlag.LEVEL_GUARD;
                break;
            case "Button2":
                _rankType = 2;
                _levelFlag = (uint)ExpeditionLevelFlag.LEVEL_SQUIRE;
                break;
            case "Button3":
                _rankType = 3;
                _levelFlag = (uint)ExpeditionLevelFlag.LEVEL_KNIGHT;
                break;
        }
        // Existing rows are hidden while the new request is pending, so rows from the previous tab
        // are not left on screen.
        _controller.RequestRankInfo(_levelFlag, (uint)_dayType);
        for (int i = 0; i < _itemList.Count; ++i) {
            _itemList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>  
    /// 每日排行榜类型切换
    /// </summary>
    private void OnDayToggleClick(GameObject button) {
        // Flips between 1 and 2, then reloads the current tab with the new type.
        _dayType = (_dayType == 1) ? 2 : 1;
        _dayText.spriteName = "DayType" + _dayType;
        _controller.RequestRankInfo(_levelFlag, (uint)_dayType);
    }

    private void OnClose(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/close-button.mp3", false);
        WindowManager.GetInstance().RemoveWindow("CrusadeRankWin");
    }

    public CrusadeRankController Controller {
        get {
            return _controller;
        }
        set {
            _controller = value;
        }
    }
}
