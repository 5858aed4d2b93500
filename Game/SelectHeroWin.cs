/*
 * Lets the player pick a hero from a grid filtered by four tabs, then passes the choice to the
 * controller and closes. Tab 0 shows the whole hero list. Tabs 1–3 keep heroes whose Type equals
 * the tab index. Controller must be set before an icon is clicked.
 */
using UnityEngine;
using System.Collections.Generic;

public class SelectHeroWin : MonoBehaviour {

    private SelectHeroController _controller;

    private List<UIToggle> _toggleList;
    private UIGrid _uiGrid;
    private GameObject _heroIcon;

    private int _nowType;
    private List<DataRole> _nowInfo;

    void Awake() {

        Transform _background = transform.Find("Background");

        _toggleList = new List<UIToggle>();
        for (int i = 0; i < 4; i++) {
            UIToggle _toggle = _background.Find("ButtonPanel/Button" + i).GetComponent<UIToggle>();
            _toggleList.Add(_toggle);

            UIEventListener.Get(_toggle.gameObject).onClick = OnButtonClick;
        }

        _uiGrid = _background.Find("Content/SubPanel/Panel").GetComponent<UIGrid>();

        _heroIcon = transform.Find("HeroIcon").gameObject;

        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;
    }

    void Start() {
        UpdateShow();
    }

    void OnButtonClick(GameObject button) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");

        // The tab index comes from the digits after "Button" in the toggle's name, so Button2
        // gives 2.
        int _newType = int.Parse(button.name.Substring("Button".Length));

        // Clicking the tab that is already active skips the rebuild.
        if (_newType == _nowType) {
            return;
        }

        _nowType = _newType;
        UpdateShow();
    }

    void UpdateShow() {
        _nowInfo = GetDataList(_nowType);

        _uiGrid.transform.RemoveChildren();

        foreach (var item in _nowInfo) {
            GameObject _unitObj = NGUITools.AddChild(_uiGrid.gameObject, _heroIcon);
            HeroIcon _unitIcon = _unitObj.AddComponent<HeroIcon>();
            // Each cell is a copy of the HeroIcon template, which lives outside the grid, with a
            // fresh HeroIcon added.
            _unitIcon.SetInfo(item, OnHeroIconClick, true, true, true);
        }

        _uiGrid.repositionNow = true;
    }

    void OnHeroIconClick(GameObject go, DataRole role) {
        // The controller's callback runs before the window closes.
        _controller.CallBack(role);
        WindowManager.GetInstance().CloseWindow("SelectHeroWin");
    }

    void OnClose(GameObject go) {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        WindowManager.GetInstance().CloseWindow("SelectHeroWin");
    }

    List<DataRole> GetDataList(int type) {

        if (type == 0) {
            // Tab 0 returns the shared hero list itself. Other tabs get a new list from FindAll.
            return GameData.MY_ROLE_DATA.HeroList;
        } else {
            return GameData.MY_ROLE_DATA.HeroList.FindAll(hero => { return hero.Type == type; });
        }
    }

    public SelectHeroController Controller {
        set { _controller = value; }
    }
}
